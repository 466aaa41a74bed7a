/*
 * Takes caller-ID numbers from two paths, SetText1 (a string that may arrive off the UI thread)
 * and the axMulticid1 message event that feeds SetText2. Each number is logged through
 * pr_callcid_insert, button41_Click is run, and cid_select may then fill the order form from the
 * current row of dataGridView7. CUST_donginq filters the cached address sets data_dong1 and
 * data_dong2 into dataGridView4, choosing the table by radioButton3, radioButton10 and v_R_FEE_YN.
 * The remaining handlers cover payment shortcuts, option flags stored in the registry, messages
 * written to the database, and moving a store's balance to the kisa in vv_KISA_SEQ. They share
 * form state such as v_SEQ, v_BRAN_CD and vv_KISA_SEQ.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Net.Sockets;
using AxMULTICIDLib;
using System.IO.Ports;
using System.Management;



namespace CUSTPOS
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Entry point for a caller-ID string that may come from a worker thread. It strips the
        /// first character after trimming, logs the number, and runs button41_Click. If that leaves
        /// T_CUST_HPNO empty, cid_select fills the form from the lookup grid.
        /// </summary>
        public void SetText1(string value)
        {
            string cidValue = "";
            if (this.InvokeRequired)
            {
                // Invoke runs SetText1 again on the UI thread with the same raw value and blocks
                // until it finishes. The return keeps the calling thread from carrying on and
                // touching controls itself.
                this.Invoke(new SetTextDelegate(SetText1), new object[] { value });
                return;
            }
            else
            {
                // Drops the leading character of the trimmed value. For example, " X0212345678 "
                // becomes "0212345678", and a one-character value becomes "", which the next check
                // stops.
                cidValue = value.Trim().Substring(1, value.Trim().Length - 1);
            }

            // Length compared as text with "0", so a number that is empty after stripping leaves
            // the form untouched.
            if (cidValue.Length.ToString() == "0")
            {
                return;
            }
            // T_CUST_HPNO is cleared before the lookup because the check below relies on it.
            // cid_select only runs when button41_Click has not put a phone number back into this
            // box.
            T_SEQ.Text = "";
            T_CUST_HPNO.Text = "";
            button6.Text = "콜주문";
            if (cidValue != "")
            {
                DBCONN nDBConnection2 = new DBCONN();
                nDBConnection2.Open();
                // The stored procedure gets the number, the branch code and v_SEQ. Apostrophes are
                // doubled so each value stays inside its SQL quotes.
                string sSql1 = "  exec [dbo].[pr_callcid_insert] '" + cidValue.Trim().Replace("'", "''") + "', '" + v_BRAN_CD + "', '" + v_SEQ +"'";
                nDBConnection2.ExecuteSQL(sSql1);
                nDBConnection2.Close();
                // Blocks the UI thread for 500 ms after the insert and before the number is shown
                // and button41_Click runs. The form does not repaint or take input during this
                // pause.
                System.Threading.Thread.Sleep(500);
                txtUse1.AppendText(cidValue.Trim() + "\n");
                // Called directly with null sender and args, so button41_Click must not read them.
                button41_Click(null, null);
                if (T_CUST_HPNO.Text == "")
                {
                    cid_select();
                }
            }
            // strldkpri is reset after each number that got past the empty check.
            strldkpri = "";
        }
        /// <summary>
        /// Fills the customer part of the order form from the current row of dataGridView7, after
        /// button2_Click has run. It does nothing when a phone number, bungi or dongho is already
        /// in the form, so an address the operator has typed or loaded is never overwritten.
        /// dataGridView7 must have a current row and every listed column; otherwise the cell reads
        /// throw.
        /// </summary>
        private void cid_select()
        {
            if ((T_CUST_HPNO.Text != "" || T_BUNGI.Text != "") || T_CUST_DONGHO.Text != "")
            {
                return;
            }
            else
            {
                button2_Click(null, null);
                string sub = dataGridView7.CurrentRow.Cells["subun"].Value.ToString();
                string CUSTOMER_SEQ = dataGridView7.CurrentRow.Cells["c_seq"].Value.ToString();
                string F_GBN = dataGridView7.CurrentRow.Cells["F_gbn"].Value.ToString();
                string F_DTE = dataGridView7.CurrentRow.Cells["f_dte"].Value.ToString();
                string C_CUST_ADDRDONGNM = dataGridView7.CurrentRow.Cells["c_cust_addrdongnm"].Value.ToString();
                string c_addr = dataGridView7.CurrentRow.Cells["c_addr"].Value.ToString();
                string C_HPNO = dataGridView7.CurrentRow.Cells["C_HPNO"].Value.ToString();
                string C_CUST_COMPNM = dataGridView7.CurrentRow.Cells["c_cust_compnm"].Value.ToString();
                string C_CUST_ADDRDONG = dataGridView7.CurrentRow.Cells["c_cust_addrdong"].Value.ToString();
                string C_CUST_BLD = dataGridView7.CurrentRow.Cells["C_CUST_BLD"].Value.ToString();
                string C_BUNGI = dataGridView7.CurrentRow.Cells["C_BUNGI"].Value.ToString();
                string C_CUST_DONGHO = dataGridView7.CurrentRow.Cells["C_CUST_DONGHO"].Value.ToString();
                string F_SIGUN1 = dataGridView7.CurrentRow.Cells["F_SIGUN1"].Value.ToString();
                string f_oldnewgbn = dataGridView7.CurrentRow.Cells["f_oldnewgbn"].Value.ToString();
                // The row's f_oldnewgbn chooses the address mode: "O" ticks radioButton3, any
                // other value ticks radioButton2. Both buttons are set explicitly, and before
                // dataview1, so dataview1 sees only the chosen mode.
                if (f_oldnewgbn =="O")
                {
                    radioButton3.Checked = true;
                    radioButton2.Checked = false;
                }
                else
                { 
                    radioButton3.Checked = false;
                    radioButton2.Checked = true;
                }
 
                dataview1();
             
                // Only F_SIGUN1, not c_addr, goes into T_ADDR. Latitude and longitude are cleared
                // rather than copied from the row.
                T_CUST_HPNO.Text = C_HPNO;
                T_CUST_COMPNM.Text = C_CUST_COMPNM;
                T_CUST_ADDRDONG.Text = C_CUST_ADDRDONG;
                T_CUST_ADDRDONGNM.Text = C_CUST_ADDRDONGNM;
                T_ADDR.Text = F_SIGUN1;
                T_CUST_BLD.Text = C_CUST_BLD;
                T_BUNGI.Text = C_BUNGI;
                T_CUST_DONGHO.Text = C_CUST_DONGHO;
                t_lat.Text = "";
                t_lng.Text = "";
                T_CUSTOMER_SEQ.Text = CUSTOMER_SEQ;
                // A row whose F_GBN equals this fixed marker gets extra handling. If checkBox5 is
                // ticked it rings orderbell3, then forces radioButton3 mode and runs
                // radioButton3_Click, which sets v_ADDR_YN to "1" and reloads the address grids.
                if (F_GBN == "신규")
                {
                    if (checkBox5.Checked)
                    {
                        orderbell3();
                    }
                     
                    radioButton3.Checked = true;
                    radioButton2.Checked =false;

                    radioButton3_Click(null, null);

                    // The LoadingForm is shown modeless, and Refresh paints it at once. The UI
                    // thread then sleeps 800 ms and processes no paint messages, so without
                    // Refresh the form would appear blank. It is closed and disposed afterwards.
                    LoadingForm loadingFm = new LoadingForm();
                    loadingFm.Show();
                    loadingFm.Refresh();
                    System.Threading.Thread.Sleep(800);

                    if (loadingFm != null)
                    {
                        loadingFm.Close();
                        loadingFm.Dispose();
                        loadingFm = null;
                    }
                }
                
            }
        }
        private void button6_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unticking checkBox10 also unticks checkBox1. Ticking it changes nothing else.
        /// </summary>
        private void checkBox10_Click(object sender, EventArgs e)
        {
            if (checkBox10.Checked == true)
            {
            }
            else
            {
                checkBox1.Checked = false;
            }
        }

        /// <summary>
        /// Opens panel38 with the approval number of the selected row. It reads CurrentRow, not
        /// e.RowIndex, so the row used is whichever one is current.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.Rows.Count == 0)
            {
                return;
            }
            string f_status = dataGridView1.CurrentRow.Cells["F_STATUS"].Value.ToString();
            // Rows whose F_STATUS is "18" do not open the panel.
            if (f_status == "18")
            {
                return;
            }
            else
            {
                // textBox16 is cleared first so that it is empty if reading F_APPR_NO throws.
                textBox16.Text = "";
                panel38.Visible = true;
                panel38.BringToFront();


                string FAPPR_NO2 = dataGridView1.CurrentRow.Cells["F_APPR_NO"].Value.ToString();
                textBox16.Text = FAPPR_NO2;

            }
           
        }

        private void button105_Click(object sender, EventArgs e)
        {
            panel38.Visible = false;
           
        }

        /// <summary>
        /// Stores the checkBox11 state as "1" or "0" under the "keyboard" value of HKCU\ResCust.
        /// CreateSubKey opens the key if it exists and creates it if not.
        /// </summary>
        private void checkBox11_Click(object sender, EventArgs e)
        {

            if (checkBox11.Checked == true)
            {
                Microsoft.Win32.RegistryKey key2;
                key2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
                key2.SetValue("keyboard", "1");
            }
            else
            {
                Microsoft.Win32.RegistryKey key2;
                key2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
                key2.SetValue("keyboard", "0");
            }
        }
        /// <summary>
        /// Payment shortcut. It clears T_SEQ and ticks R_PAY1 before button6_Click, so that handler
        /// sees the chosen payment and no leftover T_SEQ. button107 and button108 do the same with
        /// R_PAY2 and R_PAY3.
        /// </summary>
        private void button106_Click(object sender, EventArgs e)
        {
            T_SEQ.Text = "";
            R_PAY1.Checked = true;
            button6_Click(null, null);
        }

        private void button107_Click(object sender, EventArgs e)
        {
            T_SEQ.Text = "";
            R_PAY2.Checked = true;
            button6_Click(null, null);
        }

        private void button108_Click(object sender, EventArgs e)
        {
            T_SEQ.Text = "";
            R_PAY3.Checked = true;
            button6_Click(null, null);
        }

        private void dataGridView16_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void button112_Click(object sender, EventArgs e)
        {
            t_custbigo.Text = "";
        }

        /// <summary>
        /// After the operator confirms, writes the t_custbigo text to N_CUSTKONGI, keyed by v_SEQ
        /// and v_BRAN_CD, with an empty f_gbn.
        /// </summary>
        private void button110_Click(object sender, EventArgs e)
        {

            DialogResult rslt = MessageBox.Show("회사에 메세지를 보내시겠습니까", "알림",
           MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (rslt == DialogResult.OK)

            {
                String sql = "";
                DBCONN nDBConnection = new DBCONN();
                nDBConnection.Open();
                sql = " insert into N_CUSTKONGI (f_custseq,f_bigo,f_gbn,f_bran_cd) values";
                sql = sql + " ('" + v_SEQ + "','" + t_custbigo.Text.Replace("'", "''") + "','','" + v_BRAN_CD + "')";
                if (sql != "")
                {
                    nDBConnection.ExecuteSQL(sql);
                }
                nDBConnection.Close();
            }


        }

        /// <summary>
        /// Lets only digits, backspace and '-' into T_BUNGI. Enter is blocked by the first test and
        /// only refocuses T_BUNGI itself.
        /// </summary>
        private void T_BUNGI_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != Convert.ToChar(Keys.Back)) && e.KeyChar!=Convert.ToChar("-"))
            {
                e.Handled = true;
            }
            if (e.KeyChar == '\r')
            {
                T_BUNGI.Focus();
            }
        }

        private void button113_Click(object sender, EventArgs e)
        {
            panel42.Visible = false;
        }

        /// <summary>
        /// Sends textBox17 to the kisa in vv_KISA_SEQ as a row in N_KISASTORE_KONGI, with f_gbn
        /// 'S', f_yn 'N' and the store's v_SEQ. An empty text only prompts and refocuses.
        /// </summary>
        private void button114_Click(object sender, EventArgs e)
        {
            if (textBox17.Text == "")
            {
                MessageBox.Show("전송내용을 입력하세요");
                textBox17.Focus();
            }
            else
            {
                // 기사에게 메세지 보내기
                DBCONN nDBConnection = new DBCONN();
                nDBConnection.Open();
                String sql = "";

                sql = " insert into N_KISASTORE_KONGI  (f_bran_cd,f_kisa_seq,f_content,f_gbn,f_yn,f_custseq) values";
                sql = sql + "   ('" + v_BRAN_CD + "','" + vv_KISA_SEQ + "','" + textBox17.Text.Replace("'", "''") + "','S','N','" + v_SEQ + "') ";

                nDBConnection.ExecuteSQL(sql);

                nDBConnection.Close();

                MessageBox.Show("전송되었습니다");

                panel42.Visible = false;
            }
        }

        /// <summary>
        /// Stores the checkBox12 state as "1" or "0" under "receipt" in HKCU\ResCust.
        /// button115_Click reads this value back through getReg.
        /// </summary>
        private void checkBox12_Click(object sender, EventArgs e)
        {
            if (checkBox12.Checked == true)
            {
                Microsoft.Win32.RegistryKey key2;
                key2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
                key2.SetValue("receipt", "1");
            }
            else
            {
                Microsoft.Win32.RegistryKey key2;
                key2 = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
                key2.SetValue("receipt", "0");
            }
        }

        /// <summary>
        /// Print runs only when the stored "receipt" flag is "1", so with checkBox12 unticked this
        /// button does nothing.
        /// </summary>
        private void button115_Click(object sender, EventArgs e)
        {
            if (this.getReg("receipt") == "1")
            {
                Print();
            }
        }

        /// <summary>
        /// Enter starts the same query as the cmdInq button. s_text below does the same.
        /// </summary>
        private void textBox18_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmdInq_Click(null, null);
            }
        }

        private void s_text_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                cmdInq_Click(null, null);
            }
        }

        /// <summary>
        /// Unlike button106 to button108, this runs button6_Click without clearing T_SEQ or
        /// changing the payment choice.
        /// </summary>
        private void button116_Click(object sender, EventArgs e)
        {
            button6_Click(null, null);
        }

        /// <summary>
        /// Pops up imgCalendar's context menu 10 px right of and 20 px below the image's top-left
        /// corner. A ContextMenu must be assigned, or this throws.
        /// </summary>
        private void imgCalendar_Click(object sender, EventArgs e)
        {
            imgCalendar.ContextMenu.Show(imgCalendar, new Point(10, 20));
        }

        /// <summary>
        /// POSTs "seq=" plus v_SEQ, UTF-8 encoded as a form-urlencoded body, to the store map page
        /// inside webBrowser1. v_SEQ is not URL-encoded.
        /// </summary>
        private void t5_Click(object sender, EventArgs e)
        {
            webBrowser1.Navigate("http://callcenter.example/admin/store/maptest.asp", "", Encoding.UTF8.GetBytes("seq=" + v_SEQ), "Content-Type: application/x-www-form-urlencoded");
        }

        /// <summary>
        /// Enter moves focus to dataGridView4. That raises T_CUST_ADDRDONGNM_Leave, which runs
        /// CUST_donginq, so Enter searches the typed text.
        /// </summary>
        private void T_CUST_ADDRDONGNM_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                dataGridView4.Focus();
            }
        }
        /// <summary>
        /// Rebuilds dataGridView4 from cached address sets, keeping rows whose f_dong_name1 or
        /// f_addr contains the text in T_CUST_ADDRDONGNM. IndexOf of an empty string returns 0, so
        /// empty text matches every row. Example: with radioButton3 ticked, radioButton10 unticked,
        /// v_R_FEE_YN "3" and text "abc", the grid gets the rows of data_dong1.Tables[1] with f_gbn
        /// "2" that contain "abc".
        /// </summary>
        private void CUST_donginq()
        {
            dataGridView4.Rows.Clear();
            string ch1 = T_CUST_ADDRDONGNM.Text;
            // Reads the current row of dataGridView2, so that grid must have a current row or this
            // throws.
            string bunho = dataGridView2.CurrentRow.Cells["f_buildingbun"].Value.ToString();
            DBCONN nDBConnection = new DBCONN();
            nDBConnection.Open();

            // radioButton3 mode searches data_dong1, choosing the table by v_R_FEE_YN: "4" uses
            // Tables[0], "3" uses Tables[1], any other value uses Tables[2]. The other mode
            // searches data_dong2.Tables[0] with no f_gbn filter.
            if (radioButton3.Checked == true)
            {
                // radioButton10 keeps rows with f_gbn "1". Otherwise the branch below keeps rows
                // with f_gbn "2". All six radioButton3 branches copy the same ten columns.
                if (radioButton10.Checked == true)
                {
                    if (v_R_FEE_YN == "4")
                    {
                        int i = 0;
                        int ii = 0;
                        for (ii = 0; ii < data_dong1.Tables[0].Rows.Count; ii++)
                        {
                            if (data_dong1.Tables[0].Rows[ii]["f_gbn"].ToString() == "1")
                            {
                                if (data_dong1.Tables[0].Rows[ii]["f_dong_name1"].ToString().IndexOf(ch1) != -1 || data_dong1.Tables[0].Rows[ii]["f_addr"].ToString().IndexOf(ch1) != -1)
                                {
                                    // Rows.Add returns the new row's index, which the next lines
                                    // use to fill its cells.
                                    i = dataGridView4.Rows.Add();

                                    dataGridView4.Rows[i].Cells["f_bunho"].Value = data_dong1.Tables[0].Rows[ii]["f_bunho"].ToString();
                                    dataGridView4.Rows[i].Cells["f_dong_name1"].Value = data_dong1.Tables[0].Rows[ii]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[i].Cells["f_addr"].Value = data_dong1.Tables[0].Rows[ii]["f_addr"].ToString();
                                    dataGridView4.Rows[i].Cells["f_bungi"].Value = data_dong1.Tables[0].Rows[ii]["f_bungi"].ToString();
                                    dataGridView4.Rows[i].Cells["f_extra"].Value = data_dong1.Tables[0].Rows[ii]["f_extra"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lat"].Value = data_dong1.Tables[0].Rows[ii]["f_lat"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lng"].Value = data_dong1.Tables[0].Rows[ii]["f_lng"].ToString();
                                    dataGridView4.Rows[i].Cells["f_buildingbun1"].Value = data_dong1.Tables[0].Rows[ii]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[i].Cells["c_addr_name"].Value = data_dong1.Tables[0].Rows[ii]["c_addr_name"].ToString();
                                    dataGridView4.Rows[i].Cells["f_amt1"].Value = data_dong1.Tables[0].Rows[ii]["f_amt1"].ToString();
                                }
                            }
                        }
                        }
                    else if (v_R_FEE_YN == "3")
                    {
                        int i = 0;
                        int ii = 0;
                        for (ii = 0; ii < data_dong1.Tables[1].Rows.Count; ii++)
                        {
                            if (data_dong1.Tables[1].Rows[ii]["f_gbn"].ToString() == "1")
                            {
                                if (data_dong1.Tables[1].Rows[ii]["f_dong_name1"].ToString().IndexOf(ch1) != -1 || data_dong1.Tables[1].Rows[ii]["f_addr"].ToString().IndexOf(ch1) != -1)
                                {
                                    i = dataGridView4.Rows.Add();

                                    dataGridView4.Rows[i].Cells["f_bunho"].Value = data_dong1.Tables[1].Rows[ii]["f_bunho"].ToString();
                                    dataGridView4.Rows[i].Cells["f_dong_name1"].Value = data_dong1.Tables[1].Rows[ii]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[i].Cells["f_addr"].Value = data_dong1.Tables[1].Rows[ii]["f_addr"].ToString();
                                    dataGridView4.Rows[i].Cells["f_bungi"].Value = data_dong1.Tables[1].Rows[ii]["f_bungi"].ToString();
                                    dataGridView4.Rows[i].Cells["f_extra"].Value = data_dong1.Tables[1].Rows[ii]["f_extra"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lat"].Value = data_dong1.Tables[1].Rows[ii]["f_lat"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lng"].Value = data_dong1.Tables[1].Rows[ii]["f_lng"].ToString();
                                    dataGridView4.Rows[i].Cells["f_buildingbun1"].Value = data_dong1.Tables[1].Rows[ii]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[i].Cells["c_addr_name"].Value = data_dong1.Tables[1].Rows[ii]["c_addr_name"].ToString();
                                    dataGridView4.Rows[i].Cells["f_amt1"].Value = data_dong1.Tables[1].Rows[ii]["f_amt1"].ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        int i = 0;
                        int ii = 0;
                        for (ii = 0; ii < data_dong1.Tables[2].Rows.Count; ii++)
                        {
                            if (data_dong1.Tables[2].Rows[ii]["f_gbn"].ToString() == "1")
                            {
                                if (data_dong1.Tables[2].Rows[ii]["f_dong_name1"].ToString().IndexOf(ch1) != -1 || data_dong1.Tables[2].Rows[ii]["f_addr"].ToString().IndexOf(ch1) != -1)
                                {
                                    i = dataGridView4.Rows.Add();

                                    dataGridView4.Rows[i].Cells["f_bunho"].Value = data_dong1.Tables[2].Rows[ii]["f_bunho"].ToString();
                                    dataGridView4.Rows[i].Cells["f_dong_name1"].Value = data_dong1.Tables[2].Rows[ii]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[i].Cells["f_addr"].Value = data_dong1.Tables[2].Rows[ii]["f_addr"].ToString();
                                    dataGridView4.Rows[i].Cells["f_bungi"].Value = data_dong1.Tables[2].Rows[ii]["f_bungi"].ToString();
                                    dataGridView4.Rows[i].Cells["f_extra"].Value = data_dong1.Tables[2].Rows[ii]["f_extra"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lat"].Value = data_dong1.Tables[2].Rows[ii]["f_lat"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lng"].Value = data_dong1.Tables[2].Rows[ii]["f_lng"].ToString();
                                    dataGridView4.Rows[i].Cells["f_buildingbun1"].Value = data_dong1.Tables[2].Rows[ii]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[i].Cells["c_addr_name"].Value = data_dong1.Tables[2].Rows[ii]["c_addr_name"].ToString();
                                    dataGridView4.Rows[i].Cells["f_amt1"].Value = data_dong1.Tables[2].Rows[ii]["f_amt1"].ToString();
                                }
                            }
                        }

                    }
                }
                else
                {
                    if (v_R_FEE_YN == "4")
                    {
                        int i = 0;
                        int ii = 0;
                        for (ii = 0; ii < data_dong1.Tables[0].Rows.Count; ii++)
                        {
                            if (data_dong1.Tables[0].Rows[ii]["f_gbn"].ToString() == "2")
                            {
                                if (data_dong1.Tables[0].Rows[ii]["f_dong_name1"].ToString().IndexOf(ch1) != -1 || data_dong1.Tables[0].Rows[ii]["f_addr"].ToString().IndexOf(ch1) != -1)
                                {
                                    i = dataGridView4.Rows.Add();

                                    dataGridView4.Rows[i].Cells["f_bunho"].Value = data_dong1.Tables[0].Rows[ii]["f_bunho"].ToString();
                                    dataGridView4.Rows[i].Cells["f_dong_name1"].Value = data_dong1.Tables[0].Rows[ii]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[i].Cells["f_addr"].Value = data_dong1.Tables[0].Rows[ii]["f_addr"].ToString();
                                    dataGridView4.Rows[i].Cells["f_bungi"].Value = data_dong1.Tables[0].Rows[ii]["f_bungi"].ToString();
                                    dataGridView4.Rows[i].Cells["f_extra"].Value = data_dong1.Tables[0].Rows[ii]["f_extra"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lat"].Value = data_dong1.Tables[0].Rows[ii]["f_lat"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lng"].Value = data_dong1.Tables[0].Rows[ii]["f_lng"].ToString();
                                    dataGridView4.Rows[i].Cells["f_buildingbun1"].Value = data_dong1.Tables[0].Rows[ii]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[i].Cells["c_addr_name"].Value = data_dong1.Tables[0].Rows[ii]["c_addr_name"].ToString();
                                    dataGridView4.Rows[i].Cells["f_amt1"].Value = data_dong1.Tables[0].Rows[ii]["f_amt1"].ToString();
                                }
                            }
                        }
                    }
                    else if (v_R_FEE_YN == "3")
                    {
                        int i = 0;
                        int ii = 0;
                        for (ii = 0; ii < data_dong1.Tables[1].Rows.Count; ii++)
                        {
                            if (data_dong1.Tables[1].Rows[ii]["f_gbn"].ToString() == "2")
                            {
                                if (data_dong1.Tables[1].Rows[ii]["f_dong_name1"].ToString().IndexOf(ch1) != -1 || data_dong1.Tables[1].Rows[ii]["f_addr"].ToString().IndexOf(ch1) != -1)
                                {
                                    i = dataGridView4.Rows.Add();

                                    dataGridView4.Rows[i].Cells["f_bunho"].Value = data_dong1.Tables[1].Rows[ii]["f_bunho"].ToString();
                                    dataGridView4.Rows[i].Cells["f_dong_name1"].Value = data_dong1.Tables[1].Rows[ii]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[i].Cells["f_addr"].Value = data_dong1.Tables[1].Rows[ii]["f_addr"].ToString();
                                    dataGridView4.Rows[i].Cells["f_bungi"].Value = data_dong1.Tables[1].Rows[ii]["f_bungi"].ToString();
                                    dataGridView4.Rows[i].Cells["f_extra"].Value = data_dong1.Tables[1].Rows[ii]["f_extra"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lat"].Value = data_dong1.Tables[1].Rows[ii]["f_lat"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lng"].Value = data_dong1.Tables[1].Rows[ii]["f_lng"].ToString();
                                    dataGridView4.Rows[i].Cells["f_buildingbun1"].Value = data_dong1.Tables[1].Rows[ii]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[i].Cells["c_addr_name"].Value = data_dong1.Tables[1].Rows[ii]["c_addr_name"].ToString();
                                    dataGridView4.Rows[i].Cells["f_amt1"].Value = data_dong1.Tables[1].Rows[ii]["f_amt1"].ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        int i = 0;
                        int ii = 0;
                        for (ii = 0; ii < data_dong1.Tables[2].Rows.Count; ii++)
                        {
                            if (data_dong1.Tables[2].Rows[ii]["f_gbn"].ToString() == "2")
                            {
                                if (data_dong1.Tables[2].Rows[ii]["f_dong_name1"].ToString().IndexOf(ch1) != -1 || data_dong1.Tables[2].Rows[ii]["f_addr"].ToString().IndexOf(ch1) != -1)
                                {
                                    i = dataGridView4.Rows.Add();

                                    dataGridView4.Rows[i].Cells["f_bunho"].Value = data_dong1.Tables[2].Rows[ii]["f_bunho"].ToString();
                                    dataGridView4.Rows[i].Cells["f_dong_name1"].Value = data_dong1.Tables[2].Rows[ii]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[i].Cells["f_addr"].Value = data_dong1.Tables[2].Rows[ii]["f_addr"].ToString();
                                    dataGridView4.Rows[i].Cells["f_bungi"].Value = data_dong1.Tables[2].Rows[ii]["f_bungi"].ToString();
                                    dataGridView4.Rows[i].Cells["f_extra"].Value = data_dong1.Tables[2].Rows[ii]["f_extra"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lat"].Value = data_dong1.Tables[2].Rows[ii]["f_lat"].ToString();
                                    dataGridView4.Rows[i].Cells["f_lng"].Value = data_dong1.Tables[2].Rows[ii]["f_lng"].ToString();
                                    dataGridView4.Rows[i].Cells["f_buildingbun1"].Value = data_dong1.Tables[2].Rows[ii]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[i].Cells["c_addr_name"].Value = data_dong1.Tables[2].Rows[ii]["c_addr_name"].ToString();
                                    dataGridView4.Rows[i].Cells["f_amt1"].Value = data_dong1.Tables[2].Rows[ii]["f_amt1"].ToString();
                                }
                            }
                        }

                    }
                }
            }
            else
            {
                // data_dong2 rows are matched on the text alone, with no f_gbn or fee-table
                // choice.
                int i = 0;
                int ii = 0;
                for (ii = 0; ii < data_dong2.Tables[0].Rows.Count; ii++)
                {
                    if (data_dong2.Tables[0].Rows[ii]["f_dong_name1"].ToString().IndexOf(ch1) != -1 || data_dong2.Tables[0].Rows[ii]["f_addr"].ToString().IndexOf(ch1) != -1)
                    {
                        i = dataGridView4.Rows.Add();

                        dataGridView4.Rows[i].Cells["f_bunho"].Value = data_dong2.Tables[0].Rows[ii]["f_bunho"].ToString();
                        dataGridView4.Rows[i].Cells["f_dong_name1"].Value = data_dong2.Tables[0].Rows[ii]["f_dong_name1"].ToString();
                        dataGridView4.Rows[i].Cells["f_addr"].Value = data_dong2.Tables[0].Rows[ii]["f_addr"].ToString();
                        dataGridView4.Rows[i].Cells["f_bungi"].Value = data_dong2.Tables[0].Rows[ii]["f_bungi"].ToString();
                        dataGridView4.Rows[i].Cells["f_extra"].Value = data_dong2.Tables[0].Rows[ii]["f_extra"].ToString();
                        dataGridView4.Rows[i].Cells["f_lat"].Value = data_dong2.Tables[0].Rows[ii]["f_lat"].ToString();
                        dataGridView4.Rows[i].Cells["f_lng"].Value = data_dong2.Tables[0].Rows[ii]["f_lng"].ToString();
                        dataGridView4.Rows[i].Cells["f_buildingbun1"].Value = data_dong2.Tables[0].Rows[ii]["f_buildingbun1"].ToString();
                        dataGridView4.Rows[i].Cells["c_addr_name"].Value = data_dong2.Tables[0].Rows[ii]["c_addr_name"].ToString();
                        dataGridView4.Rows[i].Cells["f_amt1"].Value = data_dong2.Tables[0].Rows[ii]["f_amt1"].ToString();
                    }
                }
            }
            // When results exist, the first row is loaded through dataGridView4_CellClick with
            // null arguments, so that handler must not read them. No match clears the search box
            // and refocuses it for another try.
            dataGridView4.Columns["f_dong_name1"].Visible = true;
            if (dataGridView4.RowCount > 0)
            {
                dataGridView4_CellClick(null, null);
            }
            else
            {
                MessageBox.Show("검색 정보가 없습니다");
                T_CUST_ADDRDONGNM.Text = "";
                T_CUST_ADDRDONGNM.Focus();
                nDBConnection.Close();
                return;
            }

            nDBConnection.Close();

        }
        private void FrmMain_ResizeEnd(object sender, EventArgs e)
        {

        }

        private void t4_Click(object sender, EventArgs e)
        {

        }



        /// <summary>
        /// Selecting all on click lets the next keystroke replace the previous search text.
        /// </summary>
        private void T_CUST_ADDRDONGNM_MouseClick(object sender, MouseEventArgs e)
        {
            T_CUST_ADDRDONGNM.SelectAll();
        }

        /// <summary>
        /// The search runs each time focus leaves the box, whether by Enter, Tab or a mouse click
        /// elsewhere.
        /// </summary>
        private void T_CUST_ADDRDONGNM_Leave(object sender, EventArgs e)
        {
                CUST_donginq();
        }

        private void radioButton3_ClientSizeChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches to address mode "2": clears v_bunho, reloads through dataview1, then reloads
        /// dataGridView2's row through its CellClick handler with null arguments.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
           
            v_bunho = "";
            v_ADDR_YN = "2";

            dataview1();
            dataGridView2_CellClick(null, null);
        }

        /// <summary>
        /// Same as radioButton2_Click but sets v_ADDR_YN to "1". cid_select also calls it directly
        /// for rows with the marker F_GBN.
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e)
        {
 
            v_bunho = "";
            v_ADDR_YN = "1";

            dataview1();
            dataGridView2_CellClick(null, null);
        }

        /// <summary>
        /// Lets only digits and backspace into the amount box. button117_Click still strips commas
        /// and parses the amount itself.
        /// </summary>
        private void T_KISA_AMT_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != Convert.ToChar(Keys.Back)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Moves part of the store's balance to the kisa in vv_KISA_SEQ. It returns silently when
        /// no kisa is set. The amount must parse, be at least 1 and be no more than 50000. For
        /// example, "50,000" passes and "50,001" is rejected.
        /// </summary>
        private void button117_Click(object sender, EventArgs e)
        {
            if (vv_KISA_SEQ == "")
            {
                return;
            }   
            // Commas are stripped, so "1,500" becomes "1500". This stripped text, not the parsed
            // double, is what goes into the SQL below.
            string strAMT = T_KISA_AMT.Text.Replace(",", "");

            if (strAMT == "")
            {
                MessageBox.Show("송금액을 입력하세요");
                T_KISA_AMT.Focus();
            }
            else if (!double.TryParse(strAMT, out double amt) || amt < 1)
            {
                MessageBox.Show("송금액을 입력하세요");
                T_KISA_AMT.Focus();
            }
            else if (Convert.ToDouble(strAMT) > 50000)
            {
                MessageBox.Show("송금액을 50000원 이하로 입력하세요");
                T_KISA_AMT.Focus();
            }
            else
            {
                String sql = "";
                DBCONN nDBConnection = new DBCONN();
                DataSet nDataSet = new DataSet();

                nDBConnection.Open();

                sql = "";
                sql = " select isnull(F_CUST_AMT1,0) as f_cust_amt   ";
                sql += " from N_CUSTOMER with(nolock)";
                // F_CUST_AMT1 is read for the store in v_SEQ, with NULL taken as 0. If no row
                // comes back, v_cust_amt keeps whatever value it held before.
                sql = sql + " where f_seq = '" + v_SEQ + "' ";

                nDataSet = nDBConnection.GetDataSet(sql);
                if (nDataSet.Tables[0].Rows.Count > 0)
                {
                    v_cust_amt = nDataSet.Tables[0].Rows[0]["f_cust_amt"].ToString();
                }

                // The transfer stops when the balance is below the amount. For example, a balance
                // of 30000 allows 20000 but not 40000.
                if (Convert.ToDouble(v_cust_amt) < Convert.ToDouble(strAMT))
                {
                    MessageBox.Show("적립금이 송금액보다 작아서 송금할수없습니다");
                    T_KISA_AMT.Focus();
                    nDBConnection.Close();
                    return;
                }

                String kisaBIGO = "";
                String storeBIGO = "";

                // Memo texts for both ledger rows. Apostrophes are doubled so the names stay
                // inside their SQL quotes.
                kisaBIGO = (v_CUST_COMPNM + " 상점에서 기사송금").Replace("'", "''");
                storeBIGO = (label53.Text + " 기사송금").Replace("'", "''");
                String recvNM = v_CUST_COMPNM.Replace("'", "''");

                // One batch of four statements. First, an N_ALLOWANCE row with F_GBN '1' credits
                // the kisa. Then N_KISA.F_KISA_AMT is raised by the amount. Next, an N_ALLOWANCE
                // row with F_GBN '2' records the amount as negative (strAMT*-1) for the store.
                // Last, N_CUSTOMER.F_CUST_AMT1 is lowered by the same amount. Example: a balance
                // of 30000 and a transfer of 20000 leave the store at 10000, and the kisa total
                // rises by 20000.
                sql = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM,f_delvgbn,F_VAT,F_FEE,F_SAMT,F_TAX,F_TAX1,F_CURAMT) values";

                sql = sql + " ('1','" + vv_KISA_SEQ + "','" + strAMT + "','" + kisaBIGO + "',convert(varchar,getdate(),112),'','" + recvNM + "','','0','0','" + strAMT + "','0','0','" + strAMT + "')";

                sql = sql + " update N_KISA set F_KISA_AMT = isnull(F_KISA_AMT,0) + '" + strAMT + "'";
                sql = sql + " where F_SEQ = '" + vv_KISA_SEQ + "'";


                sql += " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,f_delvgbn,F_VAT,F_FEE,F_SAMT,F_CURAMT,F_RECVSEQ,F_RECVNM) values";
                sql = sql + " ('2','" + v_SEQ + "'," + strAMT + "*-1,'" + storeBIGO + "',convert(varchar,getdate(),112),'Y','0','0','" + strAMT + "','" + strAMT + "','','" + recvNM + "')";

                sql = sql + " update N_CUSTOMER set F_CUST_AMT1 = isnull(F_CUST_AMT1,0) - '" + strAMT + "'";
                sql = sql + " where F_SEQ = '" + v_SEQ + "'";

                nDBConnection.ExecuteSQL(sql);

                nDBConnection.Close();

                MessageBox.Show("송금되었습니다");
            }
        }


        private void sp3_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

        }
        /// <summary>
        /// Handles a number from the multicid control. Unlike SetText1, it does not marshal with
        /// Invoke, strip a character, sleep or clear T_CUST_HPNO. It touches controls directly, so
        /// it must be called on the UI thread. cid_select runs each time but returns early if a
        /// phone, bungi or dongho is still in the form.
        /// </summary>
        public void SetText2(string value)
        {
            string cidValue = "";

            T_SEQ.Text = "";
            button6.Text = "콜주문";
            cidValue = value;
            if (cidValue != "")
            {
                DBCONN nDBConnection2 = new DBCONN();
                nDBConnection2.Open();
                // Logs the number through the same stored procedure as SetText1. Apostrophes are
                // doubled, but the value is not trimmed.
                string sSql1 = "  exec [dbo].[pr_callcid_insert] '" + cidValue.Replace("'", "''") + "', '" + v_BRAN_CD + "', '" + v_SEQ + "'";
                nDBConnection2.ExecuteSQL(sSql1);
                nDBConnection2.Close();
                txtUse1.AppendText(cidValue.Trim() + "\n");
                button41_Click(null, null);
                cid_select();
            }
            

        }
        private void axMulticid1_RingEvent_1(object sender, _DMulticidEvents_RingEventEvent e)
        {
            

        }

        /// <summary>
        /// Drops the first four characters of the control's message and passes the rest on. For
        /// example, "ABCD0212345678" becomes "0212345678". A message shorter than four characters
        /// makes Substring throw.
        /// </summary>
        private void axMulticid1_CidMsgRx_1(object sender, _DMulticidEvents_CidMsgRxEvent e)
        {
            string cidValue = e.cidMsg.ToString().Substring(4, e.cidMsg.ToString().Length - 4);
            SetText2(cidValue);
           
        }




       
    }
}
