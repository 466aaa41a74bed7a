/*
 * Saves a delivery order from the main form. A button handler first checks the day's closing flag
 * and stores a new customer once. It then reads the store's contract row to enforce opening hours,
 * the contract end date and the remaining call count. Next it gathers the form's fields into
 * strings and hands them to an FrmSave dialog shown modally; when the dialog reports a sequence,
 * the main grid is brought forward and two other button handlers run. customersave inserts the
 * customer row and writes its key back into T_CUSTOMER_SEQ, which the caller's repeat check
 * depends on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Security.Permissions;
namespace CUSTPOS
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Order flow: guard checks (day closed, hours, contract), then field collection, then the
        /// modal FrmSave dialog, then a refresh if the dialog produced a sequence.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // When v_WORK_ENDCHK is "1", the handler only shows a message and returns, before any
            // customer or order is stored.
            if (v_WORK_ENDCHK == "1")
            {
                MessageBox.Show("금일 영업을 종료합니다");
                return;
            }
            // A new customer (T_CUSTOMER_SEQ empty or "0") with a phone and a dong is stored once:
            // customersave then fills T_CUSTOMER_SEQ, so pressing again adds no second row.
            if ((T_CUST_HPNO.Text != "" && T_CUST_ADDRDONGNM.Text != "") && (T_CUSTOMER_SEQ.Text == "" || T_CUSTOMER_SEQ.Text == "0"))
            {
                customersave();
            }

            // Each early return below closes dc first, so the connection is closed on every path
            // out of this block.
            DBCONN dc = new DBCONN();
            dc.Open();
            // curtime is the current server time as HHMM: style 114 gives hh:mi:ss:mmm, the colons
            // are removed, and substring from position 0 with length 5 yields the first four
            // characters, e.g. 14:05:33:120 becomes 1405. todte is yyyymmdd, and cnt treats null
            // counters as 0.
            string strSQL = " select isnull(R_CONTRACT_CALLCNT,0)-isnull(R_CONTRACT_USECNT,0) as cnt ,substring(replace(convert(varchar,getdate(),114),':',''),0,5) as curtime,R_CONTRACT_DTEE,convert(varchar,getdate(),112) as todte   ";
            strSQL += " from n_customer with(nolock)";
            strSQL += " where f_seq = '" + SqlText(v_SEQ) + "'";

            DataSet ds_tmp11 = dc.GetDataSet(strSQL);
            // If no contract row matches v_SEQ, every hour and contract check is skipped and the
            // order proceeds.
            if (ds_tmp11.Tables[0].Rows.Count > 0)
            {
                string v_gtime = ds_tmp11.Tables[0].Rows[0]["curtime"].ToString();                
                // A start earlier than the end is a same-day window, e.g. 0900-2200: 0830 or 2215
                // is refused.
                if (Convert.ToInt32(v_R_OPEN_TIMEF) < Convert.ToInt32(v_R_OPEN_TIMEE))
                {
                    if (Convert.ToInt32(v_R_OPEN_TIMEF) > Convert.ToInt32(v_gtime))
                    {
                        System.Windows.Forms.MessageBox.Show("업무시간이 아닙니다" + "\n" + "업무시간: " + v_R_OPEN_TIMEF + "-" + v_R_OPEN_TIMEE);
                        dc.Close();
                        return;
                    }
                    else if (Convert.ToInt32(v_R_OPEN_TIMEE) < Convert.ToInt32(v_gtime))
                    {
                        System.Windows.Forms.MessageBox.Show("업무시간이 아닙니다" + "\n" + "업무시간: " + v_R_OPEN_TIMEF + "-" + v_R_OPEN_TIMEE);
                        dc.Close();
                        return;
                    }
                }
                else
                {
                    // Otherwise the window wraps past midnight, e.g. 1700-0300: 0400 is refused
                    // (below 1700 and above 0300) while 0100 and 1800 pass. With equal start and
                    // end no time is refused.
                    if (Convert.ToInt32(v_gtime) < Convert.ToInt32(v_R_OPEN_TIMEF) && Convert.ToInt32(v_gtime) > Convert.ToInt32(v_R_OPEN_TIMEE))
                    {
                        System.Windows.Forms.MessageBox.Show("업무시간이 아닙니다" + "\n" + "업무시간: " + v_R_OPEN_TIMEF + "-" + v_R_OPEN_TIMEE);
                        dc.Close();
                        return;
                    }
                }
                // Contract type "3" is date-limited: both dates are compared as yyyymmdd integers,
                // so an end date of 20240131 refuses orders from 20240201 on.
                if (v_R_CONTRACT_CTD == "3")
                {
                    if (Convert.ToInt32(ds_tmp11.Tables[0].Rows[0]["R_CONTRACT_DTEE"].ToString()) < Convert.ToInt32(ds_tmp11.Tables[0].Rows[0]["todte"].ToString()))
                    {
                        System.Windows.Forms.MessageBox.Show("기간이 만료되었습니다. 계약갱신 후 사용하세요");
                        dc.Close();
                        return;
                    }
                }
                if (v_R_CONTRACT_CTD == "2" || v_R_CONTRACT_CTD == "4")
                {
                    // No remaining call, or fewer than none, blocks the order.
                    if (Convert.ToInt32(ds_tmp11.Tables[0].Rows[0]["cnt"].ToString()) <= 0)
                    {
                        System.Windows.Forms.MessageBox.Show("사용가능 계약콜이 없습니다 계약갱신 후 사용하세요");
                        dc.Close();
                        return;
                    }
                }
            } 
            dc.Close();
            // The timer stays off while the order is assembled and the dialog is open; both later
            // exits, the missing-dong return and the end of the handler, switch it back on.
            timer1.Enabled = false;
            string p_ORDER_DELVFEE = "";
            string p_ORDER_FOODFEE = "";
            string p_ADDRDONGNM = "";
            string p_CUSTOMER_SEQ = "";
            string p_CUSTOMER_COMPNM = "";
            string p_REQ_TIME = "";
            string p_DELV = "";
            string p_PAY = "";
            string p_CUST_B_GBN = "";
            string p_ADDR = T_ADDR.Text;
            string p_ADDRDETAIL = "";
            p_ORDER_DELVFEE = T_ORDER_DELVFEE.Text.Replace(",", "");
            p_ORDER_FOODFEE = T_FOOD_AMT.Text.Replace(",", "");
            p_ADDRDONGNM = T_CUST_ADDRDONGNM.Text.Replace(",", "");
            p_CUSTOMER_SEQ = T_CUSTOMER_SEQ.Text;
            p_CUSTOMER_COMPNM = T_CUST_COMPNM.Text;
            // The address is built from the entry fields when no row is selected (T_SEQ empty) or
            // a road address was typed; otherwise the selected grid row's F_CUST_ADDR2 is reused.
            if (T_SEQ.Text == "" || T_ADDR.Text != "")
            {
                // On tabs other than 2 and 3 the parts are joined with spaces as road address,
                // dong name, lot number, building.
                if (tabControl2.SelectedIndex != 2 && tabControl2.SelectedIndex != 3)
                {
                    if (radioButton3.Checked == true)
                    {
                        p_ADDRDETAIL = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_BLD.Text.Trim();
                    }
                    else
                    {
                        p_ADDRDETAIL = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_BLD.Text.Trim();
                    }
                }
                // Tabs 2 and 3 take the address as typed in their own text boxes, replacing the
                // joined form.
                if (tabControl2.SelectedIndex == 2)
                {
                    p_ADDRDETAIL = textBox6.Text;
                }
                if (tabControl2.SelectedIndex == 3)
                {
                    p_ADDRDETAIL = textBox2.Text;
                }
            }
            else
            {
                p_ADDRDETAIL = dataGridView1.CurrentRow.Cells["F_CUST_ADDR2"].Value.ToString();
            }
           
            if (T_CUST_B_GBN.Checked == true)
            {
                p_CUST_B_GBN = "1";
            }
            else
            {
                p_CUST_B_GBN = "0";
            }
            // An empty delivery fee is sent as "0"; the food fee is passed on as typed, minus
            // commas.
            if (p_ORDER_DELVFEE == "")
            {
                p_ORDER_DELVFEE = "0";
            }
            // The dong name is required; this check comes after customersave, which only ran when
            // the dong was already filled.
            if (T_CUST_ADDRDONGNM.Text == "")
            {
                MessageBox.Show("시,동명을 선택하세요");
                T_CUST_ADDRDONGNM.Focus();
                timer1.Enabled = true;
                return;
            }

            // Each radio group maps to a fixed code (payment 1, 3 or 7; time 01 to 07; delivery 1
            // or 2). If none in a group is checked the code stays empty, and a later checked
            // button in the same group would overwrite an earlier one.
            if (R_PAY1.Checked == true)
            {
                p_PAY = "1";
            }
            if (R_PAY2.Checked == true)
            {
                p_PAY = "3";
            }
            if (R_PAY3.Checked == true)
            {
                p_PAY = "7";
            }
            if (R_TIME1.Checked == true)
            {
                p_REQ_TIME = "01";
            }
            if (R_TIME2.Checked == true)
            {
                p_REQ_TIME = "02";
            }
            if (R_TIME3.Checked == true)
            {
                p_REQ_TIME = "03";
            }
            if (R_TIME4.Checked == true)
            {
                p_REQ_TIME = "04";
            }
            if (R_TIME5.Checked == true)
            {
                p_REQ_TIME = "05";
            }
            if (R_TIME6.Checked == true)
            {
                p_REQ_TIME = "06";
            }
            if (R_TIME7.Checked == true)
            {
                p_REQ_TIME = "07";
            }
            if (R_DELV1.Checked == true)
            {
                p_DELV = "1";
            }
            if (R_DELV2.Checked == true)
            {
                p_DELV = "2";
            }
            string l_distance = T_ORDER_DISTANCE.Text;
            // An empty distance is sent as "0".
            if (l_distance == "")
            {
                l_distance = "0";
            }

            string v_food_nm = "";
            string v_food_amt = "";
            FrmSave FrmSave1 = new FrmSave();
            FrmSave1.p_lat = t_lat.Text;
            FrmSave1.p_lng = t_lng.Text;
            FrmSave1.p_ADDRDONGNM = p_ADDRDONGNM;
            FrmSave1.p_ORDER_DELVFEE = p_ORDER_DELVFEE;
            FrmSave1.p_CUSTOMER_SEQ = p_CUSTOMER_SEQ;
            FrmSave1.p_CUSTOMER_COMPNM = p_CUSTOMER_COMPNM;
            FrmSave1.p_CUSTOMER_HPNO = T_CUST_HPNO.Text.Replace("-", "");
            FrmSave1.p_CUSTOMER_TELNO = T_CUST_TELNO.Text.Replace("-", "");
            FrmSave1.p_CUSTOMER_ADDRDONG = T_CUST_ADDRDONG.Text;
            FrmSave1.p_CUSTOMER_ADDRDONGNM = T_CUST_ADDRDONGNM.Text;
            FrmSave1.p_CUSTOMER_POSTNO = "";
            FrmSave1.p_CUSTOMER_ADDR = T_CUST_BLD.Text;
            FrmSave1.p_CUSTOMER_YAKDO = "";
            FrmSave1.p_BIGO = T_ORDER_BIGO.Text;
            FrmSave1.p_ORDER_FOODFEE = p_ORDER_FOODFEE;
            FrmSave1.p_FOOD_FEE = v_FOOD_FEE;
            FrmSave1.p_REQ_TIME = p_REQ_TIME;
            FrmSave1.p_DELV = p_DELV;
            FrmSave1.s_seq = T_SEQ.Text;
            FrmSave1.p_PAY = p_PAY;
            FrmSave1.p_CUST_B_GBN = p_CUST_B_GBN;
            FrmSave1.p_F_DISTANCE = l_distance;
            FrmSave1.p_ADDR = p_ADDR;
            FrmSave1.p_BUNGI = T_BUNGI.Text;
            FrmSave1.p_DONGHO = T_CUST_DONGHO.Text;

            // Fallback when the chosen tab's text box was empty: the address is rebuilt from the
            // values already copied onto the dialog, in the same road, dong, lot, building order.
            if (p_ADDRDETAIL == "")
            {
                p_ADDRDETAIL = FrmSave1.p_ADDR.Trim() + " " + FrmSave1.p_CUSTOMER_ADDRDONGNM.Trim() + " " + FrmSave1.p_BUNGI.Trim() + " " + FrmSave1.p_CUSTOMER_ADDR.Trim();
            }

            FrmSave1.p_CUST_ADDR2 = p_ADDRDETAIL;
            // Item names and amounts become caret-terminated lists in grid order, e.g. rows A/1000
            // and B/2000 give A^B^ and 1000^2000^; an empty grid gives empty strings.
            for (int k = 0; k < this.dataGridView13.Rows.Count; k++)
            {
                v_food_nm = v_food_nm + this.dataGridView13.Rows[k].Cells["v_goodsnm"].Value.ToString() + "^";
                v_food_amt = v_food_amt + this.dataGridView13.Rows[k].Cells["v_amt"].Value.ToString() + "^";
            }

            FrmSave1.p_FOOD_NM = v_food_nm;
            FrmSave1.p_FOOD_AMT = v_food_amt;
            // ShowDialog blocks until the dialog closes, so p_seq is read only after the dialog
            // has finished.
            FrmSave1.ShowDialog(this);

            // A non-empty p_seq from the dialog triggers the refresh; the two click handlers are
            // called directly with null arguments.
            if (FrmSave1.p_seq != "")
            {
                this.dataGridView1.BringToFront();
                button7_Click(null, null);
                button2_Click(null, null);
            }
            timer1.Enabled = true;
        }

        /// <summary>
        /// Inserts the on-screen customer for store v_SEQ and stores the resulting key in
        /// T_CUSTOMER_SEQ. t_gbn and the joined address both follow one choice: "O" puts the lot
        /// number before the building, "Y" the building before the lot number.
        /// </summary>
        private void customersave()
        { 
            string strSQL = "";
            string bigo = "";
            DBCONN dc = new DBCONN();
            dc.Open();
            string t_hp = T_CUST_HPNO.Text.Replace("-", "");
            string t_gbn = "O";
            // On tab 0 the choice comes from radioButton3; on any other tab it comes from T_GBN.
            if (tabControl2.SelectedIndex == 0)
            {
                if (radioButton3.Checked == true)
                {
                    t_gbn = "O";
                }
                else
                {
                    t_gbn = "Y";
                }
                if (radioButton3.Checked == true)
                {
                    bigo = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_BLD.Text.Trim() + " " + T_CUST_DONGHO.Text.Trim();
                }
                else
                {
                    bigo = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_CUST_BLD.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_DONGHO.Text.Trim();
                }
            }
            else
            {
                if (T_GBN.Text == "O")
                {
                    t_gbn = "O";
                    bigo = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_BLD.Text.Trim() + " " + T_CUST_DONGHO.Text.Trim();
                }
                else
                {
                    t_gbn = "Y";
                    bigo = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_CUST_BLD.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_DONGHO.Text.Trim();
                }
            }

            if (T_CUSTOMER_SEQ.Text == "" || T_CUSTOMER_SEQ.Text == "0")
            {
                strSQL = " insert into N_CUSTOMER_CUST (F_SEQ,F_CUST_COMPNM,F_CUST_PRS,F_CUST_HPNO,F_CUST_ADDRDONG,F_CUST_ADDRDONGNM,F_CUST_ADDR,F_CUST_TELNO,";
                strSQL += " F_CUST_DEPT,F_CUST_ADDR_DETAIL,F_CUST_EMAIL,F_CUST_POSTNO,F_CUST_BLD,F_BUNGI,F_CUST_DONGHO,F_SIGUN,F_GBN  )  ";

                // The phone number fills both the company-name and phone columns; the INSERT ...
                // SELECT adds one row per n_customer row with this f_seq, so no matching store row
                // means nothing is inserted.
                strSQL = strSQL + " select '" + QuoteSqlValue(v_SEQ) + "','" + QuoteSqlValue(t_hp) + "','','" + QuoteSqlValue(t_hp) + "','" + QuoteSqlValue(T_CUST_ADDRDONG.Text) + "','" + QuoteSqlValue(T_CUST_ADDRDONGNM.Text) + "','" + QuoteSqlValue(bigo) + "','',";
                strSQL = strSQL + " '','','','' ,'" + QuoteSqlValue(T_CUST_BLD.Text) + "','" + QuoteSqlValue(T_BUNGI.Text) + "','" + QuoteSqlValue(T_CUST_DONGHO.Text) + "','" + QuoteSqlValue(T_ADDR.Text.Trim()) + "','" + QuoteSqlValue(t_gbn) + "'";
                strSQL = strSQL + " from n_customer with(nolock) where f_seq  = '" + QuoteSqlValue(v_SEQ) + "' ";
            }
            if (strSQL != "")
            {
                dc.ExecuteSQL(strSQL);
                // The new key is read back as the highest SEQ for this store and phone, or 0 when
                // none exists, in which case a later press tries the insert again.
                T_CUSTOMER_SEQ.Text = dc.GetDataSet(" select isnull(max(SEQ),0) as SEQ from N_CUSTOMER_CUST with(nolock) where F_SEQ = @p0 and F_CUST_HPNO = @p1", v_SEQ, t_hp).Tables[0].Rows[0]["SEQ"].ToString();
            }            
            dc.Close();
        }
        /// <summary>
        /// Clicking this radio button reruns the second grid's cell-click handler with null sender
        /// and arguments.
        /// </summary>
        private void radioButton10_Click(object sender, EventArgs e)
        {
            dataGridView2_CellClick(null, null);
        }
        private void radioButton8_CheckedChanged(object sender, EventArgs e)
        {

        }

    }
}
