/*
 * Searches cached address tables for the text typed on the customer form, lists the matches in
 * dataGridView4 and shows the chosen address on a map page loaded into webBrowser1. CUST_donginq
 * picks one table of FrmOrder.data_dong1 by the fee code FrmMain.v_R_FEE_YN, or uses
 * FrmOrder.data_dong2 when radioButton3 is off, then calls dataGridView4_CellClick when anything
 * matched. map_show and map_show1 build an address from the form's text boxes and post it as a
 * form body. The target page depends on s_f_gbn, FrmMain settings and the stored point
 * vv_lat1/vv_lng1. Setlat receives a latitude/longitude pair and, when it is "0", reruns the
 * lookup at district level through map_show1. cac prices the pair through the open FrmOrder and,
 * on success, writes coordinates, fees and distance into this form.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace CUSTPOS
{
    public partial class FrmOrderD : Form
    {
        /// <summary>
        /// Matching is a plain substring test with String.IndexOf on three fields. An empty search
        /// text matches every row, because IndexOf of an empty string returns 0, so an empty box
        /// lists the whole chosen table.
        /// </summary>
        void CUST_donginq()
        {

            // The grid is rebuilt from scratch on each call, so repeated searches never pile up
            // rows from earlier searches.
            dataGridView4.Rows.Clear();


            // T_CUST_HPNO1 supplies the search text in every branch. textBox3 is read only in the
            // data_dong2 branch further down.
            string searchText = T_CUST_HPNO1.Text;
            string addrFilter = textBox3.Text;
            // k holds the index of the row just added, so each cell write lands on that new row.
            // The resets to 0 in each branch do not affect which rows match.
            int k = 0;
            // With radioButton3 checked the search runs on FrmOrder.data_dong1 and is split by
            // address kind through f_gbn. Otherwise it runs on data_dong2 Tables[0] with no f_gbn
            // test at all.
            if (radioButton3.Checked)
            {
                // radioButton10 keeps only rows whose f_gbn is "1"; the else branch keeps f_gbn
                // "2". Rows with any other f_gbn never appear in this mode.
                if (radioButton10.Checked) //지번
                {

                    // The fee code picks the table: "4" reads Tables[0], "3" reads Tables[1], and
                    // any other value, empty included, reads Tables[2]. data_dong1 therefore needs
                    // a third table whenever the code is neither "4" nor "3".
                    if (FrmMain.v_R_FEE_YN == "4") //요금제1
                    {
                        k = 0;
                        // A row is listed when its f_gbn matches and searchText occurs in the
                        // district name, the address or the lot number. For example, searchText
                        // "12" matches a row whose f_bungi is "112-3".
                        for (int i = 0; i < FrmOrder.data_dong1.Tables[0].Rows.Count; i++)
                            if (FrmOrder.data_dong1.Tables[0].Rows[i]["f_gbn"].ToString() == "1" && (FrmOrder.data_dong1.Tables[0].Rows[i]["f_dong_name1"].ToString().IndexOf(searchText) != -1 || FrmOrder.data_dong1.Tables[0].Rows[i]["f_addr"].ToString().IndexOf(searchText) != -1
                                || FrmOrder.data_dong1.Tables[0].Rows[i]["f_bungi"].ToString().IndexOf(searchText) != -1 ))
                            {

                                // Rows.Add returns the index of the new row, which every following
                                // cell write uses.
                                k = dataGridView4.Rows.Add();
                                dataGridView4.Rows[k].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[k].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[k].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[k].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[k].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[k].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[k].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[k].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[k].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[k].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_amt1"].ToString();
                                // The source column is vf_addamt while the grid column is
                                // vfa_addamt. Both names must stay as written in all the copy
                                // blocks for the lookups to succeed.
                                dataGridView4.Rows[k].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["vf_addamt"].ToString();
                            }

                    }
                    else if (FrmMain.v_R_FEE_YN == "3") //요금제2
                    {
                        k = 0;
                        // Same filter and copy as the Tables[0] loop, run on the table for fee
                        // code "3".
                        for (int i = 0; i < FrmOrder.data_dong1.Tables[1].Rows.Count; i++)
                            if (FrmOrder.data_dong1.Tables[1].Rows[i]["f_gbn"].ToString() == "1" && (FrmOrder.data_dong1.Tables[1].Rows[i]["f_dong_name1"].ToString().IndexOf(searchText) != -1 || FrmOrder.data_dong1.Tables[1].Rows[i]["f_addr"].ToString().IndexOf(searchText) != -1
                                || FrmOrder.data_dong1.Tables[1].Rows[i]["f_bungi"].ToString().IndexOf(searchText) != -1 ))
                            {

                                k = dataGridView4.Rows.Add();
                                dataGridView4.Rows[k].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[k].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[k].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[k].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[k].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[k].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[k].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[k].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[k].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[k].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_amt1"].ToString();
                                dataGridView4.Rows[k].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["vf_addamt"].ToString();
                            }
                    }
                    else //요금제3
                    {
                        k = 0;
                        // Fallback table for every fee code other than "4" and "3".
                        for (int i = 0; i < FrmOrder.data_dong1.Tables[2].Rows.Count; i++)
                            if (FrmOrder.data_dong1.Tables[2].Rows[i]["f_gbn"].ToString() == "1" && (FrmOrder.data_dong1.Tables[2].Rows[i]["f_dong_name1"].ToString().IndexOf(searchText) != -1 || FrmOrder.data_dong1.Tables[2].Rows[i]["f_addr"].ToString().IndexOf(searchText) != -1
                                || FrmOrder.data_dong1.Tables[2].Rows[i]["f_bungi"].ToString().IndexOf(searchText) != -1 ))
                            {

                                k = dataGridView4.Rows.Add();
                                dataGridView4.Rows[k].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[k].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[k].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[k].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[k].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[k].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[k].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[k].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[k].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[k].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_amt1"].ToString();
                                dataGridView4.Rows[k].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["vf_addamt"].ToString();
                            }
                    }
                }
                else //도로명
                {

                    // Road-name mode repeats the three loops above with f_gbn "2" in place of "1",
                    // and follows the same table choice by fee code.
                    if (FrmMain.v_R_FEE_YN == "4") //요금제1
                    {
                        k = 0;
                        for (int i = 0; i < FrmOrder.data_dong1.Tables[0].Rows.Count; i++)
                            if (FrmOrder.data_dong1.Tables[0].Rows[i]["f_gbn"].ToString() == "2" && (FrmOrder.data_dong1.Tables[0].Rows[i]["f_dong_name1"].ToString().IndexOf(searchText) != -1 || FrmOrder.data_dong1.Tables[0].Rows[i]["f_addr"].ToString().IndexOf(searchText) != -1
                                || FrmOrder.data_dong1.Tables[0].Rows[i]["f_bungi"].ToString().IndexOf(searchText) != -1 ))
                            {

                                k = dataGridView4.Rows.Add();
                                dataGridView4.Rows[k].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[k].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[k].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[k].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[k].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[k].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[k].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[k].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[k].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[k].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_amt1"].ToString();
                                dataGridView4.Rows[k].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["vf_addamt"].ToString();
                            }

                    }
                    else if (FrmMain.v_R_FEE_YN == "3") //요금제2
                    {
                        k = 0;
                        for (int i = 0; i < FrmOrder.data_dong1.Tables[1].Rows.Count; i++)
                            if (FrmOrder.data_dong1.Tables[1].Rows[i]["f_gbn"].ToString() == "2" && (FrmOrder.data_dong1.Tables[1].Rows[i]["f_dong_name1"].ToString().IndexOf(searchText) != -1 || FrmOrder.data_dong1.Tables[1].Rows[i]["f_addr"].ToString().IndexOf(searchText) != -1
                                || FrmOrder.data_dong1.Tables[1].Rows[i]["f_bungi"].ToString().IndexOf(searchText) != -1 ))
                            {

                                k = dataGridView4.Rows.Add();
                                dataGridView4.Rows[k].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[k].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[k].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[k].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[k].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[k].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[k].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[k].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[k].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[k].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_amt1"].ToString();
                                dataGridView4.Rows[k].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["vf_addamt"].ToString();
                            }
                    }
                    else //요금제3
                    {
                        k = 0;
                        for (int i = 0; i < FrmOrder.data_dong1.Tables[2].Rows.Count; i++)
                            if (FrmOrder.data_dong1.Tables[2].Rows[i]["f_gbn"].ToString() == "2" && (FrmOrder.data_dong1.Tables[2].Rows[i]["f_dong_name1"].ToString().IndexOf(searchText) != -1 || FrmOrder.data_dong1.Tables[2].Rows[i]["f_addr"].ToString().IndexOf(searchText) != -1
                                || FrmOrder.data_dong1.Tables[2].Rows[i]["f_bungi"].ToString().IndexOf(searchText) != -1 ))
                            {

                                k = dataGridView4.Rows.Add();
                                dataGridView4.Rows[k].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[k].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[k].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[k].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[k].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[k].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[k].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[k].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[k].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[k].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_amt1"].ToString();
                                dataGridView4.Rows[k].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["vf_addamt"].ToString();
                            }
                    }
                }
            }
            else
            {

                k = 0;
                // data_dong2 has no f_gbn filter, so lot and road rows are searched together.
                for (int i = 0; i < FrmOrder.data_dong2.Tables[0].Rows.Count; i++)
                {
                    // When textBox3 is empty, only the single-field OR match on searchText applies.
                    if (addrFilter != "")
                    {
                        // Operator precedence makes a lot-number match on searchText enough by
                        // itself. The addrFilter test on f_addr narrows only the district and
                        // address matches.
                        if (((FrmOrder.data_dong2.Tables[0].Rows[i]["f_dong_name1"].ToString().IndexOf(searchText) != -1 || FrmOrder.data_dong2.Tables[0].Rows[i]["f_addr"].ToString().IndexOf(searchText) != -1)
                            && FrmOrder.data_dong2.Tables[0].Rows[i]["f_addr"].ToString().IndexOf(addrFilter) != -1) || FrmOrder.data_dong2.Tables[0].Rows[i]["f_bungi"].ToString().IndexOf(searchText) != -1 )
                        {

                            k = dataGridView4.Rows.Add();
                            dataGridView4.Rows[k].Cells["f_bunho"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_bunho"].ToString();
                            dataGridView4.Rows[k].Cells["f_dong_name1"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_dong_name1"].ToString();
                            dataGridView4.Rows[k].Cells["f_addr"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_addr"].ToString();
                            dataGridView4.Rows[k].Cells["f_bungi"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_bungi"].ToString();
                            dataGridView4.Rows[k].Cells["f_extra"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_extra"].ToString();
                            dataGridView4.Rows[k].Cells["f_lat"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_lat"].ToString();
                            dataGridView4.Rows[k].Cells["f_lng"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_lng"].ToString();
                            dataGridView4.Rows[k].Cells["f_buildingbun1"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_buildingbun1"].ToString();
                            dataGridView4.Rows[k].Cells["c_addr_name"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["c_addr_name"].ToString();
                            dataGridView4.Rows[k].Cells["f_amt1"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_amt1"].ToString();
                            dataGridView4.Rows[k].Cells["vfa_addamt"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["vf_addamt"].ToString();
                        }
                    }
                    else
                    {
                        // Without an address filter, searchText found in any one of the three
                        // fields is enough to list the row.
                        if ((FrmOrder.data_dong2.Tables[0].Rows[i]["f_dong_name1"].ToString().IndexOf(searchText) != -1 || FrmOrder.data_dong2.Tables[0].Rows[i]["f_addr"].ToString().IndexOf(searchText) != -1 || FrmOrder.data_dong2.Tables[0].Rows[i]["f_bungi"].ToString().IndexOf(searchText) != -1 ))
                        {

                            k = dataGridView4.Rows.Add();
                            dataGridView4.Rows[k].Cells["f_bunho"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_bunho"].ToString();
                            dataGridView4.Rows[k].Cells["f_dong_name1"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_dong_name1"].ToString();
                            dataGridView4.Rows[k].Cells["f_addr"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_addr"].ToString();
                            dataGridView4.Rows[k].Cells["f_bungi"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_bungi"].ToString();
                            dataGridView4.Rows[k].Cells["f_extra"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_extra"].ToString();
                            dataGridView4.Rows[k].Cells["f_lat"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_lat"].ToString();
                            dataGridView4.Rows[k].Cells["f_lng"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_lng"].ToString();
                            dataGridView4.Rows[k].Cells["f_buildingbun1"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_buildingbun1"].ToString();
                            dataGridView4.Rows[k].Cells["c_addr_name"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["c_addr_name"].ToString();
                            dataGridView4.Rows[k].Cells["f_amt1"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_amt1"].ToString();
                            dataGridView4.Rows[k].Cells["vfa_addamt"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["vf_addamt"].ToString();
                        }
                    }
                }

            }
            // The district column is made visible after every search, whichever table supplied the
            // rows.
            dataGridView4.Columns["f_dong_name1"].Visible = true;
            // The cell-click handler is called with null sender and arguments to process the row
            // that is current after the fill. It must not dereference sender or e, or this call
            // throws.
            if (dataGridView4.RowCount > 0)
            {
                dataGridView4_CellClick(null, null);
            }
            else
            {
                // When nothing matched, a message box reports it, then the district box is cleared
                // and focused for a new entry.
                MessageBox.Show("검색 정보가 없습니다");
                T_CUST_ADDRDONGNM.Text = "";
                T_CUST_ADDRDONGNM.Focus();
            }

        }

        private void T_CUST_HPNO_Leave(object sender, EventArgs e)
        {

        }

        private void T_CUST_HPNO_KeyPress(object sender, KeyPressEventArgs e)
        {

            // Enter in this box saves straight away through cmdSave_Click, passing null sender and
            // arguments.
            if (e.KeyChar == '\r')
            {
                cmdSave_Click(null, null);
            }
            
        }

        private void button34_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds the full customer address from the form and posts it to a map page in
        /// webBrowser1. It reads dataGridView4.CurrentRow, so the grid must have a current row or
        /// the call throws. A value of s_f_gbn other than "1" or "2" builds the address but
        /// navigates nowhere.
        /// </summary>
        void map_show()
        {
            // The building box stays editable only while it is empty. Once filled, it is locked
            // until a later call finds it empty again.
            if (T_CUST_BLD.Text == "")
            {
                T_CUST_BLD.Enabled = true;
            }
            else
            {
                T_CUST_BLD.Enabled = false;
            }

            // Fixed start point, sent whenever the stored point is not used. position is sent as
            // "3" in every request from this method.
            string v_lat = "37.555244", v_lng = "126.970882";
            string position = "3";


            string customer_address;
            // f_cust_addr2nm is never assigned after this, so every request from map_show sends an
            // empty F_CUST_ADDR2NM.
            string f_cust_addr2nm = "";


            // Part order depends on the mode: with radioButton3 the lot number comes before the
            // building, otherwise after it. Each part is trimmed but the spaces stay, so an empty
            // part leaves a double space. For example, "A", "B", "" and "C" give "A B  C".
            if (radioButton3.Checked)
            {
                customer_address = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_BLD.Text.Trim();
            }
            else
            {
                customer_address = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_CUST_BLD.Text.Trim() + " "  + T_BUNGI.Text.Trim();
            }
            // An empty f_addr on the current grid row is the condition the second branch below
            // tests.
            string buildingAddr = dataGridView4.CurrentRow.Cells["f_addr"].Value.ToString();
                if (s_f_gbn == "1")
                {
                    // The stored point is used only when FrmMain.v_F_LATYN is "Y", vv_lat1 and
                    // vv_lng1 are both neither empty nor "0", and g_bungi is empty. The page then
                    // receives vv_lat1/vv_lng1 as its start point.
                    if (FrmMain.v_F_LATYN == "Y" && vv_lat1 != "0" && vv_lng1 != "0" && vv_lat1 != "" && vv_lng1 != "" && g_bungi == "")
                    {

                        string param = "address=" + customer_address + "&F_CUST_ADDR2NM=" + f_cust_addr2nm + "&position=" + position + "&s_lat=" + vv_lat1 + "&s_lng=" + vv_lng1;
                        webBrowser1.Navigate("http://maps.example/gmap/gmapdelv_lat.php", "", System.Text.Encoding.UTF8.GetBytes(param), "Content-Type: application/x-www-form-urlencoded");
                    }
                    else if (FrmMain.v_F_LATYN == "Y" && buildingAddr == "" && g_bungi == "1") //지번에서 나타나지 않을때 
                    {
                        // The literal compared with v_F_POS_MAPGBN selects a page that gets only
                        // the fixed start point. Any other value posts the stored point plus
                        // FrmMain.v_lat and FrmMain.v_lng to the second page.
                        if (FrmMain.v_F_POS_MAPGBN == "다음")
                        {
                            string param = "address=" + customer_address + "&F_CUST_ADDR2NM=" + f_cust_addr2nm + "&position=" + position + "&s_lat=" + v_lat + "&s_lng=" + v_lng;
                            webBrowser1.Navigate("http://maps.example/gmap/gmapdelv.php", "", System.Text.Encoding.UTF8.GetBytes(param), "Content-Type: application/x-www-form-urlencoded");
                        }
                        else
                        {
                            // In this branch vv_lat1 and vv_lng1 may still be empty or "0", since
                            // reaching it does not depend on the stored-point test.
                            string param = "address=" + customer_address + "&F_CUST_ADDR2NM=" + f_cust_addr2nm + "&position=" + position + "&s_lat=" + vv_lat1 + "&s_lng=" + vv_lng1 + "&v_lat=" + FrmMain.v_lat + "&v_lng=" + FrmMain.v_lng;
                            webBrowser1.Navigate("http://203.0.113.18/mobile/gmapdelvnaver.asp", "", System.Text.Encoding.UTF8.GetBytes(param), "Content-Type: application/x-www-form-urlencoded");
                        }
                    }
                    else
                    {
                        // This else branch sends exactly the same requests as the empty-address
                        // branch above, so either path reaches the same page for the same map
                        // setting.
                        if (FrmMain.v_F_POS_MAPGBN == "다음")
                        {
                            string param = "address=" + customer_address + "&F_CUST_ADDR2NM=" + f_cust_addr2nm + "&position=" + position + "&s_lat=" + v_lat + "&s_lng=" + v_lng;
                            webBrowser1.Navigate("http://maps.example/gmap/gmapdelv.php", "", System.Text.Encoding.UTF8.GetBytes(param), "Content-Type: application/x-www-form-urlencoded");
                        }
                        else
                        {
                            string param = "address=" + customer_address + "&F_CUST_ADDR2NM=" + f_cust_addr2nm + "&position=" + position + "&s_lat=" + vv_lat1 + "&s_lng=" + vv_lng1 + "&v_lat=" + FrmMain.v_lat + "&v_lng=" + FrmMain.v_lng;
                            webBrowser1.Navigate("http://203.0.113.18/mobile/gmapdelvnaver.asp", "", System.Text.Encoding.UTF8.GetBytes(param), "Content-Type: application/x-www-form-urlencoded");
                        }
                    }
                }
            // s_f_gbn "2" uses its own set of pages and does not look at v_F_POS_MAPGBN.
            if (s_f_gbn == "2")
            {
                // Same stored-point test as the s_f_gbn "1" case.
                if (FrmMain.v_F_LATYN == "Y" && vv_lat1 != "0" && vv_lng1 != "0" && vv_lat1 != "" && vv_lng1 != "" && g_bungi == "")
                {

                    string param = "address=" + customer_address + "&F_CUST_ADDR2NM=" + f_cust_addr2nm + "&position=" + position + "&s_lat=" + vv_lat1 + "&s_lng=" + vv_lng1;
                    webBrowser1.Navigate("http://agency.example/admin/mobile/gmapdelv_lat.asp", "", System.Text.Encoding.UTF8.GetBytes(param), "Content-Type: application/x-www-form-urlencoded");
                }
                else if (FrmMain.v_F_LATYN == "Y" && buildingAddr == "" && g_bungi == "1") //지번에서 나타나지 않을때 
                {
                    // This branch and the final else post the same request with the fixed start
                    // point.
                    string param = "address=" + customer_address + "&F_CUST_ADDR2NM=" + f_cust_addr2nm + "&position=" + position + "&s_lat=" + v_lat + "&s_lng=" + v_lng;
                    webBrowser1.Navigate("http://agency.example/admin/mobile/gmapdelv.asp", "", System.Text.Encoding.UTF8.GetBytes(param), "Content-Type: application/x-www-form-urlencoded");
                }
                else
                {
                    string param = "address=" + customer_address + "&F_CUST_ADDR2NM=" + f_cust_addr2nm + "&position=" + position + "&s_lat=" + v_lat + "&s_lng=" + v_lng;
                    webBrowser1.Navigate("http://agency.example/admin/mobile/gmapdelv.asp", "", System.Text.Encoding.UTF8.GetBytes(param), "Content-Type: application/x-www-form-urlencoded");
                }
                
            }
        }


        /// <summary>
        /// Takes the latitude in msg and the longitude in msg1 and reads both through ToString, so
        /// neither may be null. A latitude of "0" first reruns the lookup at district level through
        /// map_show1. When v_F_POS_ADDRGBN is not "Y", that "0" pair is still passed to cac right
        /// afterwards.
        /// </summary>
        public void Setlat(object msg, object msg1)
        {

            if (msg.ToString() == "0") //좌표가 없을때 도로명 위치로 조회
            {
                map_show1();
            }

            // With v_F_POS_ADDRGBN "Y", a latitude of "", "0" or "0.0" counts as not found. The
            // user is warned unless checkBox11 is checked, and no pricing runs. With any other
            // setting, whatever arrives is priced.
            if (FrmMain.v_F_POS_ADDRGBN == "Y")
            {
                if (msg.ToString() == "" || msg.ToString() == "0" || msg.ToString() == "0.0")
                {
                    if (checkBox11.Checked == false)
                    {
                        MessageBox.Show("없는 주소입니다. 다시확인해주세요");
                    }
                }
                else
                {
                    cac(msg.ToString(), msg1.ToString());
                }
            }
            else
            {
                cac(msg.ToString(), msg1.ToString());
            }
        }

        /// <summary>
        /// Prices the point the map reported for the address on this form, by FrmOrder's fee rules
        /// (FrmOrder.cac without an order to update), and keeps the point for the save.
        /// </summary>
        void cac(string lat, string lng)
        {
            // The order screen behind this form holds the fee code.
            FrmOrder frm = Application.OpenForms.OfType<FrmOrder>().First();
            // Payment code is "1" by default, "3" for R_PAY2 and "7" for R_PAY3. R_PAY3 is tested
            // last, so it wins if both are checked. The same code is passed twice to frm.cac.
            string v_pay = "1";
            if (R_PAY2.Checked) { v_pay = "3"; }
            if (R_PAY3.Checked) { v_pay = "7"; }
            // v_addr2 always uses lot-before-building order, unlike map_show, which follows
            // radioButton3.
            string v_addr2 = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_BLD.Text.Trim();

            // FrmOrder reads the chosen building's fee from FrmMain.v_amt11.
            FrmMain.v_amt11 = v_amt11;
            // Clearing c_faddamt1 before the call means a null afterwards shows that frm.cac did
            // not set it.
            frm.c_faddamt1 = null;
            // Passes null in place of an order, the reported point and this form's address parts.
            // The current T_ORDER_DISTANCE text goes in before it is overwritten below.
            frm.cac(null, lat, lng, T_BUNGI.Text, T_CUST_DONGHO.Text, T_CUST_BLD.Text, T_CUST_ADDRDONGNM.Text, v_pay, v_addr2, T_ORDER_DISTANCE.Text, "", v_pay);
            // Not priced (too little deposit): the fees stay as they are.
            if (frm.c_faddamt1 == null)
            {
                return;
            }
            // The coordinates are stored only after pricing succeeded, so a failed pricing leaves
            // the previous point in place.
            t_lat.Text = lat;
            t_lng.Text = lng;
            T_ORDER_DELVFEES.Text = frm.c_faddamt1;
            T_ORDER_DELVFEEH.Text = frm.c_faddamt2;
            // The total is the integer sum of the two parts, e.g. "3000" and "500" give "3500".
            // Convert.ToInt32 returns 0 for a null string and throws on non-numeric text.
            T_ORDER_DELVFEE.Text = (Convert.ToInt32(frm.c_faddamt1) + Convert.ToInt32(frm.c_faddamt2)).ToString();
            // The distance box takes the value frm.cac produced, replacing the one passed in
            // above.
            T_ORDER_DISTANCE.Text = frm.c_donggap;
        }




        /// <summary>
        /// Locates the address at district level. Only the base address and the cleaned district
        /// name are posted, without lot number or building, together with the fixed start point.
        /// The cleaned name is also stored in p_CUSTOMER_ADDRDONGNM and F_CUST_ADDR2NMn, and the
        /// combined text in F_CUST_ADDR2NM; these are form fields that other members of this form
        /// can read.
        /// </summary>
        public void map_show1()
        {
            // Same locking rule for the building box as in map_show.
            if (T_CUST_BLD.Text == "")
            {
                T_CUST_BLD.Enabled = true;
            }
            else
            {
                T_CUST_BLD.Enabled = false;
            }

            string v_lat = "37.555244", v_lng = "126.970882";

            string position = "3";


            // Three fixed markers are removed wherever they occur, not only at the start, with a
            // Trim before each step. For example, " 현)ABC" becomes "ABC".
            p_CUSTOMER_ADDRDONGNM = T_CUST_ADDRDONGNM.Text.Trim().Replace("현)", "");
            p_CUSTOMER_ADDRDONGNM = p_CUSTOMER_ADDRDONGNM.Trim().Replace("카)", "");
            p_CUSTOMER_ADDRDONGNM = p_CUSTOMER_ADDRDONGNM.Trim().Replace("선)", "");

            F_CUST_ADDR2NMn = p_CUSTOMER_ADDRDONGNM;
            // Base address and cleaned district name joined by one space; an empty T_ADDR leaves a
            // leading space.
            F_CUST_ADDR2NM = T_ADDR.Text.Trim() + " " + F_CUST_ADDR2NMn;


            if (s_f_gbn == "1")
            {
                // The same district text is sent as both address and F_CUST_ADDR2NM.
                string param = "address=" + F_CUST_ADDR2NM + "&F_CUST_ADDR2NM=" + F_CUST_ADDR2NM + "&position=" + position + "&s_lat=" + v_lat + "&s_lng=" + v_lng;
                webBrowser1.Navigate("http://maps.example/gmap/gmapdelv_dong.php", "", System.Text.Encoding.UTF8.GetBytes(param), "Content-Type: application/x-www-form-urlencoded");
            }

            // s_f_gbn "2" posts to the district page of the other server. Any value other than "1"
            // or "2" posts nothing, although the fields above are already updated.
            if (s_f_gbn == "2")
            {
                string param = "address=" + F_CUST_ADDR2NM + "&F_CUST_ADDR2NM=" + F_CUST_ADDR2NM + "&position=" + position + "&s_lat=" + v_lat + "&s_lng=" + v_lng;
                webBrowser1.Navigate("http://agency.example/admin/mobile/gmapdelv_dong.asp", "", System.Text.Encoding.UTF8.GetBytes(param), "Content-Type: application/x-www-form-urlencoded");
            }
        }

    }
}
