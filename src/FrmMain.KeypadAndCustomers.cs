/*
 * Handles the order-entry screen. It covers an on-screen keypad, customer save and search, extra
 * phone numbers per customer, menu picking into an order list, a driver-location map, the bottom
 * status line and caller-ID reception on a serial port. Keypad handlers only pass characters or
 * short Korean address words to numberPress, one char per call. Each database handler opens its
 * own DBCONN, builds SQL by concatenation (wrapping screen text in QuoteSqlValue), runs it and
 * closes the connection. Caller ID flows in order: OpenComm opens sp1 or sp2, then
 * sp1_DataReceived appends decoded bytes to the shared strldkpri buffer and calls SetText. SetText
 * records the number, reloads the caller list through button41_Click and may call cid_select.
 * Shared form state such as v_SEQ, v_BRAN_CD, v_bit, isStop and the contract fields ties these
 * handlers to the rest of the form.
 */
using AxMULTICIDLib;
using Microsoft.Win32;
using System;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Security.Permissions;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using System.Data.SqlClient;

namespace CUSTPOS
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// UI버튼 클릭시 처리내용
        /// </summary>
        #region 버튼클릭

        private void voidOrderButton_Click_1(object sender, EventArgs e)
        {
            // Clears six fields: unit, mobile, phone, lot number, food amount and delivery fee.
            // Each is reset only when it holds text. The dong name, base address and building
            // fields are left as they are.
            if (this.T_CUST_DONGHO.Text.Length > 0)
            {
                this.T_CUST_DONGHO.Text = "";
            }
            if (this.T_CUST_HPNO.Text.Length > 0)
            {
                this.T_CUST_HPNO.Text = "";
            }
            if (this.T_CUST_TELNO.Text.Length > 0)
            {
                this.T_CUST_TELNO.Text = "";
            }
            if (this.T_BUNGI.Text.Length > 0)
            {
                this.T_BUNGI.Text = "";
            }
            if (this.T_FOOD_AMT.Text.Length > 0)
            {
                this.T_FOOD_AMT.Text = "";
            }
            if (this.T_ORDER_DELVFEE.Text.Length > 0)
            {
                this.T_ORDER_DELVFEE.Text = "";
            }
        }

        private void doneButton_Click_1(object sender, EventArgs e)
        {
            // Only hides panel15. Nothing typed so far is cleared or saved.
            panel15.Visible = false;
        }

        private void miscTenderButton_Click_1(object sender, EventArgs e)
        {
            // This tender-named button works as a floor key. It sends '1' then '층', so the target
            // field gets "1층". The buttons at 86 and 112 do the same for "2층" and "3층".
            numberPress('1');
            numberPress('층');
        }

        private void number_7_Button_Click_1(object sender, EventArgs e)
        {
            numberPress('7');
        }

        private void number_8_Button_Click_1(object sender, EventArgs e)
        {
            numberPress('8');
        }

        private void number_9_Button_Click_1(object sender, EventArgs e)
        {
            numberPress('9');
        }

        private void button32_Click_1(object sender, EventArgs e)
        {
            // Sends a hyphen, as typed between the parts of a lot number such as "12-3".
            numberPress('-');
        }

        private void BankCardTenderButton_Click_1(object sender, EventArgs e)
        {
            numberPress('2');
            numberPress('층');
        }

        private void number_4_Button_Click_1(object sender, EventArgs e)
        {
            numberPress('4');
        }

        private void number_5_Button_Click_1(object sender, EventArgs e)
        {
            numberPress('5');
        }

        private void number_6_Button_Click_1(object sender, EventArgs e)
        {
            numberPress('6');
        }

        private void button33_Click_1(object sender, EventArgs e)
        {
            // Sends a literal '*'.
            numberPress('*');
        }

        private void CheckTenderButton_Click_1(object sender, EventArgs e)
        {
            numberPress('3');
            numberPress('층');
        }

        private void number_1_Button_Click_1(object sender, EventArgs e)
        {
            numberPress('1');

        }

        private void number_2_Button_Click_1(object sender, EventArgs e)
        {
            numberPress('2');
        }

        private void number_3_Button_Click_1(object sender, EventArgs e)
        {
            numberPress('3');
        }

        private void button34_Click_1(object sender, EventArgs e)
        {
            // (char)32 is a space, used to separate address words.
            numberPress((char)32);
        }

        private void cashTenderButton_Click_1(object sender, EventArgs e)
        {
            // Sends '층' alone, so any floor number can be typed first and then closed with this
            // key.
            numberPress('층');
        }

        private void number_0_Button_Click_1(object sender, EventArgs e)
        {
            numberPress('0');
        }

        private void Number_00_Click_1(object sender, EventArgs e)
        {
            // Two separate presses produce "00", because numberPress takes one character at a
            // time.
            numberPress('0');
            numberPress('0');
        }

        private void number_decimalpoint_Click_1(object sender, EventArgs e)
        {
            // The decimal-point key is reused to send '동' instead of '.'.
            numberPress('동');
        }

        private void button31_Click_1(object sender, EventArgs e)
        {
            // Sends '호', the unit suffix that follows a typed number.
            numberPress('호');
        }

        private void totalButton_Click_1(object sender, EventArgs e)
        {
            // Multi-character words are sent one character per call. "큰문" therefore takes two
            // numberPress calls, and the handlers below follow the same pattern for their words.
            numberPress('큰');
            numberPress('문');
        }

        private void button38_Click_1(object sender, EventArgs e)
        {
            numberPress('왼');
            numberPress('쪽');
        }

        private void button37_Click_1(object sender, EventArgs e)
        {
            numberPress('오');
            numberPress('른');
            numberPress('쪽');
        }

        private void button36_Click_1(object sender, EventArgs e)
        {
            numberPress('가');
            numberPress('운');
            numberPress('데');
        }

        private void button35_Click_1(object sender, EventArgs e)
        {
            // Sends "끝집" as two characters.
            numberPress('끝');
            numberPress('집');
        }

        private void button39_Click_1(object sender, EventArgs e)
        {
            numberPress('작');
            numberPress('은');
            numberPress('문');
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The phone number and dong name must both be filled in. Either check returns before
            // any connection is opened.
            if (this.T_CUST_HPNO.Text == "")
            {
                MessageBox.Show("고객전화를 입력하세요");
                return;
            }
            if (this.T_CUST_ADDRDONGNM.Text == "")
            {
                MessageBox.Show("고객 시동명을 선택하세요");
                return;
            }

            string strsql = "";
            string v_addr = "";
            // The connection is opened before the address is assembled and is closed only after
            // the single SQL statement runs.
            DBCONN objCon = new DBCONN();
            objCon.Open();
            // Dashes are stripped before saving, so "010-1234-5678" becomes "01012345678". This
            // value is written both to the phone column and to F_CUST_COMPNM.
            string v_hpno = this.T_CUST_HPNO.Text.Replace("-", "");
            string v_gbn = "O";
            // On the first tab, radioButton3 chooses the address format. "O" puts the lot number
            // before the building and "Y" puts the building before the lot number. Example with
            // base "A시", dong "B동", lot "12-3", building "C빌라" and unit "101호": O gives "A시 B동
            // 12-3 C빌라 101호" and Y gives "A시 B동 C빌라 12-3 101호". An empty part still adds its
            // separating space, so a blank building leaves two spaces in a row.
            if (tabControl2.SelectedIndex == 0)
            {
                if (radioButton3.Checked)
                {
                    v_gbn = "O";
                }
                else
                {
                    v_gbn = "Y";
                }
                if (radioButton3.Checked)
                {
                    v_addr = this.T_ADDR.Text.Trim() + " " + this.T_CUST_ADDRDONGNM.Text.Trim() + " " + this.T_BUNGI.Text.Trim() + " " + this.T_CUST_BLD.Text.Trim() + " " + this.T_CUST_DONGHO.Text.Trim();
                }
                else
                {
                    v_addr = this.T_ADDR.Text.Trim() + " " + this.T_CUST_ADDRDONGNM.Text.Trim() + " " + this.T_CUST_BLD.Text.Trim() + " " + this.T_BUNGI.Text.Trim() + " " + this.T_CUST_DONGHO.Text.Trim();
                }
            }
            else
            {
                // On any other tab the format comes from T_GBN. Only the exact text "O" selects
                // the lot-first order; every other value is saved as "Y".
                if (T_GBN.Text == "O")
                {
                    v_gbn = "O";
                    v_addr = this.T_ADDR.Text.Trim() + " " + this.T_CUST_ADDRDONGNM.Text.Trim() + " " + this.T_BUNGI.Text.Trim() + " " + this.T_CUST_BLD.Text.Trim() + " " + this.T_CUST_DONGHO.Text.Trim();
                }
                else
                {
                    v_gbn = "Y";
                    v_addr = this.T_ADDR.Text.Trim() + " " + this.T_CUST_ADDRDONGNM.Text.Trim() + " " + this.T_CUST_BLD.Text.Trim() + " " + this.T_BUNGI.Text.Trim() + " " + this.T_CUST_DONGHO.Text.Trim();
                }

            }

            //신규
            //고객정보 구분하여 저장
            if (T_CUSTOMER_SEQ.Text == "" || T_CUSTOMER_SEQ.Text == "0")
            {
                // An empty or "0" T_CUSTOMER_SEQ means a new customer. The INSERT takes its rows
                // from a SELECT on n_customer filtered by v_SEQ. One customer row is added per
                // matching n_customer row, and none if no row matches, yet the success message at
                // the end is still shown.
                strsql = " insert into N_CUSTOMER_CUST (F_SEQ,F_CUST_COMPNM,F_CUST_PRS,F_CUST_HPNO,F_CUST_ADDRDONG,F_CUST_ADDRDONGNM,F_CUST_ADDR,F_CUST_TELNO,";
                strsql = strsql + " F_CUST_DEPT,F_CUST_ADDR_DETAIL,F_CUST_EMAIL,F_CUST_POSTNO,F_CUST_BLD,F_BUNGI,F_CUST_DONGHO,F_SIGUN,F_GBN  )  ";
                strsql = strsql + " select '" + v_SEQ + "','" + QuoteSqlValue(v_hpno) + "','','" + QuoteSqlValue(v_hpno) + "','" + QuoteSqlValue(T_CUST_ADDRDONG.Text) + "','" + QuoteSqlValue(T_CUST_ADDRDONGNM.Text) + "','" + QuoteSqlValue(v_addr) + "','',";
                strsql = strsql + " '','','','' ,'" + QuoteSqlValue(T_CUST_BLD.Text) + "','" + QuoteSqlValue(T_BUNGI.Text) + "','" + QuoteSqlValue(T_CUST_DONGHO.Text) + "','" + QuoteSqlValue(T_ADDR.Text.Trim()) + "','" + v_gbn + "'";
                strsql = strsql + " from n_customer with(nolock) where f_seq  = '" + v_SEQ + "' ";
            }
            else
            {
                // An existing customer is updated by its seq. The same address columns and format
                // flag are rewritten, and F_CUST_COMPNM is again set to the dash-free phone.
                strsql = " update N_CUSTOMER_CUST set F_CUST_COMPNM = '" + QuoteSqlValue(v_hpno) + "',F_CUST_HPNO = '" + QuoteSqlValue(v_hpno) + "',F_CUST_ADDRDONG = '" + QuoteSqlValue(T_CUST_ADDRDONG.Text) + "',F_CUST_ADDRDONGNM = '" + QuoteSqlValue(T_CUST_ADDRDONGNM.Text) + "'";
                strsql = strsql + "    ,F_CUST_ADDR = '" + QuoteSqlValue(v_addr) + "',F_CUST_BLD = '" + QuoteSqlValue(T_CUST_BLD.Text) + "',F_BUNGI = '" + QuoteSqlValue(T_BUNGI.Text) + "',F_CUST_DONGHO = '" + QuoteSqlValue(T_CUST_DONGHO.Text) + "'";
                strsql = strsql + "    ,F_SIGUN = '" + QuoteSqlValue(T_ADDR.Text.Trim()) + "'  ,F_GBN = '" + v_gbn + "'";
                strsql = strsql + " where seq = '" + QuoteSqlValue(T_CUSTOMER_SEQ.Text) + "' ";
            }
            if (strsql != "")
            {
                objCon.ExecuteSQL(strsql);
            }
            objCon.Close();
            if (strsql != "")
            {
                MessageBox.Show("고객저장되었습니다");
            }
        }

        private void button24_Click(object sender, EventArgs e)
        {
            if (this.button24.Text == "기사관제")
            {
                // Reads the driver seq from dataGridView1's current row. The query joins the
                // driver table to the location table on the driver's phone, and only the first
                // returned row is used.
                string F_SEQ = this.dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
                DBCONN objCon = new DBCONN();
                objCon.Open();

                string strsql;
                string x_lat = "";
                string y_lng = "";
                string x_addr = "";
                strsql = ""
                     + "select b.f_lat,b.f_lng,b.f_addr "
                    + " from N_kisa a with(nolock)"
                    + " join N_kisaloc b with(nolock) on a.f_kisa_hpno = b.f_phone"
                    + " where a.f_seq = '" + QuoteSqlValue(F_SEQ) + "'  ";
                DataSet ds = objCon.GetDataSet(strsql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    x_lat = ds.Tables[0].Rows[0]["f_lat"].ToString();
                    y_lng = ds.Tables[0].Rows[0]["f_lng"].ToString();
                    x_addr = ds.Tables[0].Rows[0]["f_addr"].ToString();
                }
                else
                {
                    x_lat = "";
                    y_lng = "";
                    x_addr = "";
                }
                objCon.Close();

                // With no latitude or no address, the method returns before the map is shown. The
                // button text keeps "기사관제", so the next click tries the lookup again.
                if (x_lat == "" || x_addr == "")
                {
                    MessageBox.Show("기사위치가 정확하지않습니다");
                    return;
                }
                // The map browser is brought in front of the other controls. The closing branch
                // sends it back rather than hiding it.
                this.webBrowser1.BringToFront();
                string n_gijonggbn = "";
                string strperson = "";
                string position = "3";
                string v_addr = x_addr;
                // On tabs 2 and 3, the address posted to the map comes from textBox6 or textBox2.
                // The start coordinates still come from the driver's location.
                if (tabControl2.SelectedIndex == 2)
                {
                    v_addr = this.textBox6.Text;
                }
                if (tabControl2.SelectedIndex == 3)
                {
                    v_addr = this.textBox2.Text;
                }
                // When a unit is entered, its text is removed from the address before posting. For
                // example, "A시 B동 C빌라 101호" with unit "101호" becomes "A시 B동 C빌라 ". The form body
                // carries address, an empty strperson, position "3" and the driver's s_lat and
                // s_lng.
                if (this.T_CUST_DONGHO.Text != "")
                {
                    this.webBrowser1.Navigate("http://maps.example/gmap/gmapdelv.php", "", System.Text.Encoding.UTF8.GetBytes("address=" + v_addr.Replace(this.T_CUST_DONGHO.Text, "") + "&strperson=" + strperson + "&position=" + position + "&s_lat=" + x_lat + "&s_lng=" + y_lng + ""), "Content-Type: application/x-www-form-urlencoded");
                }
                else
                {
                    this.webBrowser1.Navigate("http://maps.example/gmap/gmapdelv.php", "", System.Text.Encoding.UTF8.GetBytes("address=" + v_addr + "&strperson=" + strperson + "&position=" + position + "&s_lat=" + x_lat + "&s_lng=" + y_lng + ""), "Content-Type: application/x-www-form-urlencoded");
                }
                // The button text is the only record of whether the map is open. Changing it makes
                // the next click take the closing branch.
                this.button24.Text = "관제닫기";
            }
            else
            {
                webBrowser1.SendToBack();
                this.button24.Text = "기사관제";
            }
        }

        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only runs while count is above zero. It loads the menu items of the clicked category
            // f_bun into dataGridView5, replacing that grid's previous DataSource.
            if (count > 0)
            {
                DBCONN objCon = new DBCONN();
                objCon.Open();

                string strsql;
                string bun = this.dataGridView3.CurrentRow.Cells["f_bun"].Value.ToString();
                strsql = ""
                    + "select seq ,f_goodsnm,f_amt   "
                   + " from N_MENU_NM with(nolock)"
                       + " where f_seq = '" + QuoteSqlValue(bun) + "'";

                DataSet ds = objCon.GetDataSet(strsql);
                dataGridView5.DataSource = ds.Tables[0];
                objCon.Close();
            }
        }

        private void dataGridView5_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!panel36.Visible)
            {
                // Makes the order list panel visible on the first item pick.
                panel36.Visible = true;
            }
            string f_goodsnm = this.dataGridView5.CurrentRow.Cells["f_goodsnm"].Value.ToString();
            string f_amt = this.dataGridView5.CurrentRow.Cells["f_amt"].Value.ToString();
            // Every click appends a new row, so picking the same item twice lists it twice and
            // counts both amounts.
            int i = this.dataGridView13.Rows.Add();
            this.dataGridView13.Rows[i].Cells["v_goodsnm"].Value = f_goodsnm;
            this.dataGridView13.Rows[i].Cells["v_amt"].Value = f_amt;
            #region  //화면복원
            // The item string and food total are rebuilt from every row of dataGridView13 on each
            // click, so they always match the grid. Example: rows "A" at "8,000" and "B" at
            // "12,000" give textBox1 "A^B^" and T_FOOD_AMT "20000". Commas are removed before
            // parsing, and Convert.ToString writes the double without separators.
            if (this.dataGridView13.RowCount > 0)
            {
                string f_goodsnms = "";
                double famt = 0;
                for (int k = 0; k < this.dataGridView13.Rows.Count; k++)
                {
                    f_goodsnms = f_goodsnms + this.dataGridView13.Rows[k].Cells["v_goodsnm"].Value.ToString() + "^";
                    famt += Convert.ToDouble(this.dataGridView13.Rows[k].Cells["v_amt"].Value.ToString().Replace(",", ""));
                }
                this.textBox1.Text = f_goodsnms;
                this.T_FOOD_AMT.Text = Convert.ToString(famt);
            }
            #endregion
        }

        private void button25_Click(object sender, EventArgs e)
        {
            // Lists the customers of store v_SEQ into dataGridView6. The column aliases here, such
            // as F_SEQ1, F_CUST_TELNOC1 and F_CUST_HPNOC1 to F_CUST_HPNOC9, are the names button29
            // reads back from the current row. F_GBN is shown as 'O' when null.
            DBCONN objCon = new DBCONN();
            objCon.Open();

            string strsql;
            strsql = " select a.seq as F_SEQ1,[dbo].[FN_HANDPH](a.f_cust_hpno) as f_hpno,a.f_cust_compnm as f_custnm,a.f_cust_addr as f_addr1,"
            +"  a.F_CUST_BLD as F_CUST_BLD2,a.F_BUNGI as F_BUNGI2, a.F_CUST_DONGHO as F_CUST_DONGHO2 ,a.F_CUST_ADDRDONG as F_CUST_ADDRDONG3,a.F_CUST_ADDRDONGNM as F_CUST_ADDRDONGNM3,F_SIGUN,isnull(a.F_GBN,'O') as F_GBN1 "
            +"  ,a.F_CUST_HPNO1 as F_CUST_HPNOC1 ,a.F_CUST_HPNO2 as F_CUST_HPNOC2 ,a.F_CUST_HPNO3 as F_CUST_HPNOC3 ,a.F_CUST_HPNO4 as F_CUST_HPNOC4 ,a.F_CUST_HPNO5 as F_CUST_HPNOC5 "
            + "  ,a.F_CUST_HPNO6 as F_CUST_HPNOC6 ,a.F_CUST_HPNO7 as F_CUST_HPNOC7 ,a.F_CUST_HPNO8 as F_CUST_HPNOC8 ,a.F_CUST_HPNO9 as F_CUST_HPNOC9 ,a.F_CUST_TELNO as F_CUST_TELNOC1 "
                    + " from N_CUSTOMER_CUST a with(nolock)  ";
            strsql = strsql + " where a.f_seq = '" + v_SEQ + "'";
            //전화번호 조회 조건
            if (textBox12.Text != "")
            {
                // With text in textBox12, a row matches when the dash-free text appears anywhere
                // in the main phone, the telephone column or any of HPNO1 to HPNO9. An empty box
                // lists every customer of the store.
                strsql = strsql + " and (a.f_cust_hpno like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' or a.F_CUST_TELNO like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' ";
                strsql = strsql + " or a.F_CUST_HPNO1 like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' or a.F_CUST_HPNO2 like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' ";
                strsql = strsql + " or a.F_CUST_HPNO3 like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' or a.F_CUST_HPNO4 like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' ";
                strsql = strsql + " or a.F_CUST_HPNO5 like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' or a.F_CUST_HPNO6 like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' ";
                strsql = strsql + " or a.F_CUST_HPNO7 like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' or a.F_CUST_HPNO8 like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' ";
                strsql = strsql + " or a.F_CUST_HPNO9 like '%" + QuoteSqlValue(textBox12.Text.Replace("-", "")) + "%' ) ";
            }
            DataSet ds = objCon.GetDataSet(strsql);
            dataGridView6.DataSource = ds.Tables[0];
            objCon.Close();
        }

        private void button29_Click(object sender, EventArgs e)
        {
            // The number to add is required. An empty box refocuses it and returns before
            // connecting.
            if (this.textBox11.Text == "")
            {
                MessageBox.Show("번호를 입력하세요");
                textBox11.Focus();
                return;
            }
            string strsql = "";
            DBCONN objCon = new DBCONN();
            objCon.Open();
            // All values come from the grid row loaded by the last button25 search. A DBNull cell
            // gives an empty string from ToString, so a null column counts as a free slot.
            string n_seq = this.dataGridView6.CurrentRow.Cells["F_SEQ1"].Value.ToString();
            string n_selecttel = this.dataGridView6.CurrentRow.Cells["F_CUST_TELNOC1"].Value.ToString();
            string n_selectphone = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC1"].Value.ToString();
            string n_selectphone1 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC2"].Value.ToString();
            string n_selectphone2 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC3"].Value.ToString();
            string n_selectphone3 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC4"].Value.ToString();
            string n_selectphone4 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC5"].Value.ToString();
            string n_selectphone5 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC6"].Value.ToString();
            string n_selectphone6 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC7"].Value.ToString();
            string n_selectphone7 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC8"].Value.ToString();
            string n_selectphone8 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC9"].Value.ToString();
            // The number goes into the first free slot in a fixed order: F_CUST_TELNO first, then
            // F_CUST_HPNO1 to F_CUST_HPNO9. Note the shifted naming: n_selectphone reads HPNOC1,
            // n_selectphone1 reads HPNOC2, and so on. The grid isn't reloaded afterwards, so a
            // second click before a new search sees the same slot as free and writes it again.
            if (n_selecttel == "")
            {
                strsql = " update N_CUSTOMER_CUST set f_cust_telno = '" + QuoteSqlValue(textBox11.Text.Replace("-", "")) + "' where seq =  '" + QuoteSqlValue(n_seq) + "' ";
                objCon.ExecuteSQL(strsql);
                MessageBox.Show("전화번호가 추가되었습니다");
                objCon.Close();
            }
            else if (n_selectphone == "")
            {
                strsql = " update N_CUSTOMER_CUST set F_CUST_HPNO1 = '" + QuoteSqlValue(textBox11.Text.Replace("-", "")) + "' where seq =  '" + QuoteSqlValue(n_seq) + "' ";
                objCon.ExecuteSQL(strsql);
                MessageBox.Show("전화번호가 추가되었습니다");
                objCon.Close();
            }
            else if (n_selectphone1 == "")
            {
                strsql = " update N_CUSTOMER_CUST set F_CUST_HPNO2 = '" + QuoteSqlValue(textBox11.Text.Replace("-", "")) + "' where seq =  '" + QuoteSqlValue(n_seq) + "' ";
                objCon.ExecuteSQL(strsql);
                MessageBox.Show("전화번호가 추가되었습니다");
                objCon.Close();
            }
            else if (n_selectphone2 == "")
            {
                strsql = " update N_CUSTOMER_CUST set F_CUST_HPNO3 = '" + QuoteSqlValue(textBox11.Text.Replace("-", "")) + "' where seq =  '" + QuoteSqlValue(n_seq) + "' ";
                objCon.ExecuteSQL(strsql);
                MessageBox.Show("전화번호가 추가되었습니다");
                objCon.Close();
            }
            else if (n_selectphone3 == "")
            {
                strsql = " update N_CUSTOMER_CUST set F_CUST_HPNO4 = '" + QuoteSqlValue(textBox11.Text.Replace("-", "")) + "' where seq =  '" + QuoteSqlValue(n_seq) + "' ";
                objCon.ExecuteSQL(strsql);
                MessageBox.Show("전화번호가 추가되었습니다");
                objCon.Close();
            }
            else if (n_selectphone4 == "")
            {
                strsql = " update N_CUSTOMER_CUST set F_CUST_HPNO5 = '" + QuoteSqlValue(textBox11.Text.Replace("-", "")) + "' where seq =  '" + QuoteSqlValue(n_seq) + "' ";
                objCon.ExecuteSQL(strsql);
                MessageBox.Show("전화번호가 추가되었습니다");
                objCon.Close();
            }
            else if (n_selectphone5 == "")
            {
                strsql = " update N_CUSTOMER_CUST set F_CUST_HPNO6 = '" + QuoteSqlValue(textBox11.Text.Replace("-", "")) + "' where seq =  '" + QuoteSqlValue(n_seq) + "' ";
                objCon.ExecuteSQL(strsql);
                MessageBox.Show("전화번호가 추가되었습니다");
                objCon.Close();
            }
            else if (n_selectphone6 == "")
            {
                strsql = " update N_CUSTOMER_CUST set F_CUST_HPNO7 = '" + QuoteSqlValue(textBox11.Text.Replace("-", "")) + "' where seq =  '" + QuoteSqlValue(n_seq) + "' ";
                objCon.ExecuteSQL(strsql);
                MessageBox.Show("전화번호가 추가되었습니다");
                objCon.Close();
            }
            else if (n_selectphone7 == "")
            {
                strsql = " update N_CUSTOMER_CUST set F_CUST_HPNO8 = '" + QuoteSqlValue(textBox11.Text.Replace("-", "")) + "' where seq =  '" + QuoteSqlValue(n_seq) + "' ";
                objCon.ExecuteSQL(strsql);
                MessageBox.Show("전화번호가 추가되었습니다");
                objCon.Close();
            }
            else if (n_selectphone8 == "")
            {
                strsql = " update N_CUSTOMER_CUST set F_CUST_HPNO9 = '" + QuoteSqlValue(textBox11.Text.Replace("-", "")) + "' where seq =  '" + QuoteSqlValue(n_seq) + "' ";
                objCon.ExecuteSQL(strsql);
                MessageBox.Show("전화번호가 추가되었습니다");
                objCon.Close();
            }
            else
            {
                // When all ten slots are filled, the connection is closed with no update and no
                // message.
                objCon.Close();
            }
        }
        #endregion

        private void inq_bottom()
        {
            string strsql = "";
            string cnt1 = "";
            string cnt2 = "";
            string htnylabel = "";
            string R_HAL_SNOW = "";
            string R_HAL_H = "";
            string R_HAL_NHT = "";
            string nhtyn = "";
            DBCONN objCon = new DBCONN();
            objCon.Open();
            #region  //건수
            // Two procedures run in one batch, and their results come back as two tables.
            // Tables[0] comes from pr_pos_amt (counts and store delay) and Tables[1] from
            // pr_cust_amt (surcharge flags, points, contract data and current hour).
            strsql = "  exec [dbo].[pr_pos_amt] '" + v_BRAN_CD + "','" + v_SEQ + "'";
            //적립금 등 추가
            strsql = strsql + "   exec pr_cust_amt '" + v_SEQ + "'";
            DataSet ds = objCon.GetDataSet(strsql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                cnt1 = ds.Tables[0].Rows[0]["cnt1"].ToString();
                cnt2 = ds.Tables[0].Rows[0]["cnt2"].ToString();
                R_HAL_SNOW = ds.Tables[1].Rows[0]["R_HAL_SNOW"].ToString();
                R_HAL_H = ds.Tables[1].Rows[0]["R_HAL_H"].ToString();
                R_HAL_NHT = ds.Tables[1].Rows[0]["R_HAL_NHT"].ToString();
                nhtyn = ds.Tables[1].Rows[0]["nhtyn"].ToString();
                // Each surcharge flag equal to "1" appends its label. The night surcharge also
                // needs nhtyn to be "Y". Example: snow "1", holiday "0", night "1" with nhtyn "N"
                // gives just " 비/눈할증".
                if (R_HAL_SNOW == "1")
                {
                    htnylabel = htnylabel + " 비/눈할증";
                }
                if (R_HAL_H == "1")
                {
                    htnylabel = htnylabel + " 휴일할증";
                }
                if (R_HAL_NHT == "1" && nhtyn == "Y")
                {
                    htnylabel = htnylabel + " 심야할증";
                }
                this.label14.Text = "접수 " + cnt1 + "건  진행 " + cnt2 + "건" + htnylabel;
                // A non-empty, non-zero F_STOREKONGI is a delay in minutes shown on button109.
                // Values 5, 10, 15, 20, 25 and 30 check R_TIME2 to R_TIME7; any other value checks
                // none. In both cases all seven options are disabled while the delay stands.
                if (ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() != "" && ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() != "0")
                {
                    button109.Visible = true;
                    button109.Text = "현재[" + ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() + "분] 신규콜 처리가 지연됩니다";
                    if (ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() == "5")
                    {
                        R_TIME2.Checked = true;
                    }
                    if (ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() == "10")
                    {
                        R_TIME3.Checked = true;
                    }
                    if (ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() == "15")
                    {
                        R_TIME4.Checked = true;
                    }
                    if (ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() == "20")
                    {
                        R_TIME5.Checked = true;
                    }
                    if (ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() == "25")
                    {
                        R_TIME6.Checked = true;
                    }
                    if (ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() == "30")
                    {
                        R_TIME7.Checked = true;
                    }
                    R_TIME1.Enabled = false;
                    R_TIME2.Enabled = false;
                    R_TIME3.Enabled = false;
                    R_TIME4.Enabled = false;
                    R_TIME5.Enabled = false;
                    R_TIME6.Enabled = false;
                    R_TIME7.Enabled = false;
                }
                else
                {
                    // With no delay, the button text is cleared and the options are re-enabled.
                    // button109.Visible is not reset here.
                    button109.Text = "";
                    R_TIME1.Enabled = true;
                    R_TIME2.Enabled = true;
                    R_TIME3.Enabled = true;
                    R_TIME4.Enabled = true;
                    R_TIME5.Enabled = true;
                    R_TIME6.Enabled = true;
                    R_TIME7.Enabled = true;
                }
            }
            if (ds.Tables[1].Rows.Count>0)
            {
                // Stores the current hour and contract call count in form fields for use elsewhere
                // on the form.
                strcurhh = ds.Tables[1].Rows[0]["curhh"].ToString();
                v_R_CONTRACT_CALLCNT = ds.Tables[1].Rows[0]["F_CUST_CONTCNT"].ToString();
                v_cust_amt = ds.Tables[1].Rows[0]["F_CUST_AMT"].ToString();
                // The "#,###" format gives 15000 as "15,000" but gives 0 as an empty string,
                // because the pattern has no required digit. The same applies to the contract and
                // remaining call counts below.
                button28.Text = "적립금 : " + String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[1].Rows[0]["F_CUST_AMT"].ToString())) + "원";

                button30.Text = "계약콜 : " + String.Format("{0:#,###}", Convert.ToInt32(v_R_CONTRACT_CALLCNT))
                + "콜 남은콜수 : " + String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[1].Rows[0]["F_CUST_RESAMT"].ToString())) + "콜";
                // Contract type "1" hides the call-count button. Types "2" and "3" show the
                // contract start and end dates in button42, and only type "2" shows button43. Any
                // other type hides both date buttons.
                if (v_R_CONTRACT_CTD == "1")
                {
                    button30.Visible = false;
                }
                if (v_R_CONTRACT_CTD == "2" || v_R_CONTRACT_CTD == "3")
                {
                    v_R_CONTRACT_DTES=ds.Tables[1].Rows[0]["R_CONTRACT_DTES"].ToString();
                    v_R_CONTRACT_DTEE = ds.Tables[1].Rows[0]["R_CONTRACT_DTEE"].ToString();
                    button42.Text = "계약기준일 : " + v_R_CONTRACT_DTES + "  종료일 : " + v_R_CONTRACT_DTEE;

                    if (v_R_CONTRACT_CTD == "2")
                    {
                        button43.Visible = true;
                    }
                    else
                    {
                        button43.Visible = false;
                    }
                }
                else
                {
                    button42.Visible = false;
                    button43.Visible = false;
                }

                // With contract type "2", auto setting "2" and no remaining calls,
                // button43_Click_1 runs once. isStop is set before the call, so later refreshes
                // skip this branch.
                if (v_R_CONTRACT_CTD == "2" && v_CONTRACT_AUTO == "2" && ds.Tables[1].Rows[0]["F_CUST_RESAMT"].ToString() == "0" && !isStop)
                {
                    isStop = true;
                    button43_Click_1(null, null);
                }
            }
            objCon.Close();
            #endregion
        }
        private void button40_Click(object sender, EventArgs e)
        {
            // Brings the order grid back in front of the caller-ID list shown by button41.
            dataGridView1.BringToFront();
        }


        private void button41_Click(object sender, EventArgs e)
        {
            // Rebuilds the caller-ID list from scratch. Rows are cleared first, so repeated calls
            // from SetText don't duplicate entries.
            dataGridView7.BringToFront();
            dataGridView7.Rows.Clear();

            DBCONN objCon = new DBCONN();
            objCon.Open();
            string v_SQL = " exec [dbo].[pr_restcid_select] '" + v_BRAN_CD + "','" + v_SEQ + "' ";
            DataSet ds = objCon.GetDataSet(v_SQL);
            int i = 0;
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int j = 0; j < ds.Tables[0].Rows.Count; ++j)
                {
                    // Each result row becomes a new grid row. Every cell takes the same-named
                    // column as text.
                    i = this.dataGridView7.Rows.Add();
                    this.dataGridView7.Rows[i].Cells["subun"].Value = ds.Tables[0].Rows[j]["subun"].ToString();
                    this.dataGridView7.Rows[i].Cells["c_seq"].Value = ds.Tables[0].Rows[j]["c_seq"].ToString();
                    this.dataGridView7.Rows[i].Cells["F_gbn"].Value = ds.Tables[0].Rows[j]["F_gbn"].ToString();
                    this.dataGridView7.Rows[i].Cells["c_cust_addrdong"].Value = ds.Tables[0].Rows[j]["c_cust_addrdong"].ToString();
                    this.dataGridView7.Rows[i].Cells["f_dte"].Value = ds.Tables[0].Rows[j]["f_dte"].ToString();
                    this.dataGridView7.Rows[i].Cells["C_HPNO"].Value = ds.Tables[0].Rows[j]["C_HPNO"].ToString();
                    this.dataGridView7.Rows[i].Cells["c_cust_compnm"].Value = ds.Tables[0].Rows[j]["c_cust_compnm"].ToString();
                    this.dataGridView7.Rows[i].Cells["c_cust_addrdongnm"].Value = ds.Tables[0].Rows[j]["c_cust_addrdongnm"].ToString();
                    this.dataGridView7.Rows[i].Cells["c_addr"].Value = ds.Tables[0].Rows[j]["c_addr"].ToString();
                    this.dataGridView7.Rows[i].Cells["C_CUST_BLD"].Value = ds.Tables[0].Rows[j]["C_CUST_BLD"].ToString();
                    this.dataGridView7.Rows[i].Cells["C_BUNGI"].Value = ds.Tables[0].Rows[j]["C_BUNGI"].ToString();
                    this.dataGridView7.Rows[i].Cells["C_CUST_DONGHO"].Value = ds.Tables[0].Rows[j]["C_CUST_DONGHO"].ToString();
                    this.dataGridView7.Rows[i].Cells["F_SIGUN1"].Value = ds.Tables[0].Rows[j]["F_SIGUN1"].ToString();
                    this.dataGridView7.Rows[i].Cells["f_oldnewgbn"].Value = ds.Tables[0].Rows[j]["f_oldnewgbn"].ToString();
                }
            }
            objCon.Close();
        }

        private void button27_Click(object sender, EventArgs e)
        {
            OpenComm();
        }

        private void OpenComm()
        {
            // comboBox1 index 0 selects sp1 with v_bit 22, and index 1 selects sp2 with v_bit 10.
            // Any other index leaves v_bit unchanged and opens no port.
            if (comboBox1.SelectedIndex == 0)
            {
                v_bit = 22;
            }
            if (comboBox1.SelectedIndex == 1)
            {
                v_bit = 10;
            }
            if (comboBox1.SelectedIndex == 0)
            {
                try
                {
                    // A port that is already open keeps its old name and baud rate; new values
                    // apply only after it is closed. Errors such as an unknown port or non-numeric
                    // baud text are swallowed, so the port simply stays closed.
                    if (!this.sp1.IsOpen)
                    {
                        this.sp1.PortName = c_port.Text;
                        this.sp1.BaudRate = Convert.ToInt32(c_bit.Text);
                        this.sp1.RtsEnable = true;
                        this.sp1.Open();
                    }
                }
                catch (Exception)
                {
                }
            }

            if (comboBox1.SelectedIndex == 1)
            {
                try
                {
                    if (!this.sp2.IsOpen)
                    {
                        this.sp2.PortName = c_port.Text;
                        this.sp2.BaudRate = Convert.ToInt32(c_bit.Text);
                        this.sp2.RtsEnable = true;
                        this.sp2.Open();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        private void sp1_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                int none = this.sp1.BytesToRead;
                // A read happens once at least 22 bytes are waiting, the frame length that matches
                // v_bit 22 for this port, and takes all of them. A smaller count leaves the bytes
                // queued until a later DataReceived event.
                if (none >= 22)
                {
                    // Reads every waiting byte, which may be more than 22. It runs on the serial
                    // port's event thread, so the UI work is left to SetText.
                    byte[] buffer = new byte[none];
                    try
                    {
                        this.sp1.Read(buffer, 0, none);
                        // Decoded text is appended to strldkpri, which grows across events until
                        // SetText clears it.
                        strldkpri = strldkpri + watUTF8.AddBytes(buffer.ToList<byte>());
                        SetText(strldkpri);
                        none = 0;
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        public void SetText(string value)
        {
            string callerId = "";
            // Called off the UI thread, it re-invokes itself on the UI thread with the same value.
            // Invoke blocks the serial thread until that call finishes.
            if (this.InvokeRequired)
                this.Invoke(new SetTextDelegate(SetText), new object[] { value });
            else
            {
                // The caller number is the buffer minus its first 3 and last 2 characters, then
                // trimmed. For a 22-character frame, Substring(3, 17) keeps characters 3 to 19.
                // Length comes from value, which equals strldkpri when called from
                // sp1_DataReceived.
                callerId = strldkpri.Substring(3, value.Length - 5).Trim();
                // A blank number discards the buffer without touching the screen or the database.
                if (callerId.Length.ToString() == "0")
                {
                    strldkpri = "";
                    return;
                }
                else
                {
                    // The current order's seq and phone are cleared and button6 is reset before
                    // the new call is recorded.
                    T_SEQ.Text = "";
                    T_CUST_HPNO.Text = "";
                    button6.Text = "콜주문";
                    if (callerId != "")
                    {
                        DBCONN objCon = new DBCONN();
                        objCon.Open();
                        // Records the call for this branch and store through pr_callcid_insert.
                        // The number is also appended to txtUse1 as a visible log line.
                        string strsql = "  exec [dbo].[pr_callcid_insert] '" + QuoteSqlValue(callerId.Trim()) + "', '" + v_BRAN_CD + "', '" + v_SEQ + "'";
                        objCon.ExecuteSQL(strsql);
                        objCon.Close();
                        System.Threading.Thread.Sleep(500);
                        txtUse1.AppendText(callerId.Trim() + "\n");
                        // Reloads the caller list. cid_select then runs only if T_CUST_HPNO,
                        // cleared above, is still empty at this point.
                        button41_Click(null, null);
                        if (T_CUST_HPNO.Text == "")
                        {
                            cid_select();
                        }
                    }
                    // Clears the buffer after each handled frame, so the next call starts fresh.
                    strldkpri = "";
                }
            }
        }

        private void button26_Click(object sender, EventArgs e)
        {
            // Saves the serial settings under HKEY_CURRENT_USER\ResCust. The caller-ID type, port
            // and baud rate go under CIDGBN, CIDID and CIDPWD, and the printer port settings under
            // the p_ names. make_setupfile1 runs after the key is closed.
            RegistryKey key = Registry.CurrentUser.CreateSubKey("ResCust");
            key.SetValue("CIDGBN", this.comboBox1.Text);
            key = Registry.CurrentUser.CreateSubKey("ResCust");
            key.SetValue("CIDID", this.c_port.Text);
            key = Registry.CurrentUser.CreateSubKey("ResCust");
            key.SetValue("CIDPWD", this.c_bit.Text);

            key = Registry.CurrentUser.CreateSubKey("ResCust");
            key.SetValue("p_port", this.p_port.Text);
            key = Registry.CurrentUser.CreateSubKey("ResCust");
            key.SetValue("p_rate", this.p_rate.Text);
            key = Registry.CurrentUser.CreateSubKey("ResCust");
            key.SetValue("p_billength", this.p_billength.Text);
            key = Registry.CurrentUser.CreateSubKey("ResCust");
            key.SetValue("p_parity", this.p_parity.Text);
            key = Registry.CurrentUser.CreateSubKey("ResCust");
            key.SetValue("p_stopbit", this.p_stopbit.Text);
            key = Registry.CurrentUser.CreateSubKey("ResCust");
            key.SetValue("p_handshake", this.p_handshake.Text);
            key.Close();
            make_setupfile1();
        }
    }
}
