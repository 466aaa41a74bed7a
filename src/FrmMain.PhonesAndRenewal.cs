/*
 * Handles a group of main-form events: it turns a month choice into a date range, switches between
 * settlement grids and exports the visible one to Excel, lists and blanks a customer's stored
 * phone numbers, stores a voice flag in the registry, toggles a map page, edits an item list, and
 * renews a monthly contract. Several handlers work as pairs. button95 and button93 choose the
 * visible grid, and button102 reads that visibility to pick an export. button97 fills
 * dataGridView12 with keys that button98 turns back into a column to clear. The history rows that
 * button43_Click_1 tags with 'x' are the rows amtinq1_exl later selects. Each handler builds SQL
 * by string concatenation and opens and closes its own DBCONN.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Text;
using System.Windows.Forms;
using System.Management;
using System.Media;
using Microsoft.Win32;

namespace CUSTPOS
{
    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal by doubling each apostrophe,
        /// so O'Neil becomes O''Neil. A null value becomes an empty string, so the caller still
        /// gets a literal, but an empty one ('').
        /// </summary>
        private static string QuoteSqlValue(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Sets T_REGDTEKB to the first day and T_REGDTEKB1 to the last day of the month chosen in
        /// s_month, keeping the year that T_REGDTEKB already shows.
        /// </summary>
        private void s_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the count field is zero the handler does nothing, so the date boxes keep their
            // values.
            if (count == 0)
            {
                return;
            }
            // The year is read from the first four characters of the start box's text, and it is
            // passed to GetLastDayOfMonth. The year placed in the new dates comes from the box's
            // Value instead, formatted as yyyyMMdd.
            int iYear = Convert.ToInt32(T_REGDTEKB.Text.Substring(0, 4));
            string strRow = "";
            string strRow1 = "";
            string strRow2 = "";
            // Only the labels 1월 to 12월 match a case. Any other text leaves both date boxes
            // unchanged.
            switch (s_month.Text)
            {
                case "1월":
                    s_month.SelectedIndex = 0;
                    // For February with a start date in 2024, the start text becomes 2024-02-01
                    // and the end text becomes 2024-02- followed by the day that GetLastDayOfMonth
                    // returns.
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("1")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "01" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "01" + "-" + strRow2;
                    // Both strings are built from the start box's year before either box is
                    // written, so changing the start text first cannot change the year used for
                    // the end date.
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "2월":
                    s_month.SelectedIndex = 1;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("2")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "02" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "02" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "3월":
                    s_month.SelectedIndex = 2;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("3")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "03" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "03" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "4월":
                    s_month.SelectedIndex = 3;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("4")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "04" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "04" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "5월":
                    s_month.SelectedIndex = 4;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("5")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "05" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "05" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "6월":
                    s_month.SelectedIndex = 5;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("6")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "06" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "06" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "7월":
                    s_month.SelectedIndex = 6;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("7")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "07" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "07" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "8월":
                    s_month.SelectedIndex = 7;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("8")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "08" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "08" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "9월":
                    s_month.SelectedIndex = 8;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("9")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "09" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "09" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "10월":
                    s_month.SelectedIndex = 9;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("10")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "10" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "10" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "11월":
                    s_month.SelectedIndex = 10;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("11")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "11" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "11" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
                case "12월":
                    s_month.SelectedIndex = 11;
                    strRow2 = GetLastDayOfMonth(iYear, System.Convert.ToInt32("12")).ToString();
                    strRow = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "12" + "-01";
                    strRow1 = T_REGDTEKB.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "12" + "-" + strRow2;
                    T_REGDTEKB.Text = strRow;
                    T_REGDTEKB1.Text = strRow1;
                    break;
            }
        }

        /// <summary>
        /// Shows only dataGridView10 before loading it with amtinq1. button102 later checks which
        /// grid is visible to decide which export to run.
        /// </summary>
        private void button95_Click(object sender, EventArgs e)
        {
            //정산
            dataGridView11.Visible = false;
            dataGridView14.Visible = false;
            dataGridView15.Visible = false;
            dataGridView10.Visible = true;
            amtinq1();
        }

        /// <summary>
        /// Shows only dataGridView11 before loading it with amtinq2. The visibility flag is what
        /// routes button102 to amtinq2_exl.
        /// </summary>
        private void button93_Click(object sender, EventArgs e)
        {
            //수수료
            dataGridView10.Visible = false;
            dataGridView14.Visible = false;
            dataGridView15.Visible = false;
            dataGridView11.Visible = true;
            amtinq2();
        }

        private void panel12_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Only runs when a customer phone number is present. It switches tabControl2 to its fourth
        /// tab, copies the number into textBox12, and runs button25_Click directly. Because it
        /// passes null sender and args, that handler must not rely on them.
        /// </summary>
        private void button96_Click(object sender, EventArgs e)
        {
            if (T_CUST_HPNO.Text != "")
            {
                tabControl2.SelectedIndex = 3;
                textBox12.Text = T_CUST_HPNO.Text;
                button25_Click(null, null);
            }

        }

        private void button111_Click(object sender, EventArgs e)
        {
            panel34.Visible = false;
        }

        /// <summary>
        /// Opens panel34 and lists each non-empty phone field of the customer whose seq is in the
        /// current row of dataGridView6.
        /// </summary>
        private void button97_Click(object sender, EventArgs e)
        {
            panel34.Visible = true;
            // The grid is cleared first, so a reload after a delete shows only what is still
            // stored.
            dataGridView12.Rows.Clear();

            DBCONN D1 = new DBCONN();
            D1.Open();

            string strSql;
            string strSeq = dataGridView6.CurrentRow.Cells["F_SEQ1"].Value.ToString();

            // Every phone column goes through isnull before FN_HANDPH, so a NULL column is passed
            // to the function as an empty string.
            strSql = " select [dbo].[FN_HANDPH](isnull(a.f_cust_telno,'')) as f_cust_telno,[dbo].[FN_HANDPH](isnull(a.f_cust_hpno1,'')) as f_cust_hpno1,[dbo].[FN_HANDPH](isnull(a.f_cust_hpno2,'')) as f_cust_hpno2,[dbo].[FN_HANDPH](isnull(a.f_cust_hpno3,'')) as f_cust_hpno3,[dbo].[FN_HANDPH](isnull(a.f_cust_hpno4,'')) as f_cust_hpno4, ";
            strSql += " [dbo].[FN_HANDPH](isnull(a.f_cust_hpno5,'')) as f_cust_hpno5,[dbo].[FN_HANDPH](isnull(a.f_cust_hpno6,'')) as f_cust_hpno6,[dbo].[FN_HANDPH](isnull(a.f_cust_hpno7,'')) as f_cust_hpno7,[dbo].[FN_HANDPH](isnull(a.f_cust_hpno8,'')) as f_cust_hpno8,[dbo].[FN_HANDPH](isnull(a.f_cust_hpno9,'')) as f_cust_hpno9 ";
            strSql += " from N_CUSTOMER_CUST a with(nolock)  ";

            strSql += " where a.seq = '" + QuoteSqlValue(strSeq) + "'";

            DataSet dswait = D1.GetDataSet(strSql);
            if (dswait.Tables[0].Rows.Count > 0)
            {
                int k = 0;
                // The where clause matches one seq, so this loop normally runs once. Each
                // non-empty value adds its own grid row.
                for (int i = 0; i < dswait.Tables[0].Rows.Count; i++)
                {
                    if (dswait.Tables[0].Rows[i]["f_cust_telno"].ToString() != "")
                    {
                        // The cbun cell stores a key for the source column: the column name for
                        // the telephone field, or the digit 1 to 9 for the numbered phone columns.
                        // button98 reads this key back to build its update. For a customer with
                        // only f_cust_telno and f_cust_hpno3 filled, the grid gets two rows, with
                        // cbun values f_cust_telno and 3.
                        k = dataGridView12.Rows.Add();
                        dataGridView12.Rows[k].Cells["cbun"].Value = "f_cust_telno";
                        dataGridView12.Rows[k].Cells["f_cbun"].Value = dswait.Tables[0].Rows[i]["f_cust_telno"].ToString();
                    }
                    if (dswait.Tables[0].Rows[i]["f_cust_hpno1"].ToString() != "")
                    {
                        k = dataGridView12.Rows.Add();
                        dataGridView12.Rows[k].Cells["cbun"].Value = "1";
                        dataGridView12.Rows[k].Cells["f_cbun"].Value = dswait.Tables[0].Rows[i]["f_cust_hpno1"].ToString();
                    }
                    if (dswait.Tables[0].Rows[i]["f_cust_hpno2"].ToString() != "")
                    {
                        k = dataGridView12.Rows.Add();
                        dataGridView12.Rows[k].Cells["cbun"].Value = "2";
                        dataGridView12.Rows[k].Cells["f_cbun"].Value = dswait.Tables[0].Rows[i]["f_cust_hpno2"].ToString();
                    }
                    if (dswait.Tables[0].Rows[i]["f_cust_hpno3"].ToString() != "")
                    {
                        k = dataGridView12.Rows.Add();
                        dataGridView12.Rows[k].Cells["cbun"].Value = "3";
                        dataGridView12.Rows[k].Cells["f_cbun"].Value = dswait.Tables[0].Rows[i]["f_cust_hpno3"].ToString();
                    }
                    if (dswait.Tables[0].Rows[i]["f_cust_hpno4"].ToString() != "")
                    {
                        k = dataGridView12.Rows.Add();
                        dataGridView12.Rows[k].Cells["cbun"].Value = "4";
                        dataGridView12.Rows[k].Cells["f_cbun"].Value = dswait.Tables[0].Rows[i]["f_cust_hpno4"].ToString();
                    }
                    if (dswait.Tables[0].Rows[i]["f_cust_hpno5"].ToString() != "")
                    {
                        k = dataGridView12.Rows.Add();
                        dataGridView12.Rows[k].Cells["cbun"].Value = "5";
                        dataGridView12.Rows[k].Cells["f_cbun"].Value = dswait.Tables[0].Rows[i]["f_cust_hpno5"].ToString();
                    }
                    if (dswait.Tables[0].Rows[i]["f_cust_hpno6"].ToString() != "")
                    {
                        k = dataGridView12.Rows.Add();
                        dataGridView12.Rows[k].Cells["cbun"].Value = "6";
                        dataGridView12.Rows[k].Cells["f_cbun"].Value = dswait.Tables[0].Rows[i]["f_cust_hpno6"].ToString();
                    }
                    if (dswait.Tables[0].Rows[i]["f_cust_hpno7"].ToString() != "")
                    {
                        k = dataGridView12.Rows.Add();
                        dataGridView12.Rows[k].Cells["cbun"].Value = "7";
                        dataGridView12.Rows[k].Cells["f_cbun"].Value = dswait.Tables[0].Rows[i]["f_cust_hpno7"].ToString();
                    }
                    if (dswait.Tables[0].Rows[i]["f_cust_hpno8"].ToString() != "")
                    {
                        k = dataGridView12.Rows.Add();
                        dataGridView12.Rows[k].Cells["cbun"].Value = "8";
                        dataGridView12.Rows[k].Cells["f_cbun"].Value = dswait.Tables[0].Rows[i]["f_cust_hpno8"].ToString();
                    }
                    if (dswait.Tables[0].Rows[i]["f_cust_hpno9"].ToString() != "")
                    {
                        k = dataGridView12.Rows.Add();
                        dataGridView12.Rows[k].Cells["cbun"].Value = "9";
                        dataGridView12.Rows[k].Cells["f_cbun"].Value = dswait.Tables[0].Rows[i]["f_cust_hpno9"].ToString();
                    }
                }
            }
            D1.Close();
        }

        /// <summary>
        /// Clears the phone column that the selected dataGridView12 row came from, on the customer
        /// selected in dataGridView6. It then refreshes the list.
        /// </summary>
        private void button98_Click(object sender, EventArgs e)
        {
            // Both grids need a current row, because the seq and the column key are read from
            // them.
            if (dataGridView6.CurrentRow == null || dataGridView12.CurrentRow == null) return;
            DBCONN D1 = new DBCONN();
            D1.Open();

            string strSql;
            string strSeq = dataGridView6.CurrentRow.Cells["F_SEQ1"].Value.ToString();

            string s = dataGridView12.CurrentRow.Cells["cbun"].Value.ToString();

            // Exactly one branch below adds a set clause. The cbun key decides which column is set
            // to an empty string, for example key 5 clears f_cust_hpno5.
            strSql = " update N_CUSTOMER_CUST set ";
            if (s == "f_cust_telno")
            {
                strSql += " f_cust_telno = ''";
            }
            if (s == "1")
            {
                strSql += " f_cust_hpno1 = ''";
            }
            if (s == "2")
            {
                strSql += " f_cust_hpno2 = ''";
            }
            if (s == "3")
            {
                strSql += " f_cust_hpno3 = ''";
            }
            if (s == "4")
            {
                strSql += " f_cust_hpno4 = ''";
            }
            if (s == "5")
            {
                strSql += " f_cust_hpno5 = ''";
            }
            if (s == "6")
            {
                strSql += " f_cust_hpno6 = ''";
            }
            if (s == "7")
            {
                strSql += " f_cust_hpno7 = ''";
            }
            if (s == "8")
            {
                strSql += " f_cust_hpno8 = ''";
            }
            if (s == "9")
            {
                strSql += " f_cust_hpno9 = ''";
            }

            strSql += " where seq = '" + QuoteSqlValue(strSeq) + "'";

            D1.ExecuteSQL(strSql);
            D1.Close();
            // Rebuilds the phone list through button97_Click, so the cleared number disappears and
            // panel34 stays open.
            button97_Click(null, null);
        }

        /// <summary>
        /// Saves the checkbox state as the string 1 or 0 under VOICE in HKEY_CURRENT_USER\ResCust.
        /// CreateSubKey opens the key, or creates it on first use, so no separate existence check
        /// is needed.
        /// </summary>
        private void checkBox5_Click(object sender, EventArgs e)
        {
            if (this.checkBox5.Checked)
            {
                RegistryKey myKey = Registry.CurrentUser.CreateSubKey("ResCust");
                myKey.SetValue("VOICE", "1");
                myKey.Close();
            }
            else
            {
                RegistryKey myKey = Registry.CurrentUser.CreateSubKey("ResCust");
                myKey.SetValue("VOICE", "0");
                myKey.Close();
            }
        }

        /// <summary>
        /// The button's caption also stores the toggle state. The view-map caption brings the
        /// browser forward and loads the map, while any other caption sends the browser back and
        /// restores that caption.
        /// </summary>
        private void button99_Click(object sender, EventArgs e)
        {
            if (button99.Text == "지도보기")
            {
                webBrowser1.BringToFront();
                // Fixed coordinates, an empty person value and position 3 are posted with every
                // request. Only the address changes, built from f_addr2 and f_addr2_d joined by a
                // space.
                string s_lat = "37.555244";
                string s_lng = "126.970882";
                string strperson = "";
                string position = "3";
                string address = "";
                address = f_addr2.Text + " " + f_addr2_d.Text;

                // Posts the fields as a UTF-8 form body, with the content type header passed
                // separately so the page reads them as form fields.
                webBrowser1.Navigate("http://maps.example/gmap/gmapdelv.php", "", Encoding.UTF8.GetBytes("address=" + address + "&strperson=" + strperson + "&position=" + position + "&s_lat=" + s_lat + "&s_lng=" + s_lng), "Content-Type: application/x-www-form-urlencoded");

                button99.Text = "지도닫기";
            }
            else
            {
                webBrowser1.SendToBack();
                button99.Text = "지도보기";
            }

        }

        private void T_SEQ_TextChanged(object sender, EventArgs e)
        {

        }
        

        private void button101_Click(object sender, EventArgs e)
        {
            panel36.Visible = false;
        }

        /// <summary>
        /// Clicking the label opens panel36, and button101 closes it again.
        /// </summary>
        private void label15_Click(object sender, EventArgs e)
        {
            panel36.Visible = true;
        }

        /// <summary>
        /// Removes the selected row from dataGridView13, then rebuilds the item summary and total
        /// from the rows that remain.
        /// </summary>
        private void button100_Click(object sender, EventArgs e)
        {
            if (dataGridView13.RowCount>0)
            {
                // Removes the first selected row. This assumes the grid has a row selected
                // whenever it has rows.
                dataGridView13.Rows.RemoveAt(dataGridView13.SelectedRows[0].Index);
                string Row1;
                Row1 = "";
                double iSum1 = 0;
                // Each remaining name is prefixed with ^, and amounts are summed after their
                // thousands separators are removed. Rows A at 1,500 and B at 2,000 give ^A^B and
                // 3500. If no rows remain, the loop is skipped, giving an empty summary and a
                // total of 0.
                for (int i = 0; i < dataGridView13.Rows.Count; i++)
                {
                    Row1 = Row1 + "^" + dataGridView13.Rows[i].Cells["v_goodsnm"].Value.ToString();
                    iSum1 = iSum1 + System.Convert.ToDouble(dataGridView13.Rows[i].Cells["v_amt"].Value.ToString().Replace(",", ""));
                }
                textBox1.Text = Row1;
                T_FOOD_AMT.Text = System.Convert.ToString(iSum1);
            }
        }

        /// <summary>
        /// Renews a monthly contract for the current customer, but only when v_R_CONTRACT_CTD is 2.
        /// isStop stays true for the whole run and is reset on both the early return and the normal
        /// exit.
        /// </summary>
        private void button43_Click_1(object sender, EventArgs e)
        {
            isStop = true;
            if (v_R_CONTRACT_CTD == "2")
            {
                string strSql = "";
                DBCONN D1 = new DBCONN();
                D1.Open();
                // cnt is the number of contract calls bought minus the number used, with NULLs
                // counted as zero. The monthly fee is read in the same query.
                strSql = " select isnull(R_CONTRACT_CALLCNT,0)-isnull(R_CONTRACT_USECNT,0) as cnt,isnull(R_MON_FEE,0) as R_MON_FEE    ";
                strSql += " from n_customer with(nolock)";
                strSql = strSql + " where f_seq = '" + QuoteSqlValue(v_SEQ) + "'";
                DataSet dswait = D1.GetDataSet(strSql);
                if (dswait.Tables[0].Rows.Count > 0)
                {
                    // The fee is stored before the cnt check, so the renewal below uses it. If no
                    // customer row is found, v_R_MON_FEE keeps whatever value it held before.
                    v_R_MON_FEE = dswait.Tables[0].Rows[0]["R_MON_FEE"].ToString();
                    // Renewal is refused while any calls remain, which is any cnt other than 0.
                    // The refusal closes the connection and clears isStop before returning.
                    if (dswait.Tables[0].Rows[0]["cnt"].ToString() != "0")
                    {
                        MessageBox.Show("사용가능 계약콜이 있습니다");
                        isStop = false;
                        D1.Close();
                        return;
                    }
                }
                D1.ExecuteSQL(strSql);
                D1.Close();
            }

            if (v_R_CONTRACT_CTD == "2")
            {
                FrmContract frmwaitA = new FrmContract();
                frmwaitA.ShowDialog(this);
                // The database is only changed when the contract dialog reports p_End as Y.
                // Cancelling the dialog still reaches the button7_Click refresh below.
                if (frmwaitA.p_End == "Y")
                {
                    string strSql1 = "";
                    DBCONN D11 = new DBCONN();
                    D11.Open();
                    // Resets the used-call count and subtracts the fee from f_cust_amt1. It also
                    // sets the contract start to today in yyyymmdd form, from SQL Server style
                    // 112.
                    strSql1 = " UPDATE n_customer set R_CONTRACT_USECNT = 0 ";
                    strSql1 = strSql1 + " ,f_cust_amt1 = isnull(f_cust_amt1,0) - '" + QuoteSqlValue(v_R_MON_FEE) + "'";
                    strSql1 += " ,R_CONTRACT_DTES = convert(varchar,getdate(),112) ";
                    // The end date is normally the same day next month. From day 29 onward it is
                    // instead the first day of the month after next. On 2024-01-30, dateadd gives
                    // 2024-03-30, which is cut to 202403 and becomes 20240301. On 2024-01-15 the
                    // end date is 20240215. The day comparison works as a string comparison
                    // because style 112 always gives a two-digit day.
                    strSql1 += " ,R_CONTRACT_DTEE = case when substring(convert(varchar,getdate(),112),7,2) > '28' then substring(convert(varchar,dateadd(m,2,getdate()),112),1,6)+'01'  else  convert(varchar,dateadd(m,1,getdate()),112)  end ";
                    // R_MINUS_DTE is set to the day of the month, or to 1 when the day is past 28,
                    // which matches the case used for the end date.
                    strSql1 += " ,R_MINUS_DTE = convert(numeric,case when substring(convert(varchar,getdate(),112),7,2) > '28' then '1' else substring(convert(varchar,getdate(),112),7,2)  end) ";
                    strSql1 = strSql1 + " where f_seq = '" + QuoteSqlValue(v_SEQ) + "'";

                    // The same fee is added to the branch balance for v_BRAN_CD. It is sent as a
                    // quoted string, so SQL Server converts it to a number during the addition.
                    strSql1 = strSql1 + " update n_company set f_bran_amt = isnull(f_bran_amt,0) + '" + QuoteSqlValue(v_R_MON_FEE) + "'";
                    strSql1 = strSql1 + " where f_BRAN_CD = '" + QuoteSqlValue(v_BRAN_CD) + "'";

                    // Records the fee in the branch history with f_etc4 set to x. amtinq1_exl
                    // selects the history rows with this marker as its fee entries.
                    strSql1 += " INSERT INTO N_BRAN_AMTHIS (f_order_dte,f_bran_cd,o_seq,F_ORDER_RATE,F_KISA_FEE,F_ORDER_TOTFEE,F_BIGO,f_etc4) VALUES ";
                    strSql1 = strSql1 + " \t\t(convert(varchar,getdate(),112),'" + QuoteSqlValue(v_BRAN_CD) + "','" + QuoteSqlValue(v_SEQ) + "','" + QuoteSqlValue(v_R_MON_FEE) + "','" + QuoteSqlValue(v_R_MON_FEE) + "','" + QuoteSqlValue(v_R_MON_FEE) + "','" + QuoteSqlValue(v_CUST_COMPNM) + "' + ' 월회비입금 ','x') ";


                    // The customer update, the company update and the history insert go to the
                    // server as one batch of statements separated by spaces.
                    D11.ExecuteSQL(strSql1);
                    D11.Close();
                }
                button7_Click(null, null);
            }
            isStop = false;
        }

        /// <summary>
        /// Runs the export for every grid that is visible. Each check stands alone, so two visible
        /// grids would produce two exports.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            if (dataGridView10.Visible)
            {
                amtinq1_exl();
            }
            if (dataGridView11.Visible)
            {
                amtinq2_exl();
            }
            if (dataGridView14.Visible)
            {
                amtinq3_exl();
            }
            if (dataGridView15.Visible)
            {
                amtinq4_exl();
            }
        }
        /// <summary>
        /// Exports the current customer's ledger for the period set in T_REGDTEKB to T_REGDTEKB1 as
        /// an Excel file. The ledger is a union of five sources, each tagged with a gbn number from
        /// 5 to 1.
        /// </summary>
        private void amtinq1_exl()
        {
            DBCONN D1 = new DBCONN();
            D1.Open();
            // The seq is quoted once here and reused in every branch of the union. The dates are
            // formatted as yyyyMMdd and placed into the SQL directly.
            string strSeq = QuoteSqlValue(v_SEQ);
            string strSql;
            // The outer select renames columns to Korean headers, and these headers become the
            // column titles in the exported sheet.
            strSql = " select a.f_order_dte as 정산일자,a.f_dte as 접수일자,a.f_cust_compnm as 회사명   ";
            strSql += " ,a.f_cust_prs as  사용자,a.f_cust_addr1 as 출발지,a.f_cust_addr2 as 도착지주소,a.F_KISA_FEE as 배달비,a.f_order_rate as 수수료    ";
            strSql += " ,a.inamt as 입금,a.outamt as 출금,a.addamt as 적립금,a.F_ETC4 as 결제   ";
            strSql += " ,a.f_kisanm,a.bigo as bigo1,a.F_BRAN_CDNM as F_BRAN_CDNM1,a.K_BRAN_CDNM as K_BRAN_CDNM1,a.F_ORDER_GBN as F_ORDER_GBN1,a.kisaseq    ";
            strSql += " from     ";
            // Every union branch must return the same columns in the same order. Adding a column
            // means adding it to all five branches.
            strSql += " (select 5 as gbn,    b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,convert(datetime,dateadd(hour,29,[dbo].[FN_CONDTE](a.F_CAC_DTE)))  as f_order_dte     ";
            strSql += " ,''  as f_dte    ,'' as f_cust_compnm    ,'' as f_cust_prs    ,'' as f_cust_addr1    ,'전일적립금' as f_cust_addr2    ,'0' as F_KISA_FEE    ,'0' as f_order_rate     ";
            strSql += " ,'0' as inamt    ,'0' as  outamt    ,'0' as F_ORDER_TFEE    ,a.F_BRAN_AMT as addamt    ,'' as   F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            strSql += " ,'' as bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            strSql += " from n_customer_acc a with(nolock)     ";
            strSql += " join n_customer b with(nolock)  on a.f_seq = b.f_seq     ";
            strSql += " where  a.F_CAC_DTE between dateadd(dd,-1, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') and dateadd(dd,-1, '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')   ";
            strSql += " and a.f_seq = '" + strSeq + "'";
            strSql += " union all    ";
            // The gbn 4 branch lists orders of this customer whose n_order1 row has f_gbn Y and
            // whose status is 16. The order total is counted as an outflow only when R_SALE_METHOD
            // is 1.
            strSql += " select 4 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            strSql += " ,c.f_cust_compnm as f_cust_compnm    ,c.f_cust_prs as f_cust_prs    ,c.f_cust_addrdongnm1 as f_cust_addr1    ,c.f_cust_addr2 as f_cust_addr2     ";
            strSql += " ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE    ,isnull(c.f_order_rate,0) as f_order_rate    ,0  as inamt    ,case when a.R_SALE_METHOD = '1'  then a.F_ORDER_TFEE else 0 end as  outamt    ,c.F_ORDER_TFEE    ,0 as addamt     ";
            strSql += " ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4    ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2    ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1     ";
            strSql += " ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm    ,'배달대행비'+' ('+[dbo].[FN_CONDTE](c.f_order_dte)+')' as  bigo    ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM     ";
            strSql += " ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM    ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN    ,d.f_seq as  kisaseq     ";
            strSql += " from n_order1 a with(nolock)     ";
            strSql += " join n_order c with(nolock)  on c.f_seq = a.f_seq ";
            strSql += " join n_customer b with(nolock)  on c.f_customer_seq = b.f_seq   and c.f_customer_seq = '" + strSeq + "'   ";
            strSql += " join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq     ";
            strSql += " where  a.f_order_dte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'  and c.f_status = '16' and a.f_gbn = 'Y'   ";
            strSql += " union all    ";
            // The gbn 3 branch repeats the gbn 4 branch for f_gbn C, so its amount is counted as
            // an inflow instead of an outflow.
            strSql += " select 3 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte ";
            strSql += " ,c.f_cust_compnm as f_cust_compnm    ,c.f_cust_prs as f_cust_prs    ,c.f_cust_addrdongnm1 as f_cust_addr1    ,c.f_cust_addr2 as f_cust_addr2     ";
            strSql += " ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE    ,isnull(c.f_order_rate,0) as f_order_rate    ,case when a.R_SALE_METHOD = '1'  then a.F_ORDER_TFEE else 0 end  as inamt    ,0 as  outamt    ,c.F_ORDER_TFEE    ,0 as addamt     ";
            strSql += " ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4    ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2    ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1     ";
            strSql += " ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm    ,'배달대행비 취소'+' ('+[dbo].[FN_CONDTE](c.f_order_dte)+')' as  bigo    ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM     ";
            strSql += " ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM    ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN    ,d.f_seq as  kisaseq     ";
            strSql += " from n_order1 a with(nolock)     ";
            strSql += " join n_order c with(nolock)  on c.f_seq = a.f_seq ";
            strSql += " join n_customer b with(nolock)  on c.f_customer_seq = b.f_seq   and c.f_customer_seq = '" + strSeq + "'   ";
            strSql += " join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq     ";
            strSql += " where  a.f_order_dte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'  and c.f_status = '16' and a.f_gbn = 'C'   ";
            strSql += " union all    ";
            // The gbn 2 branch takes adjustments from N_ALLOWANCE with F_GBN 2 and splits them by
            // sign. An amount of 5000 becomes inflow 5000, and an amount of -3000 becomes outflow
            // 3000.
            strSql += " select 2 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,''  as f_dte    ,'' as f_cust_compnm     ";
            strSql += " ,'' as f_cust_prs    ,'' as f_cust_addr1    ,'' as f_cust_addr2    ,'0' as F_KISA_FEE    ,'0' as f_order_rate  ";
            strSql += " ,case when a.f_amt > 0 then a.f_amt else 0 end    as inamt  ";
            strSql += " ,case when a.f_amt > 0 then 0 else a.f_amt*-1 end as outamt     ";
            strSql += " ,'0' as F_ORDER_TFEE    ,0 as addamt    ,'' as   F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            strSql += " ,a.F_BIGO + ' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            strSql += " from N_ALLOWANCE a with(nolock)    join n_customer b with(nolock)  on a.f_seq = b.f_seq    where  a.f_regdte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.f_seq = '" + strSeq + "' and a.F_GBN='2'    ";
            strSql += " union all    ";
            // The gbn 1 branch lists the fee history rows marked x, which button43_Click_1 writes,
            // and treats F_ORDER_RATE as the outflow.
            strSql += " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](a.f_order_dte)   as f_dte     ";
            strSql += " ,'' as f_cust_compnm    ,'' as f_cust_prs    ,'' as f_cust_addr1    ,''  as f_cust_addr2    ,'0' as F_KISA_FEE   ";
            strSql += " ,a.F_ORDER_RATE as f_order_rate    ";
            strSql += " ,0 as inamt     ";
            strSql += " , a.F_ORDER_RATE  as outamt    ";
            strSql += " ,'0' as F_ORDER_TFEE    ,0 as addamt    ,'' as F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            strSql += " ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            strSql += " from N_BRAN_AMTHIS a with(nolock)    join n_customer b with(nolock)  on a.o_seq = b.f_seq     ";
            strSql += " where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.f_etc4 = 'x' and b.f_seq = '" + strSeq + "'  ) a";
            // Rows are sorted by company name and date. Within the same date they are sorted by
            // gbn in descending order, so the balance row comes before orders, adjustments and
            // fees.
            strSql += " order by a.F_BRAN_COMPNM asc,a.f_order_dte asc ,a.gbn desc  ";
            // The query runs before the save dialog is shown, so cancelling the dialog discards
            // its result.
            DataSet dswait = D1.GetDataSet(strSql);
            string fileName = "";
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = "c:\\";
            // The dialog opens on c:\ with a .xls filter. Cancelling it closes the connection and
            // returns without exporting.
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                fileName = saveFileDialog1.FileName;
            }
            else
            {
                D1.Close();
                return;
            }
            ExcelExport(dswait.Tables[0], fileName, true);
            D1.Close();
        }
    }
}
