/*
 * Runs several tools on the order screen. One lets the user pick a driver from the order grid and
 * either send that driver a text notice or move money from the customer's stored balance to that
 * driver. Another posts notices to the office and lists recent ones. The rest is the caller-ID
 * pipeline. Serial ports are opened from settings that button26_Click saves under HKCU\ResCust,
 * their DataReceived handlers collect text into strldkpri, and SetText or SetText1 then pull out a
 * number, record it through pr_callcid_insert and reload the caller grid through cid_select.
 * vv_KISA_SEQ and the shared T_KISA_AMT box carry the chosen driver and amount from the opening
 * buttons to the transfer handlers.
 */
using Common;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.Drawing;
using System.IO;

namespace CUSTPOS
{
    public partial class FrmOrder : Form
    {
        /// <summary>
        /// Maps a column position to one of the strheader0 to strheader48 fields, overwriting any
        /// earlier value. A seq outside 0..48 matches no branch and changes nothing.
        /// </summary>
        private void setColumn(int seq, string name)
        {
            if (seq == 0) strheader0 = name;
            if (seq == 1) strheader1 = name;
            if (seq == 2) strheader2 = name;
            if (seq == 3) strheader3 = name;
            if (seq == 4) strheader4 = name;
            if (seq == 5) strheader5 = name;
            if (seq == 6) strheader6 = name;
            if (seq == 7) strheader7 = name;
            if (seq == 8) strheader8 = name;
            if (seq == 9) strheader9 = name;
            if (seq == 10) strheader10 = name;
            if (seq == 11) strheader11 = name;
            if (seq == 12) strheader12 = name;
            if (seq == 13) strheader13 = name;
            if (seq == 14) strheader14 = name;
            if (seq == 15) strheader15 = name;
            if (seq == 16) strheader16 = name;
            if (seq == 17) strheader17 = name;
            if (seq == 18) strheader18 = name;
            if (seq == 19) strheader19 = name;
            if (seq == 20) strheader20 = name;
            if (seq == 21) strheader21 = name;
            if (seq == 22) strheader22 = name;
            if (seq == 23) strheader23 = name;
            if (seq == 24) strheader24 = name;
            if (seq == 25) strheader25 = name;
            if (seq == 26) strheader26 = name;
            if (seq == 27) strheader27 = name;
            if (seq == 28) strheader28 = name;
            if (seq == 29) strheader29 = name;
            if (seq == 30) strheader30 = name;
            if (seq == 31) strheader31 = name;
            if (seq == 32) strheader32 = name;
            if (seq == 33) strheader33 = name;
            if (seq == 34) strheader34 = name;
            if (seq == 35) strheader35 = name;
            if (seq == 36) strheader36 = name;
            if (seq == 37) strheader37 = name;
            if (seq == 38) strheader38 = name;
            if (seq == 39) strheader39 = name;
            if (seq == 40) strheader40 = name;
            if (seq == 41) strheader41 = name;
            if (seq == 42) strheader42 = name;
            if (seq == 43) strheader43 = name;
            if (seq == 44) strheader44 = name;
            if (seq == 45) strheader45 = name;
            if (seq == 46) strheader46 = name;
            if (seq == 47) strheader47 = name;
            if (seq == 48) strheader48 = name;
        }
        /// <summary>
        /// Opens panel42 for the driver on the current order row. vv_KISA_SEQ is assigned before
        /// the phone check, so it still changes when the method returns early on an empty phone
        /// number.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount < 1) return;
            string v_f_kisa_hpno = dataGridView1.CurrentRow.Cells["f_kisa_hpno"].Value.ToString();
            string v_F_KISA_NM = dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
            vv_KISA_SEQ = dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
            if (v_f_kisa_hpno == "") return;

            textBox17.Text = "";
            // T_KISA_AMT is one control shared with panel17. Adding it here moves it out of
            // whichever panel held it, so it has to be re-added and repositioned every time this
            // panel opens.
            panel42.Controls.Add(T_KISA_AMT);
            T_KISA_AMT.Location = new System.Drawing.Point(60, 152);
            panel42.Visible = true;
            panel42.BringToFront();
            T_KISA_AMT.Text = "0";
            // label53 keeps the driver's "name:phone" text because button117_Click builds the
            // customer-side ledger memo from it.
            label53.Text = v_F_KISA_NM + ":" + v_f_kisa_hpno;
            textBox17.Focus();
        }

        private void button113_Click(object sender, EventArgs e)
        {
            panel42.Visible = false;
        }

