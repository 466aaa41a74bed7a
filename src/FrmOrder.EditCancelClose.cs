/*
 * Handles the order-list actions of the main order window: opening a listed order for editing,
 * cancelling it, and logging out when the window closes. A double-click, or button6, copies the
 * selected grid row into the form's fields. It then checks business hours, the contract and the
 * store balance against the database and FrmMain's shared settings before opening FrmOrderD.
 * button7 reads the order's live status from N_ORDER, refuses orders past the allowed stages, then
 * marks the order cancelled and refreshes through button4_Click. Closing the window logs this
 * machine out in N_LOGINS by its MAC address, saves the checkBox9 choice to the registry and ends
 * the application.
 */
namespace CUSTPOS
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO.Ports;
    using System.Management;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using System.Windows.Forms;

    [ComVisible(true)]
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmOrder : Form
    {

        /// <summary>
        /// Edits the selected order. It returns at once on an empty grid. Otherwise it copies every
        /// column of the current row into the form's fields, where the rest of the partial class
        /// can read them. It runs the same shop checks as order entry, and only if all pass does it
        /// open FrmOrderD for that order.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView1.Rows.Count == 0)
            {
                return;
            }
            else if (v_F_CLOSEGBN == "1")
            {
                MessageBox.Show("금일 영업을 종료합니다");
            }
            else
            {

                // ff_seq is the order key sent to FrmOrderD as p_seq; an empty value stops the
                // edit further down.
                F_SEQ = dataGridView1.CurrentRow.Cells["ff_seq"].Value.ToString();
                vf_ongbn = dataGridView1.CurrentRow.Cells["f_ongbn"].Value.ToString();
                vF_STATUSNM = dataGridView1.CurrentRow.Cells["F_STATUSNM"].Value.ToString();
                vF_BRAN_CD = dataGridView1.CurrentRow.Cells["F_BRAN_CD"].Value.ToString();
                vF_ORDER_DTE = dataGridView1.CurrentRow.Cells["F_ORDER_DTE"].Value.ToString();
                vF_ORDER_TIME = dataGridView1.CurrentRow.Cells["F_ORDER_TIME"].Value.ToString();
                vF_DAY_SEQ = dataGridView1.CurrentRow.Cells["F_DAY_SEQ"].Value.ToString();
                vF_CUSTOMER_SEQ = dataGridView1.CurrentRow.Cells["F_CUSTOMER_SEQ"].Value.ToString();
                vF_CUST_COMPNM = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString();
                vF_CUST_PRS = dataGridView1.CurrentRow.Cells["F_CUST_PRS"].Value.ToString();
                vF_CUST_HPNO = dataGridView1.CurrentRow.Cells["F_CUST_HPNO"].Value.ToString();
                vF_CUST_DEPT = dataGridView1.CurrentRow.Cells["F_CUST_DEPT"].Value.ToString();
                vF_CUST_TELNO = dataGridView1.CurrentRow.Cells["F_CUST_TELNO"].Value.ToString();
                vF_CUST_ADDRDONG = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONG"].Value.ToString();
                vF_CUST_ADDRDONGNM = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM"].Value.ToString();
                vF_CUST_POSTNO = dataGridView1.CurrentRow.Cells["F_CUST_POSTNO"].Value.ToString();
                vF_CUST_ADDR = dataGridView1.CurrentRow.Cells["F_CUST_ADDR"].Value.ToString(); 
                // The detail-address column goes into the YAKDO field, and the same applies to the
                // two other address sets below.
                vF_CUST_YAKDO = dataGridView1.CurrentRow.Cells["F_CUST_ADDR_DETAIL"].Value.ToString(); 
                

                vF_CUST_COMPNM1 = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM1"].Value.ToString();
                vF_CUST_PRS1 = dataGridView1.CurrentRow.Cells["F_CUST_PRS1"].Value.ToString();
                vF_CUST_HPNO1 = dataGridView1.CurrentRow.Cells["F_CUST_HPNO1"].Value.ToString();
                vF_CUST_DEPT1 = dataGridView1.CurrentRow.Cells["F_CUST_DEPT1"].Value.ToString();
                vF_CUST_TELNO1 = dataGridView1.CurrentRow.Cells["F_CUST_TELNO1"].Value.ToString();
                vF_CUST_ADDRDONG1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONG1"].Value.ToString();
                vF_CUST_ADDRDONGNM1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM1"].Value.ToString();
                vF_CUST_POSTNO1 = dataGridView1.CurrentRow.Cells["F_CUST_POSTNO1"].Value.ToString();
                vF_CUST_ADDR1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDR1"].Value.ToString();
                vF_CUST_YAKDO1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDR1_DETAIL"].Value.ToString(); 
                
                // The third customer block; vF_CUSTOMER_SEQ2 later decides whether the popup opens
                // as a new or an existing customer.
                vF_CUST_COMPNM2 = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM2"].Value.ToString();
                vF_CUST_PRS2 = dataGridView1.CurrentRow.Cells["F_CUST_PRS2"].Value.ToString();
                vF_CUST_HPNO2 = dataGridView1.CurrentRow.Cells["F_CUST_HPNO2"].Value.ToString();
                vF_CUST_DEPT2 = dataGridView1.CurrentRow.Cells["F_CUST_DEPT2"].Value.ToString();
                vF_CUST_TELNO2 = dataGridView1.CurrentRow.Cells["F_CUST_TELNO2"].Value.ToString();
                vF_CUST_ADDRDONG2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONG2"].Value.ToString();
                vF_CUST_ADDRDONGNM2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM2"].Value.ToString();
                vF_CUST_POSTNO2 = dataGridView1.CurrentRow.Cells["F_CUST_POSTNO2"].Value.ToString();
                vF_CUST_ADDR2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDR2"].Value.ToString();
                vF_CUST_YAKDO2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDR2_DETAIL"].Value.ToString(); 
              
                vF_ORDER_TONGB = dataGridView1.CurrentRow.Cells["F_ORDER_TONGB"].Value.ToString();
                vF_ORDER_TONGBNM = dataGridView1.CurrentRow.Cells["F_ORDER_TONGBNM"].Value.ToString();

                vF_ORDER_DELV = dataGridView1.CurrentRow.Cells["F_ORDER_DELV"].Value.ToString();
                vF_ORDER_DELVNM = dataGridView1.CurrentRow.Cells["F_ORDER_DELVNM"].Value.ToString();

                vF_ORDER_FEETYPE = dataGridView1.CurrentRow.Cells["F_ORDER_FEETYPE"].Value.ToString();
                vF_ORDER_FEETYPENM = dataGridView1.CurrentRow.Cells["F_ORDER_FEETYPENM"].Value.ToString();
                vF_ORDER_FEE = dataGridView1.CurrentRow.Cells["F_ORDER_FEE"].Value.ToString();
                vF_KISA_FEE = dataGridView1.CurrentRow.Cells["F_KISA_FEE"].Value.ToString();
                vF_ORDER_RATE = dataGridView1.CurrentRow.Cells["F_ORDER_RATE"].Value.ToString();
                vF_ORDER_ADDFEE = dataGridView1.CurrentRow.Cells["F_ORDER_ADDFEE"].Value.ToString();

                vF_ORDER_TFEE = dataGridView1.CurrentRow.Cells["F_ORDER_TFEE"].Value.ToString();
                vF_ORDER_DISFEE = dataGridView1.CurrentRow.Cells["F_ORDER_DISFEE"].Value.ToString();
                vF_ORDER_CARDFEE = dataGridView1.CurrentRow.Cells["F_ORDER_CARDFEE"].Value.ToString();
                vF_ORDER_TOTFEE = dataGridView1.CurrentRow.Cells["F_ORDER_TOTFEE"].Value.ToString();

                vF_ORDER_BIGO = dataGridView1.CurrentRow.Cells["F_ORDER_BIGO"].Value.ToString();
                vF_KISA_SEQ = dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
                vF_KISA_NM = dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
                vF_KISA_GROUPCD = dataGridView1.CurrentRow.Cells["F_KISA_GROUPCD"].Value.ToString();
                vF_KISA_GROUPCDNM = dataGridView1.CurrentRow.Cells["F_KISA_GROUPCDNM"].Value.ToString();
                vF_ORDER_BARCODE = dataGridView1.CurrentRow.Cells["F_ORDER_BARCODE"].Value.ToString();
                vF_ORDER_RSVCHK = dataGridView1.CurrentRow.Cells["F_ORDER_RSVCHK"].Value.ToString();
                vF_ORDER_RSVDTE = dataGridView1.CurrentRow.Cells["F_ORDER_RSVDTE"].Value.ToString();
                vF_ORDER_RSVTIME = dataGridView1.CurrentRow.Cells["F_ORDER_RSVTIME"].Value.ToString();
                vF_ORDER_RSVMINUTE = dataGridView1.CurrentRow.Cells["F_ORDER_RSVMINUTE"].Value.ToString();

                vF_ETC1 = dataGridView1.CurrentRow.Cells["F_ETC1"].Value.ToString();
                vF_ETC2 = dataGridView1.CurrentRow.Cells["F_ETC2"].Value.ToString();
                vF_ETC3 = dataGridView1.CurrentRow.Cells["F_ETC3"].Value.ToString();
                vF_ETC4 = dataGridView1.CurrentRow.Cells["F_ETC4"].Value.ToString();


                vF_RECV_SEQ = dataGridView1.CurrentRow.Cells["F_RECV_SEQ"].Value.ToString();
                vF_RECV_SEQNM = dataGridView1.CurrentRow.Cells["F_RECV_SEQNM"].Value.ToString();
                vF_REGDTE = dataGridView1.CurrentRow.Cells["F_REGDTE"].Value.ToString();
                vF_CUSTOMER_SEQ1 = dataGridView1.CurrentRow.Cells["F_CUSTOMER_SEQ1"].Value.ToString();
                vF_CUSTOMER_SEQ2 = dataGridView1.CurrentRow.Cells["F_CUSTOMER_SEQ2"].Value.ToString();
                vF_KISA_JOBGBNM = dataGridView1.CurrentRow.Cells["F_KISA_JOBGBNM"].Value.ToString();

                vF_CUST_ADDRDONGNM_O = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM_O"].Value.ToString();
                vF_CUST_ADDRDONGNM_O1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM_O1"].Value.ToString();
                vF_CUST_ADDRDONGNM_O2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM_O2"].Value.ToString();

                vF_FOOD_AMT = dataGridView1.CurrentRow.Cells["F_FOOD_AMT"].Value.ToString();
                vF_REQ_TIME = dataGridView1.CurrentRow.Cells["F_REQ_TIME"].Value.ToString();
                vF_DELV_GBN = dataGridView1.CurrentRow.Cells["F_DELV_GBN"].Value.ToString();
                vF_CUST_B_GBN = dataGridView1.CurrentRow.Cells["F_CUST_B_GBN"].Value.ToString();
                vF_DISTANCE = dataGridView1.CurrentRow.Cells["F_DISTANCE"].Value.ToString();

                vF_LAT2 = dataGridView1.CurrentRow.Cells["F_LAT2"].Value.ToString();
                vF_LNG2 = dataGridView1.CurrentRow.Cells["F_LNG2"].Value.ToString();
                vF_BLD1 = dataGridView1.CurrentRow.Cells["F_BLD1"].Value.ToString();
                vF_BUNGI1 = dataGridView1.CurrentRow.Cells["F_BUNGI1"].Value.ToString();
                vF_DONGHO1 = dataGridView1.CurrentRow.Cells["F_DONGHO1"].Value.ToString();

                vF_FOOD_NM = dataGridView1.CurrentRow.Cells["F_DELV_GOODS"].Value.ToString();
                vF_FOOD_PRICE = dataGridView1.CurrentRow.Cells["F_FOOD_PRICE"].Value.ToString();

                vp1_ADDR = dataGridView1.CurrentRow.Cells["p1_ADDR"].Value.ToString();

                vF_ORDER_DELVFEES = dataGridView1.CurrentRow.Cells["F_ORDER_DELVFEES"].Value.ToString();
                vF_ORDER_DELVFEEH = dataGridView1.CurrentRow.Cells["F_ORDER_DELVFEEH"].Value.ToString();

                vf_baecha = dataGridView1.CurrentRow.Cells["f_baecha"].Value.ToString();  


                // A row without an order key opens nothing, before any database work.
                if (F_SEQ == "")
                {
                    return;

                }
                
                // A second closed-for-today check, driven by FrmMain's end-of-work flag rather
                // than this form's field.
                if (FrmMain.v_WORK_ENDCHK == "1")
                {
                    MessageBox.Show("금일 영업을 종료합니다");
                    return;
                }

                string strSql = "";
                DBCONN db = new DBCONN();
                db.Open();
                // One row per logged-in customer: remaining contract calls (call count minus used
                // count, nulls as 0), the server's time as HHMM, the contract end date, today as
                // yyyymmdd, the company's work-end time and the store balance. For curtime, style
                // 114 gives "14:05:33:123", removing the colons gives "140533123", and SUBSTRING
                // from position 0 with length 5 keeps "1405".
                strSql = " select isnull(a.R_CONTRACT_CALLCNT,0)-isnull(a.R_CONTRACT_USECNT,0) as cnt ,substring(replace(convert(varchar,getdate(),114),':',''),0,5) as curtime,a.R_CONTRACT_DTEE,convert(varchar,getdate(),112) as todte   ";
                strSql = strSql + " ,isnull(b.F_WORK_END,'') as F_WORK_END,isnull(F_CUST_AMT1,0) as f_cust_amt from n_customer a with(nolock)";
                strSql = strSql + " join n_company b with(nolock) on a.f_bran_cd = b.f_bran_cd";
                // Single quotes in the login key are doubled so the value stays inside its SQL
                // string literal.
                strSql = strSql + " where a.f_seq = '" + (FrmMain.v_SEQ ?? "").Replace("'", "''") + "'";

                DataSet Sds2 = db.GetDataSet(strSql);
                // When no row comes back, every hour and contract check is skipped and v_cust_amt
                // keeps whatever value it held before.
                if (Sds2.Tables[0].Rows.Count > 0)
                {
                    // Stored in FrmMain so the limit check after the connection closes can use it.
                    FrmMain.v_cust_amt = Sds2.Tables[0].Rows[0]["f_cust_amt"].ToString();

                    string F_WORK_END = Sds2.Tables[0].Rows[0]["F_WORK_END"].ToString();
                    string curtime = Sds2.Tables[0].Rows[0]["curtime"].ToString();
                    if (F_WORK_END != "")
                    {
                        // Blocks the gap after the work-end time and before the opening time. With
                        // opening at 0900 and work end at 0200, a curtime of 0300 is refused,
                        // while 0100 and 1000 pass.
                        if (Convert.ToInt32(curtime) < Convert.ToInt32(FrmMain.v_R_OPEN_TIMEF) && Convert.ToInt32(curtime) > Convert.ToInt32(F_WORK_END))                        
                        {
                            MessageBox.Show("업무시간이 종료되었습니다\n" + "업무종료시간: " + F_WORK_END);

                            db.Close();
                            return;
                        }
                        
                    }
                    // Opening earlier than closing means the window lies within one day. With
                    // 0900-2200, 0830 hits the first branch, 2230 hits the second, and the end
                    // points themselves pass.
                    if (Convert.ToInt32(FrmMain.v_R_OPEN_TIMEF) < Convert.ToInt32(FrmMain.v_R_OPEN_TIMEE))
                    {
                        if (Convert.ToInt32(FrmMain.v_R_OPEN_TIMEF) > Convert.ToInt32(curtime) )
                        {
                            MessageBox.Show("업무시간이 아닙니다\n" + "업무시간: " + FrmMain.v_R_OPEN_TIMEF + "-" + FrmMain.v_R_OPEN_TIMEE);

                            db.Close();
                            return;
                        }
                        if (Convert.ToInt32(FrmMain.v_R_OPEN_TIMEE) < Convert.ToInt32(curtime) )
                        {
                            MessageBox.Show("업무시간이 아닙니다\n" + "업무시간: " + FrmMain.v_R_OPEN_TIMEF + "-" + FrmMain.v_R_OPEN_TIMEE);

                            db.Close();
                            return;
                        }
                    }
                    else
                    {
                          // Otherwise the window runs past midnight. With 1800-0300, only times
                          // strictly between 0300 and 1800 are refused, so 2300 and 0200 pass.
                          if (Convert.ToInt32(curtime) < Convert.ToInt32(FrmMain.v_R_OPEN_TIMEF) && Convert.ToInt32(curtime) > Convert.ToInt32(FrmMain.v_R_OPEN_TIMEE))
                        {
                            MessageBox.Show("업무시간이 아닙니다\n" + "업무시간: " + FrmMain.v_R_OPEN_TIMEF + "-" + FrmMain.v_R_OPEN_TIMEE);

                            db.Close();
                            return;
                        }
                    }

                    // Contract type "3" is date-limited. Both dates are yyyymmdd integers, so an
                    // end date of 20240131 against today 20240201 is refused, while ending today
                    // still passes.
                    if (FrmMain.v_R_CONTRACT_CTD == "3")
                    {
                        if (Convert.ToInt32(Sds2.Tables[0].Rows[0]["R_CONTRACT_DTEE"].ToString()) < Convert.ToInt32(Sds2.Tables[0].Rows[0]["todte"].ToString()))
                        {
                            MessageBox.Show("기간이 만료되었습니다. 계약갱신 후 사용하세요");

                            db.Close();
                            return;
                        }
                    }
                    // Contract types "2" and "4" are count-limited, and cnt is the remaining call
                    // count computed in the query.
                    if (FrmMain.v_R_CONTRACT_CTD == "2" || FrmMain.v_R_CONTRACT_CTD == "4")
                    {
                        // No remaining call, or fewer than none, keeps the order form closed.
                        if (Convert.ToInt32(Sds2.Tables[0].Rows[0]["cnt"].ToString()) <= 0)
                        {
                            MessageBox.Show("사용가능 계약콜이 없습니다 계약갱신 후 사용하세요");

                            db.Close();
                            return;
                        }
                    }




                }

                // Each early return above closes the connection itself; this is the close for the
                // path that passed.
                db.Close();

                // A limit of "0" turns the balance check off. With a limit of 10000, a balance of
                // 9500 is refused and 10000 passes. Both strings must parse as numbers or Convert
                // throws.
                if (FrmMain.v_CUSTOMER_LIMITAMT != "0" && Convert.ToDouble(FrmMain.v_cust_amt) < Convert.ToDouble(FrmMain.v_CUSTOMER_LIMITAMT))
                {
                    MessageBox.Show("상점적립금이 한도금액 이하입니다. 한도금액(" + FrmMain.v_CUSTOMER_LIMITAMT + ")\n" + "가상계좌에 입금하시고 사용하세요");
                    return;
                }

                // Builds the edit popup at the configured horizontal offset, 10 pixels from the
                // top, with CallFunc receiving whatever FrmOrderD sends back.
                FrmOrderD oorder = new FrmOrderD();
                FormIsExist_Order(oorder.GetType());
                oorder.Location = new System.Drawing.Point(Common.order_global.P_ORDERPOP_POS, 10);
                oorder.FormSendEvent += new FrmOrderD.FormSendDataHandler(CallFunc);
                oorder.p_seq = F_SEQ;
                oorder.p_c_seq = vF_CUSTOMER_SEQ2;
                // The voice checkbox is passed on as "1" or an empty string.
                if (chkvoice.Checked == true)
                {
                    oorder.p_chkvoice = "1";
                }
                else
                {
                    oorder.p_chkvoice = "";
                }
                // A third-customer key that is empty or "0" opens the popup in the new-customer
                // mode; any other key opens it in the existing-customer mode.
                if (vF_CUSTOMER_SEQ2 == "" || vF_CUSTOMER_SEQ2 == "0")
                {
                    oorder.p_gbn = "신규";
                }
                else
                {
                    oorder.p_gbn = "고객";
                }

                // Passing this form as owner keeps the popup tied to this window.
                oorder.Show(this);

            }


        }


        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void checkBox5_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The edit button reuses the double-click handler; that handler never reads sender or e,
        /// so nulls are accepted.
        /// </summary>
        private void button6_Click(object sender, EventArgs e) {
            dataGridView1_CellDoubleClick(null, null);
        }
        /// <summary>
        /// Cancels the selected order after the user confirms. It first reads the order's current
        /// status from N_ORDER rather than the grid, so a change made since the last refresh is
        /// respected.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.Rows.Count == 0)
            {
                return;
            }

            // Taken from the current row before the prompt; the cancel UPDATE and every status
            // query use this key.
            F_SEQ = dataGridView1.CurrentRow.Cells["ff_seq"].Value.ToString();
            if (DialogResult.OK == MessageBox.Show("콜취소 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
            {

                string strSql = "";
                DBCONN db = new DBCONN();
                db.Open();

                string checkst = "";
                string strSql1 = "";
                string st = "";
                string v_kisa_seq = "0";
                string diff = "0";
                string F_DELV_GBN;
                


                // When v_F_POS_CANCELGBN is "N", the dispatch time limit also applies, so this
                // branch reads the driver and the minutes since f_regdte as well.
                if (FrmMain.v_F_POS_CANCELGBN == "N")
                {

                    strSql1 = " select isnull(f_status,0) as   f_status,isnull(F_KISA_SEQ,0) as F_KISA_SEQ, datediff(MI,f_regdte,getdate()) as diff ";
                    strSql1 = strSql1 + " from N_ORDER with(nolock)";
                    strSql1 = strSql1 + " where f_seq = '" + F_SEQ.Replace("'", "''") + "' ";

                    // If no order row matches, st stays empty, none of the status checks fire and
                    // the UPDATE below still runs.
                    DataSet Sds = db.GetDataSet(strSql1);
                    if (Sds.Tables[0].Rows.Count > 0)
                    {
                        st = Sds.Tables[0].Rows[0]["f_status"].ToString();
                        v_kisa_seq = Sds.Tables[0].Rows[0]["F_KISA_SEQ"].ToString();
                        diff = Sds.Tables[0].Rows[0]["diff"].ToString();

                    }

                    // Status "03" can still be cancelled until the store limit in minutes has
                    // passed. With a limit of 5, diff 4 passes and diff 5 is refused; a limit of
                    // "0" or empty disables the check.
                    if (st == "03" && FrmMain.v_F_STORE_CANCELM != "0" && FrmMain.v_F_STORE_CANCELM != "" && Convert.ToDouble(diff) >= Convert.ToDouble(FrmMain.v_F_STORE_CANCELM))
                    {
                        checkst = "1";
                        MessageBox.Show("오더배차제한시간 " + FrmMain.v_F_STORE_CANCELM + "분이 지나서 취소할 수 없습니다");

                        db.Close();
                        return;
                    }

                    // Status "04" is refused with the picked-up message.
                    if (st == "04" )
                    {
                        checkst = "1";
                        MessageBox.Show("오더픽업되어서 취소할 수 없습니다");

                        db.Close();

                        return;
                    }

                    // Status "16" is refused with the completed message.
                    if (st == "16" )
                    {
                        checkst = "1";
                        MessageBox.Show("오더완료되어서 취소할 수 없습니다");

                        db.Close();

                        return;
                    }
                }

                else
                {
                    // Without the time limit only the status is needed, and the same "04" and "16"
                    // refusals follow.
                    strSql1 = " select isnull(f_status,0) as   f_status ";
                    strSql1 = strSql1 + " from N_ORDER with(nolock)";
                    strSql1 = strSql1 + " where f_seq = '" + F_SEQ.Replace("'", "''") + "' ";

                    DataSet Sds1 = db.GetDataSet(strSql1);
                    if (Sds1.Tables[0].Rows.Count > 0)
                    {
                        st = Sds1.Tables[0].Rows[0]["f_status"].ToString();
                    }

                    if (st == "04")
                    {
                        checkst = "1";
                        MessageBox.Show("오더픽업되어서 취소할 수 없습니다");

                        db.Close();

                        return;
                    }

                    if (st == "16")
                    {
                        checkst = "1";
                        MessageBox.Show("오더완료되어서 취소할 수 없습니다");

                        db.Close();

                        return;
                    }
                }



                // An order already cancelled is left as it is, so its contract call is given back
                // only once.
                if (st == "18")
                {
                    checkst = "1";
                    MessageBox.Show("이미 취소된 오더입니다");

                    db.Close();

                    return;
                }

                // Marks the order cancelled as status "18", sets F_MYSQL_DELV to '2', restamps
                // f_regdte with the server time and records the logged-in key as F_RECV_SEQ.
                strSql = " UPDATE N_ORDER set f_status = '18' ,F_MYSQL_DELV='2', f_regdte = getdate() ";
                strSql = strSql + " ,F_RECV_SEQ = '" + (FrmMain.v_SEQ ?? "").Replace("'", "''") + "'";
                strSql = strSql + " where f_seq = '" + F_SEQ.Replace("'", "''") + "'";


                // The delivery type is read from the grid row, not from the database.
                F_DELV_GBN = dataGridView1.CurrentRow.Cells["F_DELV_GBN"].Value.ToString();

                // For delivery type "2", a second UPDATE is appended to the same batch and gives
                // one used contract call back to the logged-in customer. Both statements then run
                // in the single ExecuteSQL call below.
                if (F_DELV_GBN == "2")
                {
                    strSql += " UPDATE N_CUSTOMER set R_CONTRACT_USECNT = isnull(R_CONTRACT_USECNT,0) -1 ";
                    strSql = strSql + " where f_seq = '" + (FrmMain.v_SEQ ?? "").Replace("'", "''") + "'";
                }

                    db.ExecuteSQL(strSql);

                db.Close();

                // Re-runs the button4 handler, the same one Enter triggers in s_comp_nm and
                // textBox1, so the list shows the new status.
                button4_Click(null, null);

            }
        }
        private void s_comp_nm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // (char)13 is the Enter key.
            if (e.KeyChar == (char)13)
            {
                button4_Click(null, null);
            }
        }
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                button4_Click(null, null);
            }
        }

        /// <summary>
        /// Logs this machine out and saves the form state before ending the application; the
        /// closing flag makes the body run once per process.
        /// </summary>
        private void FrmOrder_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Application.Exit below closes every form again, which brings Mono back here; the
            // logout runs once.
            if (closing) return;
            closing = true;
            DBCONN db = new DBCONN();

            db.Open();

            try
            {
                // Every open login ('Y') for this MAC address is stamped with the logout time and
                // set to 'N'. Any error is swallowed, so a database failure never stops the window
                // from closing.
                string strSql = " update N_LOGINS set F_OUTDTE = getdate(),  F_YN = 'N' where F_MAC = '" + GetMACAddress().Replace("'", "''") + "' and F_YN = 'Y' ";

                db.ExecuteSQL(strSql);
            }
            catch (Exception)
            {
            }

            db.Close();

            // The checkbox state is saved as "Y" or "N" under HKEY_CURRENT_USER\ResCust, and
            // CreateSubKey opens the key if it already exists.
            if (checkBox9.Checked == true)
            {

                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
                key.SetValue("checkBox9", "Y");

                key.Close();

            }

            else
            {
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ResCust");
                key.SetValue("checkBox9", "N");

                key.Close();

            }
            
            // Mono's Application.Exit disposes the forms without FormClosed, so the layout is stored here.
            loc_chg();
            // Ends the message loop for every form, not just this one.
            System.Windows.Forms.Application.Exit();

        }

        /// <summary>
        /// Returns the MAC of the first IP-enabled adapter that WMI lists, with the colons removed.
        /// If no adapter is IP-enabled, the result is an empty string.
        /// </summary>
        private string GetMACAddress()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            string strMacAddress = string.Empty;
            foreach (ManagementObject mo in moc)
            {
                // Once a MAC is found, later adapters are not read, but the loop still goes on so
                // each ManagementObject gets disposed.
                if (strMacAddress == string.Empty)
                {
                    if ((bool)mo["IPEnabled"] == true) strMacAddress = mo["MacAddress"].ToString();
                }
                mo.Dispose();
            }
            // WMI reports the address with colons between byte pairs; stripping them leaves 12 hex
            // digits, the form matched against F_MAC.
            strMacAddress = strMacAddress.Replace(":", "");
            return strMacAddress;

        }

        /// <summary>
        /// Calls loc_chg on a normal close as well, in addition to the call in FormClosing.
        /// </summary>
        private void FrmOrder_FormClosed(object sender, FormClosedEventArgs e)
        {
            loc_chg();
        }
    }
}
