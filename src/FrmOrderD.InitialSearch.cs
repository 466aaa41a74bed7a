using System;
using System.Windows.Forms;

namespace CUSTPOS
{

    public partial class FrmOrderD : Form
    {
        private void dataview2_clk()
        {

            // With no rows in dataGridView2 the method stops before dataGridView4 is cleared, so
            // the previous result list and text boxes stay as they were.
            if (this.dataGridView2.RowCount < 1)
            {
                return;
            }
            // The grid is cleared before any filtering, so each call replaces the list instead of
            // adding to it. A call that finds no matching row leaves the grid empty.
            this.dataGridView4.Rows.Clear();
            // This building key is what every filter below compares against: f_buildingbun1 in the
            // data_dong1 tables and f_addr_code_1 in data_dong2.
            string v_CUST_ADDRDONG = this.dataGridView2.CurrentRow.Cells["f_buildingbun"].Value.ToString();
            string v_CUST_ADDRDONGNM = this.dataGridView2.CurrentRow.Cells["f_dong_name"].Value.ToString();
            // These three values are always empty strings, so choosing another address always
            // blanks T_CUST_BLD, T_BUNGI and T_CUST_DONGHO, including any text typed there for the
            // earlier selection.
            string v_CUST_BLD = "";
            string v_BUNGI = "";
            string v_CUST_DONGHO = "";
            // Coordinates stay as text here and are parsed only below, once the distance check has
            // passed.
            string v_lat = this.dataGridView2.CurrentRow.Cells["f_lat1"].Value.ToString();
            string v_lng = this.dataGridView2.CurrentRow.Cells["f_lng1"].Value.ToString();
            string v_ADDR = this.dataGridView2.CurrentRow.Cells["f_addr_name"].Value.ToString();
            // The text boxes are filled before any filtering, so they show the selected address
            // even when no row in the source table matches the chosen letter.
            this.T_ADDR.Text = v_ADDR;
            this.T_CUST_ADDRDONGNM.Text = v_CUST_ADDRDONGNM;
            this.T_CUST_BLD.Text = v_CUST_BLD;
            this.T_BUNGI.Text = v_BUNGI;
            this.T_CUST_DONGHO.Text = v_CUST_DONGHO;
            this.t_lat.Text = v_lat;
            this.t_lng.Text = v_lng;
            this.T_CUST_ADDRDONG.Text = v_CUST_ADDRDONG;
            if (v_lat != "" && v_lat != "0" && v_lng != "" && v_lng != "0" && FrmMain.v_lat != "" && FrmMain.v_lat != "0" && FrmMain.v_lng != "" && FrmMain.v_lng != "0")
            {
                this.T_ORDER_DISTANCE.Text = Convert.ToString(this.Distance(Convert.ToDouble(FrmMain.v_lat), Convert.ToDouble(FrmMain.v_lng), Convert.ToDouble(v_lat), Convert.ToDouble(v_lng)));
            }
            // row receives the index returned by each Rows.Add and i walks the source table. Every
            // branch below reuses both and resets row to 0 before its loop.
            int row = 0;
            int i = 0;
            // Second initial that also counts as a match. A button for a plain consonant also
            // brings in rows starting with its doubled form, e.g. "ㄱ" also matches "ㄲ". "A" also
            // matches lowercase "a". For other initials it is the initial itself, so a row whose
            // address yields no first letter matches no button.
            string pairedInitial = this.v_search;
            // At most one of these six tests can hold, because v_search has a single value. For
            // example, v_search "ㅂ" leaves pairedInitial as "ㅃ". With "1" or "ㅇ" it stays equal to
            // v_search, so the second half of the filter tests adds nothing.
            if (this.v_search == "ㄱ")
            {
                pairedInitial = "ㄲ";
            }
            if (this.v_search == "ㅈ")
            {
                pairedInitial = "ㅉ";
            }
            if (this.v_search == "ㅅ")
            {
                pairedInitial = "ㅆ";
            }
            if (this.v_search == "ㄷ")
            {
                pairedInitial = "ㄸ";
            }
            if (this.v_search == "ㅂ")
            {
                pairedInitial = "ㅃ";
            }
            if (this.v_search == "A")
            {
                pairedInitial = "a";
            }
            // radioButton3 picks the data set. When it is checked, FrmOrder.data_dong1 is used
            // with a table chosen by fee mode. When it is not, FrmOrder.data_dong2 Tables[0] is
            // used whatever the fee mode.
            if (this.radioButton3.Checked)
            {
                // radioButton10 decides which f_gbn value a row must carry: "1" when it is checked
                // and "2" when it is not. Apart from that test, the two sides run the same three
                // table scans.
                if (this.radioButton10.Checked)
                {
                    // FrmMain.v_R_FEE_YN chooses the table. "4" scans Tables[0], "3" scans
                    // Tables[1], and any other value, null included, falls through to Tables[2].
                    // Each branch returns after its loop, so each call scans just one table.
                    if (FrmMain.v_R_FEE_YN == "4")
                    {
                        row = 0;
                        for (i = 0; i < FrmOrder.data_dong1.Tables[0].Rows.Count; i++)
                        {
                            // The address is trimmed, passed through Seperate, stripped of every
                            // space, and its first character becomes this row's initial for the
                            // letter comparison.
                            string initial = this.Seperate(FrmOrder.data_dong1.Tables[0].Rows[i]["f_addr"].ToString().Trim());
                            // If Seperate returns an empty or all-space string, Substring(0, 1)
                            // throws ArgumentOutOfRangeException. A null result makes Replace
                            // throw instead. Either way the catch sets initial to "" and the loop
                            // moves on to the next row instead of stopping.
                            try
                            {
                                initial = initial.Replace(" ", "");
                                initial = initial.Substring(0, 1);
                            }
                            catch
                            {
                                initial = "";
                            }
                            // A row is listed only if all three tests hold. Example: with building
                            // key "1234" and v_search "ㄷ", a row with f_gbn "1", f_buildingbun1
                            // "1234" and initial "ㄸ" is added. The same row with f_gbn "2", or
                            // with key "1235", is not.
                            if (FrmOrder.data_dong1.Tables[0].Rows[i]["f_gbn"].ToString() == "1" && FrmOrder.data_dong1.Tables[0].Rows[i]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG && (initial == this.v_search || initial == pairedInitial))
                            {
                                // Rows.Add returns the new row's index, which addresses its cells.
                                // Grid columns are looked up by name, so renaming a column in the
                                // designer makes these lines throw at run time.
                                row = this.dataGridView4.Rows.Add();
                                this.dataGridView4.Rows[row].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_bunho"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_dong_name1"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_addr"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_bungi"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_extra"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_lat"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_lng"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_buildingbun1"].ToString();
                                this.dataGridView4.Rows[row].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["c_addr_name"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_amt1"].ToString();
                                // The source column is vf_addamt while the grid column is
                                // vfa_addamt. All seven copy blocks in this method map the names
                                // the same way, so renaming either one means editing all seven.
                                this.dataGridView4.Rows[row].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["vf_addamt"].ToString();
                            }
                        }
                        // Ends the method here, so the Tables[1] and Tables[2] scans below do not
                        // also run for fee mode "4".
                        return;
                    }
                    if (FrmMain.v_R_FEE_YN == "3")
                    {
                        row = 0;
                        // Same filter as the Tables[0] loop above, run against Tables[1] when the
                        // fee mode is "3".
                        for (i = 0; i < FrmOrder.data_dong1.Tables[1].Rows.Count; i++)
                        {
                            string initial = this.Seperate(FrmOrder.data_dong1.Tables[1].Rows[i]["f_addr"].ToString().Trim());
                            try
                            {
                                initial = initial.Replace(" ", "");
                                initial = initial.Substring(0, 1);
                            }
                            catch
                            {
                                initial = "";
                            }
                            if (FrmOrder.data_dong1.Tables[1].Rows[i]["f_gbn"].ToString() == "1" && FrmOrder.data_dong1.Tables[1].Rows[i]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG && (initial == this.v_search || initial == pairedInitial))
                            {
                                row = this.dataGridView4.Rows.Add();
                                this.dataGridView4.Rows[row].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_bunho"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_dong_name1"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_addr"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_bungi"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_extra"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_lat"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_lng"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_buildingbun1"].ToString();
                                this.dataGridView4.Rows[row].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["c_addr_name"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_amt1"].ToString();
                                this.dataGridView4.Rows[row].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["vf_addamt"].ToString();
                            }
                        }
                        // Prevents a fall-through into the Tables[2] scan after fee mode "3".
                        return;
                    }
                    // Reached for any fee mode other than "4" or "3". data_dong1 must hold at
                    // least three tables here, or the Tables[2] lookup throws.
                    row = 0;
                    for (i = 0; i < FrmOrder.data_dong1.Tables[2].Rows.Count; i++)
                    {
                        string initial = this.Seperate(FrmOrder.data_dong1.Tables[2].Rows[i]["f_addr"].ToString().Trim());
                        try
                        {
                            initial = initial.Replace(" ", "");
                            initial = initial.Substring(0, 1);
                        }
                        catch
                        {
                            initial = "";
                        }
                        if (FrmOrder.data_dong1.Tables[2].Rows[i]["f_gbn"].ToString() == "1" && FrmOrder.data_dong1.Tables[2].Rows[i]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG && (initial == this.v_search || initial == pairedInitial))
                        {
                            row = this.dataGridView4.Rows.Add();
                            this.dataGridView4.Rows[row].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_bunho"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_dong_name1"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_addr"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_bungi"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_extra"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_lat"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_lng"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_buildingbun1"].ToString();
                            this.dataGridView4.Rows[row].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["c_addr_name"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_amt1"].ToString();
                            this.dataGridView4.Rows[row].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["vf_addamt"].ToString();
                        }
                    }
                    // Nothing follows the if/else chain, so this return only ends the method where
                    // it would end anyway.
                    return;
                }
                else
                {
                    // Mirrors the checked-radioButton10 side with f_gbn "2" in place of "1". The
                    // fee-mode choice of table and the early returns work the same way.
                    if (FrmMain.v_R_FEE_YN == "4")
                    {
                        row = 0;
                        for (i = 0; i < FrmOrder.data_dong1.Tables[0].Rows.Count; i++)
                        {
                            string initial = this.Seperate(FrmOrder.data_dong1.Tables[0].Rows[i]["f_addr"].ToString().Trim());
                            try
                            {
                                initial = initial.Replace(" ", "");
                                initial = initial.Substring(0, 1);
                            }
                            catch
                            {
                                initial = "";
                            }
                            // Only the f_gbn test differs from the matching loop under the checked
                            // radioButton10. The building key and initial tests are identical.
                            if (FrmOrder.data_dong1.Tables[0].Rows[i]["f_gbn"].ToString() == "2" && FrmOrder.data_dong1.Tables[0].Rows[i]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG && (initial == this.v_search || initial == pairedInitial))
                            {
                                row = this.dataGridView4.Rows.Add();
                                this.dataGridView4.Rows[row].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_bunho"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_dong_name1"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_addr"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_bungi"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_extra"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_lat"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_lng"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_buildingbun1"].ToString();
                                this.dataGridView4.Rows[row].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["c_addr_name"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["f_amt1"].ToString();
                                this.dataGridView4.Rows[row].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[0].Rows[i]["vf_addamt"].ToString();
                            }
                        }
                        return;
                    }
                    if (FrmMain.v_R_FEE_YN == "3")
                    {
                        // Tables[1] scan for fee mode "3" with f_gbn "2".
                        row = 0;
                        for (i = 0; i < FrmOrder.data_dong1.Tables[1].Rows.Count; i++)
                        {
                            string initial = this.Seperate(FrmOrder.data_dong1.Tables[1].Rows[i]["f_addr"].ToString().Trim());
                            try
                            {
                                initial = initial.Replace(" ", "");
                                initial = initial.Substring(0, 1);
                            }
                            catch
                            {
                                initial = "";
                            }
                            if (FrmOrder.data_dong1.Tables[1].Rows[i]["f_gbn"].ToString() == "2" && FrmOrder.data_dong1.Tables[1].Rows[i]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG && (initial == this.v_search || initial == pairedInitial))
                            {
                                row = this.dataGridView4.Rows.Add();
                                this.dataGridView4.Rows[row].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_bunho"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_dong_name1"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_addr"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_bungi"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_extra"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_lat"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_lng"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_buildingbun1"].ToString();
                                this.dataGridView4.Rows[row].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["c_addr_name"].ToString();
                                this.dataGridView4.Rows[row].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["f_amt1"].ToString();
                                this.dataGridView4.Rows[row].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[1].Rows[i]["vf_addamt"].ToString();
                            }
                        }
                        return;
                    }
                    // Fallback Tables[2] scan for any other fee mode, with f_gbn "2".
                    row = 0;
                    for (i = 0; i < FrmOrder.data_dong1.Tables[2].Rows.Count; i++)
                    {
                        string initial = this.Seperate(FrmOrder.data_dong1.Tables[2].Rows[i]["f_addr"].ToString().Trim());
                        try
                        {
                            initial = initial.Replace(" ", "");
                            initial = initial.Substring(0, 1);
                        }
                        catch
                        {
                            initial = "";
                        }
                        if (FrmOrder.data_dong1.Tables[2].Rows[i]["f_gbn"].ToString() == "2" && FrmOrder.data_dong1.Tables[2].Rows[i]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG && (initial == this.v_search || initial == pairedInitial))
                        {
                            row = this.dataGridView4.Rows.Add();
                            this.dataGridView4.Rows[row].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_bunho"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_dong_name1"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_addr"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_bungi"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_extra"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_lat"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_lng"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_buildingbun1"].ToString();
                            this.dataGridView4.Rows[row].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["c_addr_name"].ToString();
                            this.dataGridView4.Rows[row].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["f_amt1"].ToString();
                            this.dataGridView4.Rows[row].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[2].Rows[i]["vf_addamt"].ToString();
                        }
                    }
                    return;
                }
            }
            else
            {
                // This table has no f_gbn filter. The building is matched on f_addr_code_1 instead
                // of f_buildingbun1. Only the exact initial is compared, so the paired form in
                // pairedInitial is never used here.
                row = 0;
                for (i = 0; i < FrmOrder.data_dong2.Tables[0].Rows.Count; i++)
                {
                    // The initial is derived the same way as in the data_dong1 loops, including
                    // the empty-string fallback when the first character cannot be taken.
                    string initial = this.Seperate(FrmOrder.data_dong2.Tables[0].Rows[i]["f_addr"].ToString().Trim());
                    try
                    {
                        initial = initial.Replace(" ", "");
                        initial = initial.Substring(0, 1);
                    }
                    catch
                    {
                        initial = "";
                    }
                    if (FrmOrder.data_dong2.Tables[0].Rows[i]["f_addr_code_1"].ToString() == v_CUST_ADDRDONG && initial == this.v_search)
                    {
                        // The grid gets the same eleven columns as in the data_dong1 branches.
                        // f_buildingbun1 is still copied from this table, even though the match
                        // used f_addr_code_1.
                        row = this.dataGridView4.Rows.Add();
                        this.dataGridView4.Rows[row].Cells["f_bunho"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_bunho"].ToString();
                        this.dataGridView4.Rows[row].Cells["f_dong_name1"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_dong_name1"].ToString();
                        this.dataGridView4.Rows[row].Cells["f_addr"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_addr"].ToString();
                        this.dataGridView4.Rows[row].Cells["f_bungi"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_bungi"].ToString();
                        this.dataGridView4.Rows[row].Cells["f_extra"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_extra"].ToString();
                        this.dataGridView4.Rows[row].Cells["f_lat"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_lat"].ToString();
                        this.dataGridView4.Rows[row].Cells["f_lng"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_lng"].ToString();
                        this.dataGridView4.Rows[row].Cells["f_buildingbun1"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_buildingbun1"].ToString();
                        this.dataGridView4.Rows[row].Cells["c_addr_name"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["c_addr_name"].ToString();
                        this.dataGridView4.Rows[row].Cells["f_amt1"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["f_amt1"].ToString();
                        this.dataGridView4.Rows[row].Cells["vfa_addamt"].Value = FrmOrder.data_dong2.Tables[0].Rows[i]["vf_addamt"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Each initial button stores its letter in v_search and then refreshes through
        /// dataview2_clk, which reads v_search on that run, so the letter must be set
        /// before that refresh. None of the handlers shown here uses "ㄱ", "ㅅ" or "ㅊ".
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.v_search = "ㄴ";
            this.dataview2_clk();
        }

        /// <summary>
        /// "ㄷ" also brings in rows whose initial is "ㄸ", but only while radioButton3 is checked,
        /// because the data_dong2 scan compares the exact letter alone.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            this.v_search = "ㄷ";
            this.dataview2_clk();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.v_search = "ㄹ";
            this.dataview2_clk();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.v_search = "ㅁ";
            this.dataview2_clk();
        }

        /// <summary>
        /// "ㅂ" also pulls in rows starting with "ㅃ" in the data_dong1 scans, and in the data_dong2
        /// scan matches only "ㅂ".
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            this.v_search = "ㅂ";
            this.dataview2_clk();
        }

        /// <summary>
        /// "ㅇ" has no paired form in dataview2_clk, so in every branch it matches only rows whose
        /// initial is exactly "ㅇ".
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            this.v_search = "ㅇ";
            this.dataview2_clk();
        }

        /// <summary>
        /// "ㅈ" also pulls in rows starting with "ㅉ" in the data_dong1 scans, and in the data_dong2
        /// scan matches only "ㅈ".
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            this.v_search = "ㅈ";
            this.dataview2_clk();
        }

        /// <summary>
        /// "ㅋ", like "ㅌ", "ㅍ" and "ㅎ" below, has no paired form, so each of these buttons matches
        /// only its own letter.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            this.v_search = "ㅋ";
            this.dataview2_clk();
        }

        private void button12_Click(object sender, EventArgs e)
        {
            this.v_search = "ㅌ";
            this.dataview2_clk();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            this.v_search = "ㅍ";
            this.dataview2_clk();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            this.v_search = "ㅎ";
            this.dataview2_clk();
        }

        /// <summary>
        /// The digit is stored like a letter. It matches rows whose derived initial is the
        /// character "1" and has no paired form.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            this.v_search = "1";
            this.dataview2_clk();
        }

        /// <summary>
        /// "A" is the one button whose pair differs by case. In the data_dong1 scans it also
        /// matches rows whose initial is lowercase "a", but in the data_dong2 scan it matches only
        /// "A".
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            this.v_search = "A";
            this.dataview2_clk();
        }

        /// <summary>
        /// Calls CUST_donginq directly. Unlike the initial buttons, it does not change v_search and
        /// does not refresh dataGridView4 here.
        /// </summary>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            this.CUST_donginq();
        }
    }
}