        /// <summary>
        /// Queues a text notice for the driver chosen in button8_Click by inserting a row into
        /// N_KISASTORE_KONGI with f_gbn 'S' and f_yn 'N'. An empty message is rejected before any
        /// connection is opened.
        /// </summary>
        private void button114_Click(object sender, EventArgs e)
        {
            if (textBox17.Text == "")
            {
                MessageBox.Show("전송내용을 입력하세요");
                textBox17.Focus();
                return;
            }
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string sql = "";
            sql = " insert into N_KISASTORE_KONGI  (f_bran_cd,f_kisa_seq,f_content,f_gbn,f_yn,f_custseq) values";
            // Single quotes in the typed message are doubled so the text stays inside its SQL
            // string literal.
            sql = sql + "   ('" + FrmMain.v_BRAN_CD + "','" + vv_KISA_SEQ + "','" + textBox17.Text.Replace("'", "''") + "','S','N','" + FrmMain.v_SEQ + "') ";
            dbconn.ExecuteSQL(sql);
            dbconn.Close();
            MessageBox.Show("전송되었습니다");
            panel42.Visible = false;
        }

        /// <summary>
        /// Moves money from the logged-in customer's balance (N_CUSTOMER.F_CUST_AMT1) to the driver
        /// in vv_KISA_SEQ, using the amount in T_KISA_AMT while it sits on panel42. The amount must
        /// be at least 1, at most 50000, and no more than the balance.
        /// </summary>
        private void button117_Click(object sender, EventArgs e)
        {
            if (vv_KISA_SEQ == "") return;
            // Thousands separators are removed first, so "12,000" becomes "12000" and passes the
            // 1..50000 range checks below.
            string v_amt = T_KISA_AMT.Text.Replace(",", "");
            if (v_amt == "")
            {
                MessageBox.Show("송금액을 입력하세요");
                T_KISA_AMT.Focus();
                return;
            }
            if (!double.TryParse(v_amt, out double amt) || amt < 1)
            {
                MessageBox.Show("송금액을 입력하세요");
                T_KISA_AMT.Focus();
                return;
            }
            if (Convert.ToDouble(v_amt) > 50000)
            {
                MessageBox.Show("송금액을 50000원 이하로 입력하세요");
                T_KISA_AMT.Focus();
                return;
            }
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string strsql = "";
            strsql = " select isnull(F_CUST_AMT1,0) as f_cust_amt   ";
            strsql += " from N_CUSTOMER with(nolock)";
            strsql = strsql + " where f_seq = '" + FrmMain.v_SEQ + "' ";
            DataSet ds = dbconn.GetDataSet(strsql);
            // If no customer row comes back, FrmMain.v_cust_amt keeps whatever value it already
            // had, and that value is what the balance check then uses.
            if (ds.Tables[0].Rows.Count > 0)
            {
                FrmMain.v_cust_amt = ds.Tables[0].Rows[0]["f_cust_amt"].ToString();
            }
            // Example: with a balance of 30000, an amount of 12000 passes this check. With a
            // balance of 10000 it stops here and closes the connection before returning.
            if (Convert.ToDouble(FrmMain.v_cust_amt) < Convert.ToDouble(v_amt))
            {
                MessageBox.Show("적립금이 송금액보다 작아서 송금할수없습니다");
                T_KISA_AMT.Focus();
                dbconn.Close();
                return;
            }

            string sql1;
            string vv_compnm = EscapeSqlLiteral(FrmMain.v_CUST_COMPNM);
            string vv_kisaseq = EscapeSqlLiteral(vv_KISA_SEQ);
            string vv_memo = EscapeSqlLiteral(FrmMain.v_CUST_COMPNM + " 상점에서 기사송금");
            string vv_memo1 = EscapeSqlLiteral(label53.Text + " 기사송금");

            // The four statements go to the server as one batch: a ledger row of type '1'
            // crediting the driver, an increase of N_KISA.F_KISA_AMT, a ledger row of type '2'
            // debiting the customer, and a decrease of N_CUSTOMER.F_CUST_AMT1. Either balance
            // update without the other would leave the two balances out of step.
            sql1 = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM,f_delvgbn,F_VAT,F_FEE,F_SAMT,F_TAX,F_TAX1,F_CURAMT) values";
            sql1 = sql1 + " ('1','" + vv_kisaseq + "','" + v_amt + "','" + vv_memo + "',convert(varchar,getdate(),112),'','" + vv_compnm + "','','0','0','" + v_amt + "','0','0','" + v_amt + "')";
            sql1 = sql1 + " update N_KISA set F_KISA_AMT = isnull(F_KISA_AMT,0) + '" + v_amt + "'";
            sql1 = sql1 + " where F_SEQ = '" + vv_kisaseq + "'";

