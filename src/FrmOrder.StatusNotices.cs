/*
 * Refreshes the order screen's status area from the database and reacts to what it finds: delay
 * warnings, surcharge flags, order counts, the customer's balance and contract state, and unread
 * notices. inq_bottom runs two stored procedures in one batch. It copies the results into static
 * FrmMain fields, buttons on this form and the status labels of the parent MDIParent1. When a
 * call-count contract has no calls left and automatic renewal is set, it calls button43_Click.
 * That method renews the contract and then calls inq_bottom again, so the shared isStop flag keeps
 * the two from re-entering each other. The date-range menu handler, sound cues and registry reader
 * are independent helpers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Security.Cryptography;
using Point = System.Drawing.Point;

namespace CUSTPOS
{
    public partial class FrmOrder : Form
    {

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal built by
        /// concatenation, for example O'Neil becomes O''Neil; null becomes an empty string.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Reads the branch batch (pr_pos_amt, result table 0) and the customer batch (pr_cust_amt,
        /// result table 1) and repaints the delay, surcharge, count and contract displays; table 1
        /// is read as soon as table 0 has a row, so both procedures are expected to return data
        /// together.
        /// </summary>
        private void inq_bottom()
        {
            try
            {
                // Shows the delay warning from the current FrmMain.v_ADD_DELAY before any query,
                // so the button is already red if the refresh below fails partway.
                button2.Text = "현재["+FrmMain.v_ADD_DELAY+"분] 신규콜 처리가 지연됩니다";
                button2.BackColor = Color.Red;

                string val = "";
                string receivedCount = "";
                string inProgressCount = "";
                string surcharges = "";
                string v_f_nhtyn = "";
                string v_f_hal_snow = "";
                string v_f_hal_h = "";
                string v_f_hal_nht = "";
                string v_F_HAL_ICE = "";
                string v_F_ADD_DELAY = "";

                DBCONN dBCONN = new DBCONN();
                dBCONN.Open();


                val = "" +
                      "  exec [dbo].[pr_pos_amt] '" + EscapeSqlLiteral(FrmMain.v_BRAN_CD) + "','" + EscapeSqlLiteral(FrmMain.v_SEQ) + "'";
                val += "" +
                       "   exec pr_cust_amt '" + EscapeSqlLiteral(FrmMain.v_SEQ) + "'";

                DataSet ds;
                ds = dBCONN.GetDataSet(val);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    #region "1"
                    // F_ORDERDELAY_ADD is a step code from 1 to 4; it both raises the
                    // response-time standard and picks the minutes shown on button2.
                    v_F_ADD_DELAY = ds.Tables[0].Rows[0]["F_ORDERDELAY_ADD"].ToString();
                    if (v_F_ADD_DELAY != "" )
                    {
                        // The standard is the base v_R_TIME_STD1 plus the step, capped at 10 and
                        // stored zero-padded: base 7 with step 2 gives "09", base 7 with step 4
                        // gives 11, which becomes "10".
                        if ((Convert.ToDouble(FrmMain.v_R_TIME_STD1) + Convert.ToDouble(v_F_ADD_DELAY)) > 10)
                        {

                            FrmMain.v_R_TIME_STD = "10";
                        }
                        else
                        {

                            FrmMain.v_R_TIME_STD = "0" + Convert.ToString(Convert.ToDouble(FrmMain.v_R_TIME_STD1) + Convert.ToDouble(v_F_ADD_DELAY));
                        }
                        // Maps step 1, 2, 3 or 4 to 5, 10, 15 or 20 minutes; any other code leaves
                        // v_ADD_DELAY as it was. This value only feeds the text on the next line;
                        // it is overwritten below from table 1's F_ADD_DELAY.
                        if (v_F_ADD_DELAY == "1")
                        {
                            FrmMain.v_ADD_DELAY = "5";
                        }

                        if (v_F_ADD_DELAY == "2")
                        {
                            FrmMain.v_ADD_DELAY = "10";
                        }

                        if (v_F_ADD_DELAY == "3")
                        {
                            FrmMain.v_ADD_DELAY = "15";
                        }
                        if (v_F_ADD_DELAY == "4")
                        {
                            FrmMain.v_ADD_DELAY = "20";
                        }
                        button2.Text = "현재[" + FrmMain.v_ADD_DELAY + "분] 신규콜 처리가 지연됩니다";
                        button2.BackColor = Color.Red;


                    }
                    else
                    {
                        // With no step code, the base standard is restored and the warning
                        // cleared, but only when no delay minutes are currently set.
                        if (FrmMain.v_ADD_DELAY == "" || FrmMain.v_ADD_DELAY == "0")
                        {
                            FrmMain.v_R_TIME_STD = FrmMain.v_R_TIME_STD1;
                            button2.BackColor = Color.White;
                            button2.Text = "";

                        }
                    }
                    #endregion
                    receivedCount = ds.Tables[0].Rows[0]["cnt1"].ToString();
                    inProgressCount = ds.Tables[0].Rows[0]["cnt2"].ToString();
                    v_f_hal_snow = ds.Tables[1].Rows[0]["R_HAL_SNOW"].ToString();
                    v_f_hal_h = ds.Tables[1].Rows[0]["R_HAL_H"].ToString();
                    v_f_hal_nht = ds.Tables[1].Rows[0]["R_HAL_NHT"].ToString();
                    v_F_HAL_ICE = ds.Tables[1].Rows[0]["R_HAL_ICE"].ToString();
                    v_f_nhtyn = ds.Tables[1].Rows[0]["nhtyn"].ToString();


                    // Each active surcharge flag appends its label, so several can show together,
                    // for example " 비/눈할증 휴일할증"; the night surcharge also needs nhtyn to be "Y".
                    if (v_f_hal_snow == "1") { surcharges = surcharges + " 비/눈할증"; }
                    if (v_f_hal_h == "1") { surcharges = surcharges + " 휴일할증"; }
                    if (v_f_hal_nht == "1" && v_f_nhtyn == "Y") { surcharges = surcharges + " 심야할증"; }
                    if (v_F_HAL_ICE == "1") { surcharges = surcharges + " 결빙할증"; }

                    FrmMain.v_POS_INQGBN = Convert.ToString(ds.Tables[0].Rows[0]["F_POS_INQGBN"]);

                    if (surcharges != "")
                    {
                        button1.BackColor = Color.Red;
                        button1.Text = surcharges;
                    }
                    else
                    {
                        button1.BackColor = Color.White;
                        button1.Text = "";
                    }

                    // This one branch code shows only the received count; all others also show the
                    // in-progress count.
                    if (FrmMain.v_BRAN_CD == "64638")
                    {
                        button109.Text = "접수:" + receivedCount+"건";
                    }
                    else
                    {
                        button109.Text = "접수:" + receivedCount + "건" + " 진행:" + inProgressCount+"건";
                    }

                    // Replaces the minutes chosen from the step code above; an empty value becomes
                    // "0" so it can be added numerically next.
                    FrmMain.v_ADD_DELAY = ds.Tables[1].Rows[0]["F_ADD_DELAY"].ToString();
                    if (FrmMain.v_ADD_DELAY=="")
                    {
                        FrmMain.v_ADD_DELAY = "0";
                    }

                    //메인창 공기출력                    
                    if (ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() != "" && ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString() != "0")
                    {

                        // The store's own delay and the branch delay are added, for example
                        // F_STOREKONGI 5 and v_ADD_DELAY 10 show 15 minutes.
                        button2.Text = "현재[" + Convert.ToString(Convert.ToDouble(ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString()) + Convert.ToDouble(FrmMain.v_ADD_DELAY)) + "분] 신규콜 처리가 지연됩니다";
                        button2.BackColor = Color.Red;
                    }
                    else
                    {
                        if (FrmMain.v_ADD_DELAY=="")
                        {
                            if (FrmMain.v_ADD_DELAY == "" || FrmMain.v_ADD_DELAY == "0")
                            {
                                button2.BackColor = Color.White;
                                button2.Text = "";
                            }
                            else
                            {
                                button2.Text = "현재[" + Convert.ToString(FrmMain.v_ADD_DELAY) + "분] 신규콜 처리가 지연됩니다";
                                button2.BackColor = Color.Red;
                            }
                        }
                    }

                    v_F_STOREKONGI = ds.Tables[0].Rows[0]["F_STOREKONGI"].ToString();



                    #region v_f_9
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        // Kept in a field because the close check at the end of the method runs
                        // outside the try block.
                        v_F_CLOSEGBN = ds.Tables[1].Rows[0]["F_CLOSEGBN"].ToString();

                        // Assumes this form is hosted in an MDIParent1; the cast throws otherwise,
                        // and the catch below then ends the refresh.
                        var forms1 = (MDIParent1)MdiParent;


                        // Both labels are cleared first because the contract branches below set
                        // them only for some contract types.
                        forms1.toolStripStatusLabel1.Text = "";
                        forms1.toolStripStatusLabel2.Text = "";


                        strcurhh = ds.Tables[1].Rows[0]["curhh"].ToString();

                        FrmMain.v_R_CONTRACT_CALLCNT = ds.Tables[1].Rows[0]["F_CUST_CONTCNT"].ToString();
                        FrmMain.v_cust_amt = ds.Tables[1].Rows[0]["F_CUST_AMT"].ToString();
                        // The "#,###" format adds thousands separators, so 12345 shows as 12,345,
                        // while a zero balance formats as an empty string; the value must parse as
                        // an Int32 or the refresh aborts.
                        forms1.toolStripStatusLabel.Text = "   상점적립금 : " + string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[1].Rows[0]["F_CUST_AMT"].ToString()))   + "원  ";
                        label3.Text = "   (가상계좌:" + FrmMain.v_CUST_BANKCDNM + FrmMain.v_CUST_DEPNO  + " 예금주:" + FrmMain.v_CUST_DEPNO_NAME+")   상점적립금 : " + string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[1].Rows[0]["F_CUST_AMT"].ToString())) + "원  ";

                        // Contract type "1" shows no call count; every other type shows the
                        // contracted calls and the calls remaining.
                        if (FrmMain.v_R_CONTRACT_CTD == "1")
                        {
                        }
                        else
                        {
                            forms1.toolStripStatusLabel1.Text = "   계약콜 : " + string.Format("{0:#,###}", Convert.ToInt32(FrmMain.v_R_CONTRACT_CALLCNT)) + "콜 남은콜수 : " + string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[1].Rows[0]["F_CUST_RESAMT"].ToString()))+"콜";

                        }

                        // Types "2" and "3" carry a contract period stored as eight-digit yyyyMMdd
                        // text, split here into yyyy-MM-dd; a shorter value makes Substring throw.
                        // Only type "2" gets the renewal button.
                        if (FrmMain.v_R_CONTRACT_CTD == "2" || FrmMain.v_R_CONTRACT_CTD == "3")
                        {
                            FrmMain.v_R_CONTRACT_DTES = ds.Tables[1].Rows[0]["R_CONTRACT_DTES"].ToString();
                            FrmMain.v_R_CONTRACT_DTEE = ds.Tables[1].Rows[0]["R_CONTRACT_DTEE"].ToString();

                            forms1.toolStripStatusLabel2.Text = "   계약기준일 : " + FrmMain.v_R_CONTRACT_DTES.Substring(0, 4) + "-" + FrmMain.v_R_CONTRACT_DTES.Substring(4, 2) + "-" + FrmMain.v_R_CONTRACT_DTES.Substring(6, 2) +
                                                                "  종료일 : " + FrmMain.v_R_CONTRACT_DTEE.Substring(0, 4) + "-" + FrmMain.v_R_CONTRACT_DTEE.Substring(4, 2) + "-" + FrmMain.v_R_CONTRACT_DTEE.Substring(6, 2);
                            if (FrmMain.v_R_CONTRACT_CTD == "2")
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
                            button43.Visible = false;
                        }

                        // Automatic renewal fires once the remaining count reaches "0" with auto
                        // mode "2". isStop is set before the call, so the inq_bottom that
                        // button43_Click runs after renewal cannot start a second renewal.
                        if (FrmMain.v_R_CONTRACT_CTD == "2" && FrmMain.v_CONTRACT_AUTO == "2" && ds.Tables[1].Rows[0]["F_CUST_RESAMT"].ToString() == "0" && isStop == false)
                        {
                            isStop = true;
                            button43_Click(null, null);
                        }
                    }
                    #endregion
                    dBCONN.Close();
                }



            }
            catch (Exception)
            {
            }

            // Runs even after a failed refresh, using the close flag from this or an earlier
            // successful read, and overrides the counts shown on button109.
            if (v_F_CLOSEGBN == "1")
            {
                button109.Text = "업무종료";
            }
        }

        /// <summary>
        /// Renews a call-count contract (type "2") once no contract calls are left, as the main
        /// screen does: FrmContract asks, and only on its confirm ("Y") is the monthly fee taken
        /// from the deposit, credited to the branch and the period restarted from today.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            // Set at entry so that a refresh triggered while the dialog is open does not start
            // another renewal.
            isStop = true;
            if (FrmMain.v_R_CONTRACT_CTD == "2")
            {
                DBCONN D1 = new DBCONN();
                D1.Open();
                // cnt is the contracted calls minus the used calls, with nulls counted as 0; the
                // monthly fee is kept in FrmMain.v_R_MON_FEE for the update below.
                DataSet dswait = D1.GetDataSet(" select isnull(R_CONTRACT_CALLCNT,0)-isnull(R_CONTRACT_USECNT,0) as cnt,isnull(R_MON_FEE,0) as R_MON_FEE from n_customer with(nolock) where f_seq = @p0", FrmMain.v_SEQ);
                D1.Close();
                if (dswait.Tables[0].Rows.Count > 0)
                {
                    FrmMain.v_R_MON_FEE = dswait.Tables[0].Rows[0]["R_MON_FEE"].ToString();
                    // Any remaining value other than "0" stops the renewal and releases isStop; if
                    // no customer row is found, the method goes on to the dialog.
                    if (dswait.Tables[0].Rows[0]["cnt"].ToString() != "0")
                    {
                        MessageBox.Show("사용가능 계약콜이 있습니다");
                        isStop = false;
                        return;
                    }
                }

                FrmContract frmwaitA = new FrmContract();
                frmwaitA.ShowDialog(this);
                if (frmwaitA.p_End == "Y")
                {
                    // The fee is parsed from text and throws if the stored fee is not numeric.
                    decimal fee = Convert.ToDecimal(FrmMain.v_R_MON_FEE);
                    string strSql1 = " UPDATE n_customer set R_CONTRACT_USECNT = 0, f_cust_amt1 = isnull(f_cust_amt1,0) - @p0";
                    strSql1 += " ,R_CONTRACT_DTES = convert(varchar,getdate(),112) ";
                    // The end date is the same day next month, but when today is past the 28th it
                    // becomes the 1st of the month after next. For example, renewing on the 15th
                    // ends on the 15th of next month, while renewing on the 30th ends on the 1st
                    // two months ahead. The day strings are two digits, so the text comparison
                    // with '28' orders them correctly.
                    strSql1 += " ,R_CONTRACT_DTEE = case when substring(convert(varchar,getdate(),112),7,2) > '28' then substring(convert(varchar,dateadd(m,2,getdate()),112),1,6)+'01'  else  convert(varchar,dateadd(m,1,getdate()),112)  end ";
                    // Stores today's day of month, or 1 when today is past the 28th, matching the
                    // end-date rule above.
                    strSql1 += " ,R_MINUS_DTE = convert(numeric,case when substring(convert(varchar,getdate(),112),7,2) > '28' then '1' else substring(convert(varchar,getdate(),112),7,2)  end) ";
                    strSql1 += " where f_seq = @p1";
                    // The same fee that is deducted from the customer is added to the branch
                    // balance and written three times into the history row; @p0 to @p3 are the
                    // four values given in the ExecuteSQL call.
                    strSql1 += " update n_company set f_bran_amt = isnull(f_bran_amt,0) + @p0 where f_BRAN_CD = @p2";
                    strSql1 += " INSERT INTO N_BRAN_AMTHIS (f_order_dte,f_bran_cd,o_seq,F_ORDER_RATE,F_KISA_FEE,F_ORDER_TOTFEE,F_BIGO,f_etc4) VALUES ";
                    strSql1 += " (convert(varchar,getdate(),112),@p2,@p1,@p0,@p0,@p0,@p3,'x') ";
                    DBCONN D11 = new DBCONN();
                    D11.Open();
                    D11.ExecuteSQL(strSql1, fee, FrmMain.v_SEQ, FrmMain.v_BRAN_CD, FrmMain.v_CUST_COMPNM + " 월회비입금 ");
                    D11.Close();
                    // Repaints the remaining calls and balance from the renewed contract while
                    // isStop is still true.
                    inq_bottom();
                }
            }
            isStop = false;
        }

        /// <summary>
        /// Shows each unread notice as a non-modal FrmKongi1 window and marks it as read so it is
        /// not shown again. The query unions three sources, told apart by gbn: today's branch
        /// notices ("1"), company replies ("2") and driver replies ("3").
        /// </summary>
        private void dataview_kongi()
        {

            string vSql = "";
            string SEQ = "";
            string v_fs_seq = "";

            //우선공지 처리
            vSql = " select a.f_seq,isnull(b.s_seq,'') as s_seq ,a.f_title,a.f_bigo, '1' as gbn";
            vSql += "  from n_kongi a with(nolock) ";
            vSql += "  left join n_kongi_confirm b with(nolock) on a.f_seq = b.f_seq and b.s_seq = '" + EscapeSqlLiteral(FrmMain.v_SEQ) + "' ";
            vSql += "  where a.f_regdte = convert(varchar,getdate(),112) ";
            // Only type C notices registered today for this branch qualify, either addressed to
            // everyone (empty f_kisahpno) or to this customer.
            vSql = vSql + "  and a.f_gbn = 'C' and a.f_bran_cd = '" + EscapeSqlLiteral(FrmMain.v_BRAN_CD) + "' and (isnull(a.f_kisahpno,'') = '' or isnull(a.f_kisahpno,'') = '" + EscapeSqlLiteral(FrmMain.v_SEQ) + "') ";
            vSql += " union all ";
            vSql += " select a.f_seq,'' as s_seq ,'회사답변' as f_title,a.f_bigo, '2' as gbn";
            vSql += "  from n_custkongir a with(nolock) ";
            // Company replies are unread while f_gbn is empty; setting it to 'Y' below takes them
            // out of this query.
            vSql = vSql + "  where a.f_bran_cd = '" + EscapeSqlLiteral(FrmMain.v_BRAN_CD) + "' and a.f_custseq  = '" + EscapeSqlLiteral(FrmMain.v_SEQ) + "' and f_gbn = ''";
            vSql += " union all ";
            vSql += " select a.f_seq,'' as s_seq ,b.f_kisa_bun+':'+b.f_kisa_nm+':'+b.f_kisa_hpno+' 기사답변' as f_title,a.f_content as f_bigo, '3' as gbn";
            vSql += "  from N_KISASTORE_KONGI a with(nolock) ";
            vSql += "  join N_KISA b with(nolock) on a.f_kisa_seq = b.f_seq ";
            // Driver replies are pending while f_gbn is 'K'; setting it to 'E' below takes them
            // out of this query.
            vSql = vSql + "  where a.f_bran_cd = '" + EscapeSqlLiteral(FrmMain.v_BRAN_CD) + "' and a.f_custseq  = '" + EscapeSqlLiteral(FrmMain.v_SEQ) + "' and f_gbn = 'K'";

            DBCONN dBCONN = new DBCONN();
            dBCONN.Open();
            DataSet ds;
            ds = dBCONN.GetDataSet(vSql);

            if (ds.Tables[0].Rows.Count > 0)
            {

                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    SEQ = ds.Tables[0].Rows[i]["f_seq"].ToString();
                    v_fs_seq = ds.Tables[0].Rows[i]["s_seq"].ToString();

                    if (ds.Tables[0].Rows[i]["gbn"].ToString() == "1")
                    {
                        // All three kinds are treated as unread only when s_seq reads "0".
                        if (v_fs_seq == "0")
                        {
                            FrmKongi1 frmKongi = new FrmKongi1();
                            frmKongi.p_title = ds.Tables[0].Rows[i]["f_title"].ToString();
                            frmKongi.p_bigo = ds.Tables[0].Rows[i]["f_bigo"].ToString();
                            frmKongi.Show(this);

                            // Adding a confirm row for this customer means the left join finds it
                            // next time, so the notice is not shown again.
                            vSql = " insert into n_kongi_confirm (f_seq,s_seq) values";
                            vSql = vSql + " ('" + EscapeSqlLiteral(SEQ) + "','" + EscapeSqlLiteral(FrmMain.v_SEQ) + "') ";
                            dBCONN.ExecuteSQL(vSql);
                        }
                    }

                    if (ds.Tables[0].Rows[i]["gbn"].ToString() == "2")
                    {

                        if (v_fs_seq == "0")
                        {
                            FrmKongi1 frmKongi = new FrmKongi1();
                            frmKongi.p_title = ds.Tables[0].Rows[i]["f_title"].ToString();
                            frmKongi.p_bigo = ds.Tables[0].Rows[i]["f_bigo"].ToString();
                            frmKongi.Show(this);

                            vSql = " update n_custkongir set f_gbn = 'Y'";
                            vSql = vSql + " where f_seq = '" + EscapeSqlLiteral(SEQ) + "'";
                            dBCONN.ExecuteSQL(vSql);
                        }
                    }

                    if (ds.Tables[0].Rows[i]["gbn"].ToString() == "3")
                    {

                        if (v_fs_seq == "0")
                        {
                            FrmKongi1 frmKongi = new FrmKongi1();
                            frmKongi.p_title = ds.Tables[0].Rows[i]["f_title"].ToString();
                            frmKongi.p_bigo = ds.Tables[0].Rows[i]["f_bigo"].ToString();
                            frmKongi.Show(this);

                            vSql = " update N_KISASTORE_KONGI set f_gbn = 'E'";
                            vSql = vSql + " where f_seq = '" + EscapeSqlLiteral(SEQ) + "'";
                            dBCONN.ExecuteSQL(vSql);
                        }
                    }

                }

            }
            dBCONN.Close();
        }

        /// <summary>
        /// Sets the start (T_REGDTE) and end (T_REGDTE1) date boxes from the text of the clicked
        /// menu item, using the current culture's short date format; unknown texts change nothing.
        /// </summary>
        private void imgClickEventHandler(object sender, System.EventArgs e)
        {
            DateTime dtime = DateTime.Now;
            DateTime befored = dtime.AddDays(-1);
            DateTime afterd = dtime.AddDays(1);

            MenuItem imageMenuItem = (MenuItem)sender;
            switch (imageMenuItem.Text)
            {
                case "오늘":
                    T_REGDTE.Text = dtime.ToShortDateString();
                    T_REGDTE1.Text = dtime.ToShortDateString();
                    break;
                case "어제":
                    T_REGDTE.Text = befored.ToShortDateString();
                    T_REGDTE1.Text = befored.ToShortDateString();
                    break;
                case "내일":
                    T_REGDTE.Text = afterd.ToShortDateString();
                    T_REGDTE1.Text = afterd.ToShortDateString();
                    break;
                // The "recent" ranges end yesterday, not today: this one runs from four days ago
                // to yesterday, and the week range from seven days ago to yesterday.
                case "최근3일":
                    DateTime fourDaysAgo = dtime.AddDays(-4);
                    T_REGDTE.Text = fourDaysAgo.ToShortDateString();
                    T_REGDTE1.Text = befored.ToShortDateString();
                    break;
                case "최근1주일":
                    DateTime weekAgo = dtime.AddDays(-7);
                    T_REGDTE.Text = weekAgo.ToShortDateString();
                    T_REGDTE1.Text = befored.ToShortDateString();
                    break;
                case "최근3개월":
                    DateTime threeMonthsAgo = dtime.AddMonths(-3);
                    T_REGDTE.Text = threeMonthsAgo.ToShortDateString();
                    T_REGDTE1.Text = befored.ToShortDateString();

                    break;
                case "지난달":
                    //해당월 전 
                    DateTime lastMonth = dtime.AddMonths(-1);
                    // Subtracting Day - 1 days moves to the 1st of the month; for example, the
                    // 15th minus 14 days gives the 1st. AddMonths keeps the day where it can and
                    // clamps it otherwise, so the result is always the 1st.
                    DateTime lastMonthFirst = lastMonth.AddDays(1 - (lastMonth.Day));

                    T_REGDTE.Text = lastMonthFirst.ToShortDateString();

                    //지난달 1일을 계속해서 넣어주다 해당 월의 +1을 해주어 다음달 1일을 구한다.
                    DateTime thisMonthFirst = lastMonthFirst.AddMonths(1);
                    // The day before the 1st of this month is the last day of last month, whether
                    // the month has 28, 29, 30 or 31 days.
                    DateTime lastMonthEnd = thisMonthFirst.AddDays(-1);

                    T_REGDTE1.Text = lastMonthEnd.ToShortDateString();
                    break;
                case "이번달":
                    //해당월의 1일
                    DateTime monthFirst = dtime.AddDays(1 - (dtime.Day));
                    T_REGDTE.Text = monthFirst.ToShortDateString();

                    DateTime nextMonthFirst = monthFirst.AddMonths(1);

                    DateTime monthEnd = nextMonthFirst.AddDays(-1);

                    T_REGDTE1.Text = monthEnd.ToShortDateString();

                    break;
            }
        }

        /// <summary>
        /// Plays the wav file from a path relative to the working directory; Play returns without
        /// waiting, and load errors such as a missing file are ignored.
        /// </summary>
        public void orderbell()
        {
            try
            {
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer("배차.wav");
                sp.Play();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as orderbell, with its own sound file.
        /// </summary>
        public void orderbell1()
        {
            try
            {
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer("완료.wav");
                sp.Play();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as orderbell, with its own sound file.
        /// </summary>
        public void orderbell22()
        {
            try
            {
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer("wait.wav");
                sp.Play();

            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as orderbell, with its own sound file.
        /// </summary>
        public void orderbell2()
        {
            try
            {
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer("배차취소.wav");
                sp.Play();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same pattern as orderbell, with its own sound file.
        /// </summary>
        public void orderbell3()
        {
            try
            {
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer("등록고객아님.wav");
                sp.Play();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Ignores its argument and runs the button4 click handler with null sender and event args,
        /// so that handler must not rely on either.
        /// </summary>
        public void CallFunc(object obj)
        {

            button4_Click(null, null);
        }

        /// <summary>
        /// Returns the named value under HKEY_CURRENT_USER\Metro as text, or an empty string when
        /// the key is missing; Convert.ToString also turns a missing value (null) into an empty
        /// string.
        /// </summary>
        private string getReg2(string regVal)
        {
            //64비트운영체제에서 32비트의 protocols를 사용할수 없어 HKEY_CURRENT_USER 로 변경함
            Microsoft.Win32.RegistryKey root = Microsoft.Win32.Registry.CurrentUser;
            // The key is opened for writing even though this method only reads from it.
            root = root.OpenSubKey(@"Metro", true);
            if (root == null)
                return "";
            else
                return Convert.ToString(root.GetValue(regVal));
        }

        /// <summary>
        /// Same pattern as orderbell, with its own sound file.
        /// </summary>
        public void orderbell2222()
        {
            try
            {
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer("ord.wav");
                sp.Play();
            }
            catch
            {
            }
        }
    }
}