            sql1 += " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,f_delvgbn,F_VAT,F_FEE,F_SAMT,F_CURAMT,F_RECVSEQ,F_RECVNM) values";
            // The customer's row stores the amount negated by SQL arithmetic. For example,
            // 12000*-1 is stored as -12000 in F_AMT, while F_SAMT and F_CURAMT keep the positive
            // 12000.
            sql1 = sql1 + " ('2','" + FrmMain.v_SEQ + "'," + v_amt + "*-1,'" + vv_memo1 + "',convert(varchar,getdate(),112),'Y','0','0','" + v_amt + "','" + v_amt + "','','" + vv_compnm + "')";
            sql1 = sql1 + " update N_CUSTOMER set F_CUST_AMT1 = isnull(F_CUST_AMT1,0) - '" + v_amt + "'";
            sql1 = sql1 + " where F_SEQ = '" + FrmMain.v_SEQ + "'";

            dbconn.ExecuteSQL(sql1);
            dbconn.Close();
            MessageBox.Show("송금되었습니다");
        }

        /// <summary>
        /// Shows panel16 and fills it with the customer's most recent notices.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            panel16.Visible = true;
            panel16.BringToFront();
            dataviewcust();
        }
        /// <summary>
        /// Binds dataGridView16 to the ten N_CUSTKONGI rows with the highest f_seq for the current
        /// customer, newest first. The aliases (bunho11, a_DTE1, F_BIGO11) become the DataTable
        /// column names that the grid binds to.
        /// </summary>
        private void dataviewcust()
        {
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string sql;
            sql = "Select top 10 a.f_seq as bunho11";
            sql += " ,a.f_regdte as a_DTE1";
            sql += " ,a.f_bigo as F_BIGO11 ";
            sql += " from dbo.N_CUSTKONGI a with(nolock) ";
            sql = sql + " where a.f_custseq = '" + FrmMain.v_SEQ + "' ";
            sql += " order by a.f_seq desc ";
            DataSet myDataSet = dbconn.GetDataSet(sql);
            dataGridView16.DataSource = myDataSet.Tables[0];
            dbconn.Close();
            dataGridView16.Focus();
        }

        private void button14_Click(object sender, EventArgs e)
        {
            panel16.Visible = false;
        }

        /// <summary>
        /// After the user confirms, inserts the text of t_custbigo as a new N_CUSTKONGI row for the
        /// current customer and branch, with f_gbn left empty.
        /// </summary>
        private void button110_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("회사에 메세지를 보내시겠습니까", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {
                string sql = "";
                DBCONN dbconn = new DBCONN();
                dbconn.Open();
                sql = " insert into N_CUSTKONGI (f_custseq,f_bigo,f_gbn,f_bran_cd) values";
                sql = sql + " ('" + FrmMain.v_SEQ + "','" + t_custbigo.Text.Replace("'", "''") + "','','" + FrmMain.v_BRAN_CD + "')";
                if (sql != "")
                {
                    dbconn.ExecuteSQL(sql);
                }
                dbconn.Close();
            }
        }

        private void button112_Click(object sender, EventArgs e)
        {
            t_custbigo.Text = "";
        }
        //오더팝업에서 기사송금
        private void button16_Click(object sender, EventArgs e)
        {
            // Closes the transfer panel that button11_Click opens, without clearing vv_KISA_SEQ or
            // the amount box.
            panel17.Visible = false;
        }

        /// <summary>
        /// 오더팝업에서 기사송금
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button11_Click(object sender, EventArgs e)
        {
            // Works like button8_Click but targets panel17. Here label4 receives the driver name
            // before the empty-phone check, so the label changes even when the panel does not
            // open.
            if (dataGridView1.RowCount < 1) return;
            string v_f_kisa_hpno = dataGridView1.CurrentRow.Cells["f_kisa_hpno"].Value.ToString();
            string v_F_KISA_NM = dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
            vv_KISA_SEQ = dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
            label4.Text = v_F_KISA_NM;
            if (v_f_kisa_hpno == "") return;
            // Moves the shared T_KISA_AMT box into panel17 at its own position, taking it out of
            // panel42 if it was there.
            panel17.Controls.Add(T_KISA_AMT);
            T_KISA_AMT.Location = new System.Drawing.Point(100, 44);
            panel17.Visible = true;
            panel17.BringToFront();
            T_KISA_AMT.Text = "0";
        }
        //송금시 계산

        private void button15_Click(object sender, EventArgs e)
        {
            // Carries out the same validation and four-statement transfer batch as
            // button117_Click. The only differences are that the customer-side memo comes from
            // label4 and that panel17 is hidden after success.
            if (vv_KISA_SEQ == "") return;
            string v_amt = T_KISA_AMT.Text.Replace(",", "");

            if (v_amt == "")
            {
                MessageBox.Show("송금액을 입력하세요");
                T_KISA_AMT.Focus();
                return;
            }
            // TryParse rejects non-numeric text and the "< 1" test rejects zero and negative
            // amounts. Both give the same prompt as an empty box.
            if (!double.TryParse(v_amt, out double amt) || amt < 1)
            {
                MessageBox.Show("송금액을 입력하세요");
                T_KISA_AMT.Focus();
                return;
            }
            if (Convert.ToDouble(v_amt) > 50000)
            {
                MessageBox.Show("송금액을 50000원 이하로 입력하세요");
                T_KISA_AMT.Focus();
                return;
            }
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string strsql = "";
            strsql = " select isnull(F_CUST_AMT1,0) as f_cust_amt   ";
            strsql += " from N_CUSTOMER with(nolock)";
            strsql = strsql + " where f_seq = '" + FrmMain.v_SEQ + "' ";
            DataSet ds = dbconn.GetDataSet(strsql);
            if (ds.Tables[0].Rows.Count > 0)
            {
                FrmMain.v_cust_amt = ds.Tables[0].Rows[0]["f_cust_amt"].ToString();
            }
            // Balance and amount are both compared as doubles. If the query returned no row, the
            // previously cached FrmMain.v_cust_amt is used.
            if (Convert.ToDouble(FrmMain.v_cust_amt) < Convert.ToDouble(v_amt))
            {
                MessageBox.Show("적립금이 송금액보다 작아서 송금할수없습니다");
                T_KISA_AMT.Focus();
                dbconn.Close();
                return;
            }
            string sql1;
            string vv_compnm = EscapeSqlLiteral(FrmMain.v_CUST_COMPNM);
            string vv_kisaseq = EscapeSqlLiteral(vv_KISA_SEQ);
            string vv_memo = EscapeSqlLiteral(FrmMain.v_CUST_COMPNM + " 상점에서 기사송금");
            string vv_memo1 = EscapeSqlLiteral(label4.Text + " 기사송금");

            sql1 = " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,F_RECVSEQ,F_RECVNM,f_delvgbn,F_VAT,F_FEE,F_SAMT,F_TAX,F_TAX1,F_CURAMT) values";
            sql1 = sql1 + " ('1','" + vv_kisaseq + "','" + v_amt + "','" + vv_memo + "',convert(varchar,getdate(),112),'','" + vv_compnm + "','','0','0','" + v_amt + "','0','0','" + v_amt + "')";
            sql1 = sql1 + " update N_KISA set F_KISA_AMT = isnull(F_KISA_AMT,0) + '" + v_amt + "'";
            sql1 = sql1 + " where F_SEQ = '" + vv_kisaseq + "'";

            // Second half of the batch: debits the customer's ledger and balance by the same v_amt
            // that was credited to the driver above.
            sql1 += " insert into N_ALLOWANCE (F_GBN,F_SEQ,F_AMT,F_BIGO,F_REGDTE,f_delvgbn,F_VAT,F_FEE,F_SAMT,F_CURAMT,F_RECVSEQ,F_RECVNM) values";
            sql1 = sql1 + " ('2','" + FrmMain.v_SEQ + "'," + v_amt + "*-1,'" + vv_memo1 + "',convert(varchar,getdate(),112),'Y','0','0','" + v_amt + "','" + v_amt + "','','" + vv_compnm + "')";
            sql1 = sql1 + " update N_CUSTOMER set F_CUST_AMT1 = isnull(F_CUST_AMT1,0) - '" + v_amt + "'";
            sql1 = sql1 + " where F_SEQ = '" + FrmMain.v_SEQ + "'";

            dbconn.ExecuteSQL(sql1);
            dbconn.Close();
            MessageBox.Show("송금되었습니다");
            panel17.Visible = false;
        }

        /// <summary>
        /// Empty handler; raising it has no effect.
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Calls button5_Click whenever Space is pressed, alone or with Shift and/or Control. Alt
        /// is not masked out, so Alt+Space produces "Space, Alt" and does not match. The key is
        /// then still passed to the base class for normal processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (((keyData & ~(Keys.Shift | Keys.Control)).ToString() == "Space"))
            {
                button5_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Toggles the caller grid dataGridView7 and the button caption. The choice is saved as "Y"
        /// or "N" under the CID value of HKCU\ResCust. The current caption decides which direction
        /// the toggle goes.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            if (button10.Text == "CID닫기")
            {
                Microsoft.Win32.RegistryKey serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
                serverKey.SetValue("CID", "N");
                dataGridView7.Visible = false;
                button10.Text = "CID보기";
            }
            else
            {
                Microsoft.Win32.RegistryKey serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
                serverKey.SetValue("CID", "Y");
                dataGridView7.Visible = true;
                button10.Text = "CID닫기";
            }
        }

        /// <summary>
        /// Only shows a notice box; no other action is taken.
        /// </summary>
        private void button12_Click(object sender, EventArgs e)
        {
            MessageBox.Show("준비중입니다");
        }

        private void button18_Click(object sender, EventArgs e)
        {
            panel18.Visible = true;
        }

        private void button17_Click(object sender, EventArgs e)
        {
            panel18.Visible = false;
        }
        /// <summary>
        /// Opens the configured caller-ID serial ports on demand.
        /// </summary>
        private void button27_Click(object sender, EventArgs e)
        {
            OpenComm();
        }
        /// <summary>
        /// Opens the caller-ID serial ports named in the registry settings. CIDGBN picks sp1 or sp2
        /// according to the device type, and CIDGBNa independently controls sp4. CIDID or CIDIDa
        /// gives the port name, and CIDPWD or CIDPWDa is parsed as the baud rate. A port that is
        /// already open is left alone. Any failure, including a baud value that is not a number, is
        /// swallowed and leaves that port closed.
        /// </summary>
        public void OpenComm()
        {
            if (getReg("CIDGBN") == "콜스타")
            {
                // v_bit is set to 22 for this device type and to 10 for the one handled by sp2.
                v_bit = 22;
                try
                {
                    if (!sp1.IsOpen)
                    {
                        sp1.PortName = getReg("CIDID");
                        sp1.BaudRate = Convert.ToInt32(getReg("CIDPWD"));
                        sp1.RtsEnable = true;
                        sp1.Open();
                    }
                }
                catch (Exception)
                {
                }
            }
            if (getReg("CIDGBNa") == "콜스타")
            {
                v_bit = 22;
                try
                {
                    if (!sp4.IsOpen)
                    {
                        sp4.PortName = getReg("CIDIDa");
                        sp4.BaudRate = Convert.ToInt32(getReg("CIDPWDa"));
                        sp4.RtsEnable = true;
                        sp4.Open();
                    }
                }
                catch (Exception)
                {
                }
            }
            // CIDGBN cannot equal both device names, so at most one of sp1 and sp2 is opened on a
            // single call.
            if (getReg("CIDGBN") == "부르미")
            {
                v_bit = 10;
                try
                {
                    if (!sp2.IsOpen)
                    {
                        sp2.PortName = getReg("CIDID");
                        sp2.BaudRate = Convert.ToInt32(getReg("CIDPWD"));
                        sp2.RtsEnable = true;
                        sp2.Open();
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Saves the caller-ID device type, port and speed, plus six printer serial settings, as
        /// values of HKCU\ResCust, then writes the printer settings to printset.ini. c_bit is
        /// stored as CIDPWD, which OpenComm later reads as the baud rate.
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
            serverKey.SetValue("CIDGBN", comboBox1.Text);

            serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
            serverKey.SetValue("CIDID", c_port.Text);

            serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
            serverKey.SetValue("CIDPWD", c_bit.Text);

            serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
            serverKey.SetValue("p_port", p_port.Text);

            serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
            serverKey.SetValue("p_rate", p_rate.Text);

            serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
            serverKey.SetValue("p_billength", p_billength.Text);

            serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
            serverKey.SetValue("p_parity", p_parity.Text);

            serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
            serverKey.SetValue("p_stopbit", p_stopbit.Text);

            serverKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
            serverKey.SetValue("p_handshake", p_handshake.Text);
            serverKey.Close();

            make_setupfile1();
        }

        /// <summary>
        /// Rewrites printset.ini in the application folder as six lines in fixed order: port, rate,
        /// bit length, parity, stop bit, handshake. Anything that reads the file depends on this
        /// line order. The old file is deleted first so no earlier content remains.
        /// </summary>
        private void make_setupfile1()
        {
            FileStream fs = null;
            StreamWriter sw = null;

            string filepath = AppDomain.CurrentDomain.BaseDirectory + "printset.ini";
            File.Delete(filepath);


            try
            {
                // 파일을 생성합니다.
                fs = new FileStream(filepath, FileMode.OpenOrCreate, FileAccess.Write);
                // Encoding.Default writes with the system's default code page rather than UTF-8.
                sw = new StreamWriter(fs, System.Text.Encoding.Default);


                sw.WriteLine(p_port.Text);
                sw.WriteLine(p_rate.Text);
                sw.WriteLine(p_billength.Text);
                sw.WriteLine(p_parity.Text);
                sw.WriteLine(p_stopbit.Text);
                sw.WriteLine(p_handshake.Text);

            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // 파일을 닫습니다.
                sw.Close();
                fs.Close();
            }
        }
        /// <summary>
        /// Raised on a serial-port worker thread. Nothing is read until at least 22 bytes are
        /// waiting, so shorter bursts stay in the port buffer for a later event. All waiting bytes
        /// are then read, converted by watUTF8.AddBytes, appended to strldkpri and passed to
        /// SetText. Any exception is swallowed.
        /// </summary>
        private void sp1_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                int bytes = sp1.BytesToRead;
                if (bytes >= 22)
                {
                    byte[] buffer = new byte[bytes];
                    try
                    {
                        //데이터 읽어오기
                        sp1.Read(buffer, 0, bytes);
                        strldkpri += watUTF8.AddBytes(buffer.ToList());
                        SetText(strldkpri);
                        bytes = 0;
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
        /// <summary>
        /// Same pattern as sp1_DataReceived, with a threshold of 12 bytes and SetText1 as the
        /// consumer.
        /// </summary>
        private void sp2_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            try
            {
                int bytes = sp2.BytesToRead;
                if (bytes >= 12)
                {
                    byte[] buffer = new byte[bytes];
                    try
                    {
                        //데이터 읽어오기
                        sp2.Read(buffer, 0, bytes);
                        strldkpri += watUTF8.AddBytes(buffer.ToList());
                        SetText1(strldkpri);
                        bytes = 0;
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
        /// <summary>
        /// Empty handler; data arriving on sp3 is not read here.
        /// </summary>
        private void sp3_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
        }

        /// <summary>
        /// Re-enters itself on the UI thread through Invoke, because the serial handlers call it
        /// from a worker thread and the grid and text boxes may only be touched on the UI thread.
        /// </summary>
        public void SetText(string value)
        {
            string callerNo = "";
            if (InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    SetText(value);
                });
            }
            else
            {
                // A frame whose third character is s, S, e or E is discarded, and the buffer is
                // cleared so the next frame starts fresh.
                if ((strldkpri.Substring(2, 1).Trim() == "s") || (strldkpri.Substring(2, 1).Trim() == "S") || (strldkpri.Substring(2, 1).Trim() == "e") || (strldkpri.Substring(2, 1).Trim() == "E"))
                {
                    strldkpri = "";
                    return;
                }

                // The number is the text from index 3, leaving off the last two characters of
                // value. For example, a 22-character frame yields 17 characters before trimming.
                callerNo = strldkpri.Substring(3, value.Length - 5).Trim();
                if (callerNo.Length == 0) { strldkpri = ""; return; }
                if (callerNo != "")
                {
                    DBCONN dbconn = new DBCONN();
                    dbconn.Open();
                    // Records the number for the current branch and customer. The short pause
                    // separates that insert from the reload in cid_select, and the number is also
                    // appended to the txtUse1 log.
                    string sql = "  exec [dbo].[pr_callcid_insert] '" + EscapeSqlLiteral(callerNo.Trim()) + "', '" + FrmMain.v_BRAN_CD + "', '" + FrmMain.v_SEQ + "'";
                    dbconn.ExecuteSQL(sql);
                    dbconn.Close();
                    Thread.Sleep(100);
                    txtUse1.AppendText(callerNo.Trim() + "\n");
                    cid_select();
                }
                strldkpri = "";
            }
        }
        /// <summary>
        /// UI-thread consumer for sp2 frames. It drops the first character of the trimmed text and
        /// records what remains. Digit-only text goes straight to pr_callcid_insert. Any other text
        /// is first converted character by character as described below.
        /// </summary>
        public void SetText1(string value)
        {
            string callerNo = "";
            if (InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate
                {
                    SetText1(value);
                });
            }
            else
            {
                // Example: trimmed text "A123" gives callerNo "123".
                callerNo = value.Trim().Substring(1, value.Trim().Length - 1);
                if (callerNo.Length == 0) { return; }
                if (callerNo != "")
                {
                    DBCONN dbconn = new DBCONN();
                    dbconn.Open();
                    try
                    {
                        string sql;
                        int v;
                        // Int32.TryParse fails on text above 2147483647 or longer than ten digits,
                        // so such numbers take the conversion branch below even if they are all
                        // digits.
                        bool isNum = Int32.TryParse(callerNo.Trim(), out v);
                        if (isNum)
                        {
                            sql = "  exec [dbo].[pr_callcid_insert] '" + callerNo.Trim() + "', '" + FrmMain.v_BRAN_CD + "', '" + FrmMain.v_SEQ + "'";
                            dbconn.ExecuteSQL(sql);
                            dbconn.Close();
                            Thread.Sleep(100);
                            txtUse1.AppendText(callerNo.Trim() + "\n");
                            cid_select();
                        }
                        else
                        {
                            // Removes every 'F', then keeps the second hex digit of each
                            // character's code. For example, '3' is 0x33 and gives '3', and 'A' is
                            // 0x41 and gives '1'. Any 'F' produced by this step is removed again
                            // afterwards.
                            string hex = callerNo.Trim().Replace("F", "");
                            string nm = "";
                            char[] chars = hex.ToCharArray();
                            foreach (char a in chars)
                            {
                                int b = Convert.ToInt32(a);
                                nm += String.Format("{0:X}", b).Substring(1, 1);
                            }
                            callerNo = nm.Replace("F", "");
                            sql = "  exec [dbo].[pr_callcid_insert] '" + callerNo.Trim() + "', '" + FrmMain.v_BRAN_CD + "', '" + FrmMain.v_SEQ + "'";
                            dbconn.ExecuteSQL(sql);
                            dbconn.Close();
                            Thread.Sleep(100);
                            txtUse1.AppendText(callerNo.Trim() + "\n");
                            cid_select();
                        }

                    }
                    catch (System.FormatException)
                    {
                    }

                }
                // The shared buffer is cleared after a number has been handled, ready for the next
                // frame from sp2.
                strldkpri = "";
            }
        }
        /// <summary>
        /// Reloads dataGridView7 from pr_restcid_select for the current branch and customer,
        /// copying 14 named columns row by row. It runs even when the grid is hidden.
        /// </summary>
        private void cid_select()
        {
            dataGridView7.Rows.Clear();
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string strsql = " exec [dbo].[pr_restcid_select] '" + FrmMain.v_BRAN_CD + "','" + FrmMain.v_SEQ + "' ";
            DataSet myDataSet = dbconn.GetDataSet(strsql);
            int j = 0;
            if (myDataSet.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < myDataSet.Tables[0].Rows.Count; i++)
                {
                    j = dataGridView7.Rows.Add();
                    dataGridView7.Rows[j].Cells["subun"].Value = myDataSet.Tables[0].Rows[i]["subun"].ToString();
                    dataGridView7.Rows[j].Cells["c_seq"].Value = myDataSet.Tables[0].Rows[i]["c_seq"].ToString();
                    dataGridView7.Rows[j].Cells["F_gbn"].Value = myDataSet.Tables[0].Rows[i]["F_gbn"].ToString();
                    dataGridView7.Rows[j].Cells["c_cust_addrdong"].Value = myDataSet.Tables[0].Rows[i]["c_cust_addrdong"].ToString();
                    dataGridView7.Rows[j].Cells["f_dte"].Value = myDataSet.Tables[0].Rows[i]["f_dte"].ToString();
                    dataGridView7.Rows[j].Cells["C_HPNO"].Value = myDataSet.Tables[0].Rows[i]["C_HPNO"].ToString();
                    dataGridView7.Rows[j].Cells["c_cust_compnm"].Value = myDataSet.Tables[0].Rows[i]["c_cust_compnm"].ToString();
                    dataGridView7.Rows[j].Cells["c_cust_addrdongnm"].Value = myDataSet.Tables[0].Rows[i]["c_cust_addrdongnm"].ToString();
                    dataGridView7.Rows[j].Cells["c_addr"].Value = myDataSet.Tables[0].Rows[i]["c_addr"].ToString();
                    dataGridView7.Rows[j].Cells["C_CUST_BLD"].Value = myDataSet.Tables[0].Rows[i]["C_CUST_BLD"].ToString();
                    dataGridView7.Rows[j].Cells["C_BUNGI"].Value = myDataSet.Tables[0].Rows[i]["C_BUNGI"].ToString();
                    dataGridView7.Rows[j].Cells["C_CUST_DONGHO"].Value = myDataSet.Tables[0].Rows[i]["C_CUST_DONGHO"].ToString();
                    dataGridView7.Rows[j].Cells["F_SIGUN1"].Value = myDataSet.Tables[0].Rows[i]["F_SIGUN1"].ToString();
                    dataGridView7.Rows[j].Cells["f_oldnewgbn"].Value = myDataSet.Tables[0].Rows[i]["f_oldnewgbn"].ToString();

                    // Only the first returned row can open a popup, and only when checkBox9 is
                    // checked. That row fills the FrmOrderD popup with phone, c_seq and F_gbn, and
                    // with the voice flag taken from chkvoice.
                    if (i == 0)
                    {
                        if (checkBox9.Checked == true)
                        {
                            FrmOrderD frm = new FrmOrderD();
                            FormIsExist_Order(frm.GetType());
                            frm.Location = new System.Drawing.Point(order_global.P_ORDERPOP_POS, 10);
                            frm.p_seq = "";
                            if (chkvoice.Checked == true) { frm.p_chkvoice = "1"; } else { frm.p_chkvoice = ""; }
                            frm.p_cidhpno = myDataSet.Tables[0].Rows[i]["C_HPNO"].ToString();
                            frm.p_c_seq = myDataSet.Tables[0].Rows[i]["c_seq"].ToString();
                            frm.p_gbn = myDataSet.Tables[0].Rows[i]["F_gbn"].ToString();
                            // CallFunc is subscribed before Show so that any data the popup sends
                            // back reaches this form. Passing this to Show makes the popup owned
                            // by this form.
                            frm.FormSendEvent += new FrmOrderD.FormSendDataHandler(CallFunc);

                            frm.Show(this);
                        }
                    }
                }
            }
            dbconn.Close();
        }

        /// <summary>
        /// Same reload as cid_select but without the popup. It returns at once while the grid is
        /// hidden, so a hidden grid is left as it was.
        /// </summary>
        private void cid_select1()
        {
            if (dataGridView7.Visible == false) return;
            dataGridView7.Rows.Clear();
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string strsql = " exec [dbo].[pr_restcid_select] '" + FrmMain.v_BRAN_CD + "','" + FrmMain.v_SEQ + "' ";
            DataSet myDataSet = dbconn.GetDataSet(strsql);
            int j = 0;
            if (myDataSet.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < myDataSet.Tables[0].Rows.Count; i++)
                {
                    j = dataGridView7.Rows.Add();
                    dataGridView7.Rows[j].Cells["subun"].Value = myDataSet.Tables[0].Rows[i]["subun"].ToString();
                    dataGridView7.Rows[j].Cells["c_seq"].Value = myDataSet.Tables[0].Rows[i]["c_seq"].ToString();
                    dataGridView7.Rows[j].Cells["F_gbn"].Value = myDataSet.Tables[0].Rows[i]["F_gbn"].ToString();
                    dataGridView7.Rows[j].Cells["c_cust_addrdong"].Value = myDataSet.Tables[0].Rows[i]["c_cust_addrdong"].ToString();
                    dataGridView7.Rows[j].Cells["f_dte"].Value = myDataSet.Tables[0].Rows[i]["f_dte"].ToString();
                    dataGridView7.Rows[j].Cells["C_HPNO"].Value = myDataSet.Tables[0].Rows[i]["C_HPNO"].ToString();
                    dataGridView7.Rows[j].Cells["c_cust_compnm"].Value = myDataSet.Tables[0].Rows[i]["c_cust_compnm"].ToString();
                    dataGridView7.Rows[j].Cells["c_cust_addrdongnm"].Value = myDataSet.Tables[0].Rows[i]["c_cust_addrdongnm"].ToString();
                    dataGridView7.Rows[j].Cells["c_addr"].Value = myDataSet.Tables[0].Rows[i]["c_addr"].ToString();
                    dataGridView7.Rows[j].Cells["C_CUST_BLD"].Value = myDataSet.Tables[0].Rows[i]["C_CUST_BLD"].ToString();
                    dataGridView7.Rows[j].Cells["C_BUNGI"].Value = myDataSet.Tables[0].Rows[i]["C_BUNGI"].ToString();
                    dataGridView7.Rows[j].Cells["C_CUST_DONGHO"].Value = myDataSet.Tables[0].Rows[i]["C_CUST_DONGHO"].ToString();
                    dataGridView7.Rows[j].Cells["F_SIGUN1"].Value = myDataSet.Tables[0].Rows[i]["F_SIGUN1"].ToString();
                    dataGridView7.Rows[j].Cells["f_oldnewgbn"].Value = myDataSet.Tables[0].Rows[i]["f_oldnewgbn"].ToString();
                }
            }
            dbconn.Close();
        }

        /// <summary>
        /// Records the clicked cell's row and column. Button19 and panel19 are shown only when the
        /// row's status is "대기". The payment radio matching F_ETC4NM is checked, with the four
        /// names mapping in order to R_PAY1 through R_PAY4. Any other payment name leaves the radio
        /// selection unchanged.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.RowCount < 1) return;
            current_row = dataGridView1.CurrentCell.RowIndex;
            current_col = dataGridView1.CurrentCell.ColumnIndex;
            vF_STATUSNM = dataGridView1.CurrentRow.Cells["F_STATUSNM"].Value.ToString();
            if (vF_STATUSNM == "대기")
            {
                button19.Visible = true;
                panel19.Visible = true;
            }
            else
            {
                button19.Visible = false;
                panel19.Visible = false;
            }
            if (dataGridView1.CurrentRow.Cells["F_ETC4NM"].Value.ToString() == "현금")
            {
                R_PAY1.Checked = true;
            }
            if (dataGridView1.CurrentRow.Cells["F_ETC4NM"].Value.ToString() == "카드")
            {
                R_PAY2.Checked = true;
            }
            if (dataGridView1.CurrentRow.Cells["F_ETC4NM"].Value.ToString() == "선결제")
            {
                R_PAY3.Checked = true;
            }
            if (dataGridView1.CurrentRow.Cells["F_ETC4NM"].Value.ToString() == "신용")
            {
                R_PAY4.Checked = true;
            }
        }

        /// <summary>
        /// Empty paint handler; drawing is left to the default panel painting.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
