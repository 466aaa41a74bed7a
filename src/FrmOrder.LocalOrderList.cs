/*
 * Reloads the FrmOrder order grid from the local database for the customer whose sequence is in
 * FrmMain.v_SEQ. One query against N_ORDER19 is built from the form's filter controls: row limit,
 * date window, status and F_ETC4 checkboxes, a text search chosen by s_gbn, and a phone search.
 * Before the grid is cleared, its old rows are compared with the new result so that sounds can
 * play for new orders and status changes. The grid is then refilled, each row is coloured by
 * status from getReg2 settings, the selection is restored from current_row and current_col, and
 * Inq_total and cid_select1 run last. State is shared through form fields (v_curhh, current_row,
 * current_col, ftek_gbn) and static FrmMain values.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Net.Sockets;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices; // DLL support
using System.Security.Permissions;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Media;
using System.IO.Ports;
using System.Runtime.Serialization.Json;
using System.Net.Mail;

namespace CUSTPOS
{
	public partial class FrmOrder : System.Windows.Forms.Form
	{
       
		#region Method
		/// <summary>
		/// Runs the whole refresh in one pass: server hour, list query, sound checks against the
		/// old grid, refill, colouring, then reselection. Any exception, such as a non-numeric fee
		/// or font setting, skips every later step.
		/// </summary>
		private void button4_19()
		{ //조회
          
			// Created outside the try block so the catch handler can reach the same connection and
			// close it.
			DBCONNLOCAL dbconn = new DBCONNLOCAL();
			try
			{
                dbconn.Open();


                // v_curhh is a form field rather than a local, so it is reset here first. If the
                // hour query returns no row, "0" stays and the overnight date window below is
                // used.
                v_curhh = "0";
                string strSql;
                // Reads the hour from the database server's clock, not the client's. Style 108
                // gives hh:mi:ss, the colons are removed and the first two characters kept, e.g.
                // "14:05:33" becomes "140533", then "14".
                strSql = " select  substring(Replace(Convert(varchar(8),Getdate(),108),':',''),1,2) as curhh";

                DataSet ds = dbconn.GetDataSet(strSql);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Stored as text ("00" to "23") and converted to an integer later for the
                    // date-window test.
                    v_curhh = ds.Tables[0].Rows[0]["curhh"].ToString();
                }

               

                // The SELECT prefix depends on the row-limit combo text; only the five values
                // tested below are handled. ROW_NUMBER numbers every row that passes the WHERE
                // clause, oldest date first, before TOP keeps rows. So bunho does not follow the
                // final display order.
                if (S_ORDER_CNT.Text == "무제한")
                {
                    strSql = " Select ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
                }
                if (S_ORDER_CNT.Text == "30")
                {
                    // TOP takes the first 30 rows of the outer ORDER BY (newest date first). With
                    // 500 matching rows, the 30 rows shown keep their bunho values from the full
                    // ranking rather than being renumbered 1 to 30.
                    strSql = " Select top 30  ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
                }
                if (S_ORDER_CNT.Text == "100")
                {
                    strSql = " Select top 100  ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
                }
                if (S_ORDER_CNT.Text == "300")
                {
                    strSql = " Select top 300  ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
                }
                if (S_ORDER_CNT.Text == "500")
                {
                    strSql = " Select top 500   ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
                }
                // F_SEQ is the order key. The grid keeps it in the ff_seq column, and the next
                // refresh uses it to pair old rows with new ones.
                strSql += "  a.F_SEQ    ";
                // gbn and several later columns are selected as literal blanks, so the matching
                // grid cells are always empty after a load.
                strSql += "  ,'' as gbn    ";
                strSql += "  ,a.F_STATUS    ";
                strSql += "  ,a.F_BRAN_CD    ";

                // This formatted order date is selected but never displayed; the grid's
                // F_ORDER_DTE cell is filled from F_INPUTDTE instead.
                strSql += "  ,[dbo].[FN_CONDTE](a.F_ORDER_DTE)  as F_ORDER_DTE  ";

                strSql += "  ,a.F_ORDER_TIME    ";
                strSql += "  ,a.F_PICK_TIME    ";
                strSql += "  ,a.F_END_TIME    ";
                strSql += "  ,a.F_SELECT_TIME    ";
                strSql += "  ,a.F_DAY_SEQ    ";
                strSql += "  ,a.F_CUSTOMER_SEQ   ";
                strSql += "  ,a.F_CUST_COMPNM";
                strSql += "  ,a.F_CUST_DEPT";
                strSql += "  ,a.F_CUST_PRS";
                strSql += "  ,a.F_CUST_HPNO";
                strSql += "  ,a.F_CUST_ADDRDONGNM1";
                strSql += "  ,a.F_CUST_ADDRDONGNM2";
                strSql += "  ,a.F_ORDER_TOTFEE";
                strSql += "  ,a.F_KISA_NM";
                strSql += "  ,''  AS F_KISA_PNM";
                strSql += "  ,a.F_ORDER_BIGO";
                strSql += "  ,'' AS F_RECV_SEQNM";
                strSql += "  ,a.F_CUST_TELNO";
                strSql += "  ,a.F_CUST_ADDRDONG";
                strSql += "  ,a.F_CUST_POSTNO";
                strSql += "  ,a.F_CUST_ADDR";
                strSql += "  ,a.F_CUST_YAKDO";
                strSql += "  ,a.F_CUST_COMPNM1";
                strSql += "  ,a.F_CUST_PRS1";
                strSql += "  ,a.F_CUST_HPNO1 ";
                strSql += "  ,a.F_CUST_DEPT1";
                strSql += "  ,a.F_CUST_TELNO1";
                strSql += "  ,a.F_CUST_ADDRDONG1";
                strSql += "  ,a.F_CUST_POSTNO1";
                strSql += "  ,a.F_CUST_ADDR1";
                strSql += "  ,a.F_CUST_YAKDO1";
                strSql += "  ,a.F_ORDER_TONGB";
                strSql += "  ,a.F_ORDER_DELV";
                strSql += "  ,a.F_ORDER_FEETYPE";
                strSql += "  ,a.F_ORDER_FEE";
                strSql += "  ,a.F_ORDER_ADDFEE";
                strSql += "  ,a.F_ORDER_TFEE";
                strSql += "  ,a.F_ORDER_DISFEE";
                strSql += "  ,a.F_ORDER_CARDFEE";
                strSql += "  ,a.F_ORDER_CARDFEE,a.F_FOOD_AMT ";
                strSql += "  ,a.F_ORDER_HALFEE";
                strSql += "  ,a.F_KISA_SEQ";
                strSql += "  ,a.F_KISA_GROUPCD";
                strSql += "  ,a.F_KISA_PSEQ";
                strSql += "  ,a.F_ORDER_BARCODE";
                strSql += "  ,a.F_REGDTE";
                strSql += "  ,a.F_KISA_CARGB";
                strSql += "  ,''   F_PAY_GBN";
                strSql += "  ,a.F_CUST_ADDRDONGNM";
                strSql += "  ,a.F_CUSTOMER_SEQ1";
                strSql += "  ,a.F_CUSTOMER_SEQ2";
                strSql += "  ,a.F_CUST_COMPNM2";
                strSql += "  ,a.F_CUST_PRS2";
                strSql += "  ,a.F_CUST_HPNO2";
                strSql += "  ,a.F_CUST_DEPT2";
                strSql += "  ,a.F_CUST_TELNO2";
                strSql += "  ,a.F_CUST_ADDRDONG2";
                strSql += "  ,a.F_CUST_POSTNO2";
                strSql += "  ,a.F_CUST_ADDR2";
                strSql += "  ,a.F_CUST_YAKDO2";
                strSql += "  ,a.F_KISA_FEE";
                strSql += "  ,a.F_ORDER_RSVCHK";
                strSql += "  ,a.F_ORDER_RSVDTE";
                strSql += "  ,a.F_ORDER_RSVTIME";
                strSql += "  ,a.F_ORDER_RSVMINUTE";
                strSql += "  ,a.F_ORDER_RATE";
                strSql += "  ,a.F_ETC1	";
                strSql += "  ,a.F_ETC2	";
                strSql += "  ,a.F_ETC3   ";
                strSql += "  ,a.F_ETC4	";
                strSql += "  ,a.F_RECV_SEQ	";
                // Literal blank, so F_KISA_GROUPCDNM is empty for every row even though
                // F_KISA_GROUPCD holds a real value.
                strSql += "  ,'' as F_KISA_GROUPCDNM";

                strSql += "  ,a.F_KISA_JOBGBNM";
                strSql += "  ,a.F_ORDER_BUNGI   ";
                strSql += "  ,a.F_ORDER_BUNGI1   ";
                strSql += "  ,a.F_ORDER_BUNGI2   ";
                strSql += "  ,a.F_CUST_ADDRDONGNM_O   ";
                strSql += "  ,a.F_CUST_ADDRDONGNM_O1   ";
                strSql += "  ,a.F_CUST_ADDRDONGNM_O2   ";

                strSql += "  ,a.F_ORDER_GBN";
                strSql += "  ,a.CUSTOMER_AMT";

                strSql += "  ,a.F_CUST_ADDR_DETAIL "; 
                strSql += "  ,a.F_CUST_ADDR1_DETAIL "; 
                strSql += "  ,a.F_CUST_ADDR2_DETAIL "; 
                strSql += "  ,a.F_CUST_MILEAGE";
                strSql += "  ,a.F_SIGN ";
                strSql += "  ,a.O_BRAN_CD ";

                strSql += "  ,a.F_CUST_FARE";
                strSql += "  ,a.F_BRAN_KNM";
                strSql += "  ,a.F_KISA_CARGBNM";

                strSql += "  ,a.f_bran_telno ";
                strSql += "  ,a.f_bran_ktelno";
                strSql += "  ,a.f_kisa_hpno";
                // These per-vehicle fee columns are constant '0' strings, so every row shows "0"
                // in them and they skip the thousands formatting applied to other fees.
                strSql += "  ,'0' as f_SUBWAY_FEE";

                strSql += "  ,'0' as f_AUTO_FEE";
                strSql += "  ,'0' as f_DAMAS_FEE";
                strSql += "  ,'0' as f_VAN_FEE";
                strSql += "  ,'0' as f_STON_FEE";
                strSql += "  ,'0' as f_LTON_FEE";
                strSql += "  ,'0' as f_QUICK_FEE";
                strSql += "  ,'0' as F_FOOD_FEE";
                strSql += "  ,'0' as F_DEPART_FEE";
                strSql += "  ,'0' as F_DAERI_FEE";
                strSql += "  ,'0' as F_CYCLE_FEE";
                strSql += "  ,'0' as F_PROV_FEE";
                strSql += "  ,'0' as F_DOCU_FEE";
                strSql += "  ,'0' as F_DAYDELV_FEE";
                strSql += "  ,'0' as F_HANG_FEE";
                strSql += "  ,'0' as F_FOREGIN_FEE";
                strSql += "  ,'0' as F_MOVE_FEE";
                strSql += "  ,'0' as F_FLOWER_FEE";

                strSql += "  ,a.F_ORDER_DELVFEES";
                strSql += "  ,a.F_ORDER_DELVFEEH";


                strSql += "  ,a.F_CREDIT";
                strSql += "  ,a.F_CUST_B_GBN";
                strSql += "  ,a.F_CUST_E_GBN";

                // Elapsed time is left blank for statuses 16, 17 and 18. For any other status,
                // FN_durtime gets f_inputdte1 and F_REQ_TIME, with a NULL request time replaced by
                // '00'.
                strSql += "  ,case when a.f_status = '16' or a.f_status = '17' or a.f_status = '18' then '' else [dbo].[FN_durtime](a.f_inputdte1,isnull(a.F_REQ_TIME,'00'))  end as f_durtime	";

                strSql += "  ,a.F_REQ_TIME ";
                strSql += "  ,a.F_DELV_GBN ";
                strSql += "  ,a.F_DELV_GBNNM	";
                strSql += "  ,a.F_DISTANCE ";
                strSql += "  ,a.F_LAT2 ";
                strSql += "  ,a.F_LNG2 ";
                strSql += "  ,a.g_LAT ";
                strSql += "  ,a.g_LNG ";
                strSql += "  ,a.F_BLD1 ";
                strSql += "  ,a.F_BUNGI1 ";
                strSql += "  ,a.F_DONGHO1 ";
                strSql += "  ,a.F_DELV_GOODS ";
                strSql += "  ,a.F_FOOD_PRICE ";
                strSql += "  ,a.F_CARD_AMT ";
                strSql += "  ,a.F_APPR_NO ";
                strSql += "  ,a.F_APPR_NO1 ";

                strSql += "  ,a.p1_ADDR ";//출발지주소
                // F_WORK_ENDCHK is not shown in the grid. During the fill it is copied into
                // FrmMain.v_WORK_ENDCHK and can change button109's caption.
                strSql += "  ,a.F_WORK_ENDCHK ";
                strSql += "  ,a.f_baecha ";
                strSql += "  ,a.f_ongbn ";

                strSql += "  ,a.F_INPUTDTE ";
                // WITH (NOLOCK) reads without shared locks, so a refresh can include rows from
                // transactions that have not committed yet.
                strSql += " from N_ORDER19 a with(nolock) ";
                // Only orders belonging to the customer in FrmMain.v_SEQ are listed. The value is
                // placed straight into the SQL text.
                strSql += " where a.F_CUSTOMER_SEQ = '" + FrmMain.v_SEQ + "' ";
                // Empty open-time settings are set to "00" on the shared FrmMain fields. The query
                // below does not read them; the normalised values are left for other code.
                if (FrmMain.v_R_OPEN_TIMEF == "")
                {
                    FrmMain.v_R_OPEN_TIMEF = "00";
                }
                if (FrmMain.v_R_OPEN_TIMEE == "")
                {
                    FrmMain.v_R_OPEN_TIMEE = "00";
                }

                // checkBox8 switches from the automatic business-day window to the explicit date
                // range in T_REGDTE and T_REGDTE1.
                if (checkBox8.Checked)
                {
                    // Dates are compared as yyyyMMdd strings, so text order matches date order.
                    // BETWEEN includes both ends. If the start date is after the end date, nothing
                    // is returned.
                    strSql += "    and a.f_order_dte between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";

                }
                else
                {
                    // The business day starts at 06:00. For server hours 7 to 23 only today is
                    // shown; for hours 0 to 6, yesterday's late orders are shown too. A "<24" test
                    // on an hour value is always true, so the branch is just "hour > 6".
                    if (Convert.ToInt32(v_curhh) < 24 && Convert.ToInt32(v_curhh) > 6)
                    {
                        // Example at 10:00: only today's orders with F_ORDER_TIME after '0600'
                        // appear. An order at exactly '0600' is excluded because the string test
                        // is strict.
                        strSql += "    and a.f_order_dte = convert(varchar,getdate(),112) and F_ORDER_TIME > '0600' ";
                    }
                    else
                    {
                        // Example at 03:00: all of today's orders, plus yesterday's after 06:00.
                        // Today's orders from before 06:00 show until hour 7, then drop out of the
                        // list.
                        strSql += "   and (a.f_order_dte = convert(varchar,getdate(),112) or (a.f_order_dte = convert(varchar,getdate()-1,112) and a.F_ORDER_TIME > '0600')) ";
                    }
                }


                // The status filter is added only when at least one status checkbox is ticked.
                // With none ticked, every status is listed. checkBox5 is not part of this group.
                if (checkBox1.Checked == true || checkBox2.Checked == true || checkBox3.Checked == true || checkBox4.Checked == true || checkBox6.Checked == true || checkBox7.Checked == true)
                {
                    // Each ticked box appends quoted codes followed by a comma. The closing 'x'
                    // absorbs the last comma, e.g. checkBox2 and checkBox3 give "in
                    // ('03','16','x')".
                    strSql += "  and a.f_status in ( ";
                    if (checkBox1.Checked == true)
                    {
                        // checkBox1 covers three status codes at once. Each other box adds one
                        // code, and the boxes are not tested in numeric order (checkBox7 comes
                        // before checkBox3).
                        strSql += "    '00','01','02', ";
                    }
                    if (checkBox2.Checked == true)
                    {
                        strSql += "    '03', ";
                    }
                    if (checkBox7.Checked == true)
                    {
                        strSql += "    '04', ";
                    }
                    if (checkBox3.Checked == true)
                    {
                        strSql += "    '16', ";
                    }
                    if (checkBox4.Checked == true)
                    {
                        strSql += "    '18', ";
                    }
                    if (checkBox6.Checked == true)
                    {
                        strSql += "    '17', ";
                    }
                    // 'x' is never a real status. It only keeps the IN list valid after the last
                    // trailing comma.
                    strSql += "   'x' ) ";
                }


                // Builds an IN filter on F_ETC4 in the same way. The boxes map to codes in the
                // order 1, 3, 7, 2, and with none ticked F_ETC4 is not filtered.
                if (chk1.Checked == true || chk2.Checked == true || chk3.Checked == true|| chk4.Checked == true)
                {
                    strSql += "    and a.F_ETC4 in ( ";
                    if (chk1.Checked == true)
                    {
                        strSql += "    '1', ";
                    }
                    if (chk2.Checked == true)
                    {
                        strSql += "   '3' ,";
                    }
                    if (chk3.Checked == true)
                    {
                        strSql += "    '7', ";
                    }
                    if (chk4.Checked == true)
                    {
                        strSql += "    '2', ";
                    }
                    // Same 'x' sentinel as the status list. It closes the F_ETC4 IN clause after
                    // the trailing comma.
                    strSql += "   'x' ) ";
                }

                // s_gbn chooses which single column the search text is matched against. An empty
                // search box adds no condition whatever mode is chosen.
                if (s_gbn.Text == "기사명/번호" && s_comp_nm.Text != "")
                {
                    // Single quotes are doubled so the text stays inside the SQL literal. % and _
                    // typed by the user still act as LIKE wildcards.
                    strSql = strSql + " and (a.f_kisa_nm like '%" + s_comp_nm.Text.Replace("'", "''") + "%' )";
                }
                if (s_gbn.Text == "전달내용" && s_comp_nm.Text != "")
                {
                    strSql = strSql + " and (a.F_ORDER_BIGO like '%" + s_comp_nm.Text.Replace("'", "''") + "%' )";
                }
                if (s_gbn.Text == "도착지주소" && s_comp_nm.Text != "")
                {
                    strSql = strSql + " and (a.F_CUST_ADDR2 like '%" + s_comp_nm.Text.Replace("'", "''") + "%')";
                }

                // The phone search is independent of s_gbn. A partial number matches either the
                // landline or the mobile number of the destination (the ...2 columns).
                if (textBox1.Text != "")
                {
                    strSql = strSql + " and (a.F_CUST_TELNO2 like '%" + textBox1.Text.Replace("'", "''") + "%' or a.F_CUST_HPNO2 like '%" + textBox1.Text.Replace("'", "''") + "%')";
                }

                // Limits the list to rows with F_DELV_GBN '1'. This is combined with AND on top of
                // every other filter.
                if (checkBox5.Checked == true) //대리    
                {
                    strSql += " and a.F_DELV_GBN = '1' ";
                }

                // TOP is applied in this order, so the newest dates are kept. Within a date, rows
                // are sorted by F_DELV_GBN descending, then status ascending, then newest
                // registration first.
                strSql += " order by a.F_ORDER_DTE desc,a.F_DELV_GBN desc,a.F_STATUS asc, a.F_REGDTE desc";

                // ds is reused, and the hour result is discarded. From here on, ds.Tables[0] is
                // the order list.
                ds = dbconn.GetDataSet(strSql);

				string v_ff_seq = "";
				string v_ff_stage = "";



                // A non-empty fontsize setting sets the grid's cell font, bold when the bold
                // setting is "Y". Convert.ToInt16 throws on a non-numeric size, which skips the
                // rest of the refresh.
                if (getReg2("fontsize") != "")
                {
                    if (getReg2("bold") == "Y")
                    {
                        dataGridView1.DefaultCellStyle.Font = new Font(getReg2("fontsize"), Convert.ToInt16(getReg2("fontsize")), FontStyle.Bold);
                    }
                    else
                    {
                        dataGridView1.DefaultCellStyle.Font = new Font(getReg2("fontsize"), Convert.ToInt16(getReg2("fontsize")), FontStyle.Regular);
                    }
                }

                // For an empty result the grid is simply cleared (else branch), so no sound plays
                // and the old rows are lost.
                if (ds.Tables[0].Rows.Count > 0)
				{
                    // The sound checks must run before Rows.Clear below, because they compare the
                    // previous grid rows with the freshly loaded rows.
                    if (chkvoice.Checked == true)
                    {
                        // The outer loop walks the old grid rows and the inner loop walks the new
                        // result. Cost is old rows times new rows, e.g. 300 by 300 is 90,000
                        // comparisons per refresh.
                        for (int i = 0; i < dataGridView1.Rows.Count; i++)
                        {
                            // Values from the previous refresh: ff_seq is the order key and
                            // F_STATUS the raw status code shown at that time.
                            v_ff_seq = dataGridView1.Rows[i].Cells["ff_seq"].Value.ToString();
                            v_ff_stage = dataGridView1.Rows[i].Cells["F_STATUS"].Value.ToString();
                            for (int ii = 0; ii < ds.Tables[0].Rows.Count; ii++)
                            {
                                // Runs once per refresh, on the first pair only, and only when the
                                // old grid had at least one row. It compares the old top order
                                // with the new top order.
                                if (i == 0 && ii == 0)
                                {
                                    // Example: the old top row was 1001 and the new top row is
                                    // 1005 with status "00", so orderbell22 plays once for a new
                                    // order at the head of the list.
                                    if (dataGridView1.Rows[0].Cells["ff_seq"].Value.ToString() != ds.Tables[0].Rows[0]["F_SEQ"].ToString())
                                    {
                                        if (ds.Tables[0].Rows[ii]["F_STATUS"].ToString() == "00")
                                        {
                                            this.orderbell22();
                                        }
                                    }
                                }
                                // Pairs the same order by key. An order missing from either side
                                // makes no sound here.
                                if (v_ff_seq == ds.Tables[0].Rows[ii]["F_SEQ"].ToString())
                                {
                                    // Sounds play only when the status of a paired order changed.
                                    // Several orders changing in one refresh can play several
                                    // sounds.
                                    if (v_ff_stage != ds.Tables[0].Rows[ii]["F_STATUS"].ToString() )
                                    {
                                        // A change into "03" or into "16" plays its sound whatever
                                        // the previous status was.
                                        if (ds.Tables[0].Rows[ii]["F_STATUS"].ToString() == "03")
                                        {
                                            this.orderbell();
                                        }
                                        if (ds.Tables[0].Rows[ii]["F_STATUS"].ToString() == "16")
                                        {
                                            this.orderbell1();
                                        }
                                        // Example: an order shown as "00" that now reads "01"
                                        // plays orderbell2222.
                                        if (v_ff_stage == "00" && ds.Tables[0].Rows[ii]["F_STATUS"].ToString() == "01")
                                        {
                                            this.orderbell2222();
                                        }
                                        // An order moving to "01" from any other non-blank status
                                        // (e.g. "02") plays orderbell2 instead. A blank old status
                                        // plays neither sound.
                                        if (v_ff_stage != "00" && v_ff_stage != "" && ds.Tables[0].Rows[ii]["F_STATUS"].ToString() == "01")
                                        {
                                            this.orderbell2();
                                        }
                                    }

                                }
                            }
                        }
                    }

                    // The old rows are discarded only now, after the comparison, and every row
                    // below is rebuilt from ds.
                    dataGridView1.Rows.Clear();

                    // Each new row gets values by column name, so the grid must define every
                    // column named here. A missing name throws and ends the fill.
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        int iRow = dataGridView1.Rows.Add();
                        // Row height follows the font size setting, e.g. a size of 12 gives rows
                        // 22 pixels tall.
                        if (getReg2("fontsize") != "")
                        {
                            dataGridView1.Rows[iRow].Height = Convert.ToInt16(getReg2("fontsize")) + 10;
                        }

                        // Shared static overwritten once per row, so after the loop it holds the
                        // value from the last row in display order.
                        FrmMain.v_WORK_ENDCHK = ds.Tables[0].Rows[i]["F_WORK_ENDCHK"].ToString();
                        if (FrmMain.v_WORK_ENDCHK == "1")
                        {
                            // The caption changes as soon as any row has "1". This method never
                            // sets it back when no row does.
                            button109.Text  = "금일 영업을 종료합니다";
                        }
                        
                        dataGridView1.Rows[iRow].Cells["f_ongbn"].Value = ds.Tables[0].Rows[i]["f_ongbn"].ToString();
                        dataGridView1.Rows[iRow].Cells["bunho"].Value = ds.Tables[0].Rows[i]["bunho"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_BLD1"].Value = ds.Tables[0].Rows[i]["F_BLD1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_BUNGI1"].Value = ds.Tables[0].Rows[i]["F_BUNGI1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_DONGHO1"].Value = ds.Tables[0].Rows[i]["F_DONGHO1"].ToString();


                        // The key is stored as ff_seq. The next refresh reads this cell to detect
                        // new orders and status changes.
                        dataGridView1.Rows[iRow].Cells["ff_seq"].Value = ds.Tables[0].Rows[i]["F_SEQ"].ToString();
                        dataGridView1.Rows[iRow].Cells["gbn"].Value = ds.Tables[0].Rows[i]["gbn"].ToString();

                        dataGridView1.Rows[iRow].Cells["F_SIGN"].Value = ds.Tables[0].Rows[i]["F_SIGN"].ToString();

                        dataGridView1.Rows[iRow].Cells["F_STATUS"].Value = ds.Tables[0].Rows[i]["F_STATUS"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_BRAN_CD"].Value = ds.Tables[0].Rows[i]["F_BRAN_CD"].ToString();
                        // Although the column is F_ORDER_DTE, it receives the raw F_INPUTDTE value
                        // and not the FN_CONDTE-formatted order date.
                        dataGridView1.Rows[iRow].Cells["F_ORDER_DTE"].Value = ds.Tables[0].Rows[i]["F_INPUTDTE"].ToString();
                       dataGridView1.Rows[iRow].Cells["F_ORDER_TIME"].Value = ds.Tables[0].Rows[i]["F_ORDER_TIME"].ToString();
                       dataGridView1.Rows[iRow].Cells["F_PICK_TIME"].Value = ds.Tables[0].Rows[i]["F_PICK_TIME"].ToString();
                       dataGridView1.Rows[iRow].Cells["F_END_TIME"].Value = ds.Tables[0].Rows[i]["F_END_TIME"].ToString();
                       dataGridView1.Rows[iRow].Cells["F_SELECT_TIME"].Value = ds.Tables[0].Rows[i]["F_SELECT_TIME"].ToString();
                        // Fn_condenm looks up a display name by code group and code. When status
                        // "022" resolves to "자사" and a driver name is present, "직권" is shown
                        // instead.
                        if (Fn_condenm("022", ds.Tables[0].Rows[i]["F_STATUS"].ToString()) == "자사" && ds.Tables[0].Rows[i]["F_KISA_NM"].ToString() != "")
                        {
                            dataGridView1.Rows[iRow].Cells["F_STATUSNM"].Value = "직권";

                        }
                        else
                        {
                            dataGridView1.Rows[iRow].Cells["F_STATUSNM"].Value = Fn_condenm("022", ds.Tables[0].Rows[i]["F_STATUS"].ToString());
                        }
                        // The raw code columns are also stored further down, so the grid keeps
                        // both the code and its looked-up name for these fields.
                        dataGridView1.Rows[iRow].Cells["F_ETC2NM"].Value = Fn_condenm("024", ds.Tables[0].Rows[i]["F_ETC2"].ToString());
                        dataGridView1.Rows[iRow].Cells["F_ETC4NM"].Value = Fn_condenm("008", ds.Tables[0].Rows[i]["F_ETC4"].ToString());
                        dataGridView1.Rows[iRow].Cells["F_DAY_SEQ"].Value = ds.Tables[0].Rows[i]["F_DAY_SEQ"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUSTOMER_SEQ"].Value = ds.Tables[0].Rows[i]["F_CUSTOMER_SEQ"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_COMPNM"].Value = ds.Tables[0].Rows[i]["F_CUST_COMPNM"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_DEPT"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPT"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_PRS"].Value = ds.Tables[0].Rows[i]["F_CUST_PRS"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_HPNO"].Value = ds.Tables[0].Rows[i]["F_CUST_HPNO"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDRDONGNM1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDRDONGNM2"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM2"].ToString();
                        // The thousands format on an integer: 12500 gives "12,500", but 0 gives an
                        // empty cell because # drops the zero. A blank or non-integer value makes
                        // Convert.ToInt32 throw and ends the fill.
                        dataGridView1.Rows[iRow].Cells["F_ORDER_TOTFEE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_TOTFEE"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_KISA_PNM"].Value = ds.Tables[0].Rows[i]["F_KISA_PNM"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_KISA_NM"].Value = ds.Tables[0].Rows[i]["F_KISA_NM"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_BIGO"].Value = ds.Tables[0].Rows[i]["F_ORDER_BIGO"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_RECV_SEQNM"].Value = ds.Tables[0].Rows[i]["F_RECV_SEQNM"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_DELVFEES"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_DELVFEES"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_ORDER_DELVFEEH"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_DELVFEEH"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_CUST_TELNO"].Value = ds.Tables[0].Rows[i]["F_CUST_TELNO"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDRDONG"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONG"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_POSTNO"].Value = ds.Tables[0].Rows[i]["F_CUST_POSTNO"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDR"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_YAKDO"].Value = ds.Tables[0].Rows[i]["F_CUST_YAKDO"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_COMPNM1"].Value = ds.Tables[0].Rows[i]["F_CUST_COMPNM1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_PRS1"].Value = ds.Tables[0].Rows[i]["F_CUST_PRS1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_HPNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_HPNO1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_DEPT1"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPT1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_TELNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_TELNO1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDRDONG1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONG1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_POSTNO1"].Value = ds.Tables[0].Rows[i]["F_CUST_POSTNO1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDR1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_YAKDO1"].Value = ds.Tables[0].Rows[i]["F_CUST_YAKDO1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_TONGB"].Value = ds.Tables[0].Rows[i]["F_ORDER_TONGB"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_DELV"].Value = ds.Tables[0].Rows[i]["F_ORDER_DELV"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_FEETYPE"].Value = ds.Tables[0].Rows[i]["F_ORDER_FEETYPE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_FEE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_FEE"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_ORDER_ADDFEE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_ADDFEE"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_ORDER_TFEE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_TFEE"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_ORDER_RATE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_RATE"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_ORDER_DISFEE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_DISFEE"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_ORDER_CARDFEE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_CARDFEE"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_ORDER_HALFEE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_HALFEE"].ToString()));
                        // Card amount is handled on its own: blank or "0" is written as "0", which
                        // avoids both the conversion exception on blank and the empty output for
                        // zero.
                        if (ds.Tables[0].Rows[i]["F_CARD_AMT"].ToString().Trim() == "" || ds.Tables[0].Rows[i]["F_CARD_AMT"].ToString().Trim() == "0")
                        {
                            dataGridView1.Rows[iRow].Cells["F_CARD_AMT"].Value = "0";
                        }
                        else
                        {
                            dataGridView1.Rows[iRow].Cells["F_CARD_AMT"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CARD_AMT"].ToString()));
                        }
                        dataGridView1.Rows[iRow].Cells["F_KISA_SEQ"].Value = ds.Tables[0].Rows[i]["F_KISA_SEQ"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_KISA_GROUPCD"].Value = ds.Tables[0].Rows[i]["F_KISA_GROUPCD"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_KISA_PSEQ"].Value = ds.Tables[0].Rows[i]["F_KISA_PSEQ"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_BARCODE"].Value = ds.Tables[0].Rows[i]["F_ORDER_BARCODE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_REGDTE"].Value = ds.Tables[0].Rows[i]["F_REGDTE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_KISA_CARGB"].Value = ds.Tables[0].Rows[i]["F_KISA_CARGB"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_PAY_GBN"].Value = ds.Tables[0].Rows[i]["F_PAY_GBN"].ToString();
                        // The branch name comes from FrmMain for every row, not from the row's own
                        // F_BRAN_CD.
                        dataGridView1.Rows[iRow].Cells["F_BRAN_CDNM"].Value = FrmMain.v_BRAN_CDNM;
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDRDONGNM"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUSTOMER_SEQ1"].Value = ds.Tables[0].Rows[i]["F_CUSTOMER_SEQ1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUSTOMER_SEQ2"].Value = ds.Tables[0].Rows[i]["F_CUSTOMER_SEQ2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_COMPNM2"].Value = ds.Tables[0].Rows[i]["F_CUST_COMPNM2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_PRS2"].Value = ds.Tables[0].Rows[i]["F_CUST_PRS2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_HPNO2"].Value = ds.Tables[0].Rows[i]["F_CUST_HPNO2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_DEPT2"].Value = ds.Tables[0].Rows[i]["F_CUST_DEPT2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_TELNO2"].Value = ds.Tables[0].Rows[i]["F_CUST_TELNO2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDRDONG2"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONG2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_POSTNO2"].Value = ds.Tables[0].Rows[i]["F_CUST_POSTNO2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDR2"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_YAKDO2"].Value = ds.Tables[0].Rows[i]["F_CUST_YAKDO2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_KISA_FEE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_KISA_FEE"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_ORDER_RSVCHK"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVCHK"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_RSVDTE"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVDTE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_RSVTIME"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVTIME"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_RSVMINUTE"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVMINUTE"].ToString();
                       // Each of these name lookups passes a different code group to Fn_condenm.
                       // Only the looked-up name goes into the *NM cell.
                       dataGridView1.Rows[iRow].Cells["F_ORDER_DELVNM"].Value = Fn_condenm("020", ds.Tables[0].Rows[i]["F_ORDER_DELV"].ToString());
                        dataGridView1.Rows[iRow].Cells["F_DELV_GOODS"].Value = ds.Tables[0].Rows[i]["F_DELV_GOODS"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_TONGBNM"].Value = Fn_condenm("019", ds.Tables[0].Rows[i]["F_ORDER_TONGB"].ToString());
                        dataGridView1.Rows[iRow].Cells["F_ORDER_FEETYPENM"].Value = Fn_condenm("018", ds.Tables[0].Rows[i]["F_ORDER_FEETYPE"].ToString());
                        dataGridView1.Rows[iRow].Cells["F_ETC1"].Value = ds.Tables[0].Rows[i]["F_ETC1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ETC2"].Value = ds.Tables[0].Rows[i]["F_ETC2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ETC3"].Value = ds.Tables[0].Rows[i]["F_ETC3"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ETC4"].Value = ds.Tables[0].Rows[i]["F_ETC4"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_RECV_SEQ"].Value = ds.Tables[0].Rows[i]["F_RECV_SEQ"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_KISA_GROUPCDNM"].Value = ds.Tables[0].Rows[i]["F_KISA_GROUPCDNM"].ToString();

                        dataGridView1.Rows[iRow].Cells["F_KISA_JOBGBNM"].Value = ds.Tables[0].Rows[i]["F_KISA_JOBGBNM"].ToString();

                        dataGridView1.Rows[iRow].Cells["F_ETC1NM"].Value = Fn_condenm("023", ds.Tables[0].Rows[i]["F_ETC1"].ToString());
                        dataGridView1.Rows[iRow].Cells["F_ETC3NM"].Value = Fn_condenm("025", ds.Tables[0].Rows[i]["F_ETC3"].ToString());
                        dataGridView1.Rows[iRow].Cells["F_ORDER_BUNGI"].Value = ds.Tables[0].Rows[i]["F_ORDER_BUNGI"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_BUNGI1"].Value = ds.Tables[0].Rows[i]["F_ORDER_BUNGI1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_ORDER_BUNGI2"].Value = ds.Tables[0].Rows[i]["F_ORDER_BUNGI2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDRDONGNM_O"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM_O"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDRDONGNM_O1"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM_O1"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDRDONGNM_O2"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDRDONGNM_O2"].ToString();
                        // Unlike the other coded fields, F_ORDER_GBN receives only the looked-up
                        // name, so the raw code is not kept in the grid.
                        dataGridView1.Rows[iRow].Cells["F_ORDER_GBN"].Value = Fn_condenm("009", ds.Tables[0].Rows[i]["F_ORDER_GBN"].ToString());

                        dataGridView1.Rows[iRow].Cells["CUSTOMER_AMT"].Value = ds.Tables[0].Rows[i]["CUSTOMER_AMT"].ToString();

                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDR_DETAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR_DETAIL"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDR1_DETAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR1_DETAIL"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_ADDR2_DETAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR2_DETAIL"].ToString();
                        // Mileage and fare use the same integer thousands format, so a zero
                        // balance shows as an empty cell.
                        dataGridView1.Rows[iRow].Cells["F_CUST_MILEAGE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CUST_MILEAGE"].ToString()));
                        dataGridView1.Rows[iRow].Cells["O_BRAN_CD"].Value = ds.Tables[0].Rows[i]["O_BRAN_CD"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_FARE"].Value = String.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CUST_FARE"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_BRAN_KNM"].Value = ds.Tables[0].Rows[i]["F_BRAN_KNM"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_KISA_CARGBNM"].Value = ds.Tables[0].Rows[i]["F_KISA_CARGBNM"].ToString();

                        dataGridView1.Rows[iRow].Cells["f_bran_telno"].Value = ds.Tables[0].Rows[i]["f_bran_telno"].ToString();
                        dataGridView1.Rows[iRow].Cells["f_bran_ktelno"].Value = ds.Tables[0].Rows[i]["f_bran_ktelno"].ToString();
                        dataGridView1.Rows[iRow].Cells["f_kisa_hpno"].Value = ds.Tables[0].Rows[i]["f_kisa_hpno"].ToString();
                        // These come from the constant '0' columns in the query, so every row
                        // shows "0" here.
                        dataGridView1.Rows[iRow].Cells["f_SUBWAY_FEE"].Value = ds.Tables[0].Rows[i]["f_SUBWAY_FEE"].ToString();

                        dataGridView1.Rows[iRow].Cells["f_AUTO_FEE"].Value = ds.Tables[0].Rows[i]["f_AUTO_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["f_DAMAS_FEE"].Value = ds.Tables[0].Rows[i]["f_DAMAS_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["f_VAN_FEE"].Value = ds.Tables[0].Rows[i]["f_VAN_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["f_STON_FEE"].Value = ds.Tables[0].Rows[i]["f_STON_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["f_LTON_FEE"].Value = ds.Tables[0].Rows[i]["f_LTON_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["f_QUICK_FEE"].Value = ds.Tables[0].Rows[i]["f_QUICK_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_FOOD_FEE"].Value = ds.Tables[0].Rows[i]["F_FOOD_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_DEPART_FEE"].Value = ds.Tables[0].Rows[i]["F_DEPART_FEE"].ToString();

                        dataGridView1.Rows[iRow].Cells["F_DAERI_FEE"].Value = ds.Tables[0].Rows[i]["F_DAERI_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CYCLE_FEE"].Value = ds.Tables[0].Rows[i]["F_CYCLE_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_PROV_FEE"].Value = ds.Tables[0].Rows[i]["F_PROV_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_DOCU_FEE"].Value = ds.Tables[0].Rows[i]["F_DOCU_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_DAYDELV_FEE"].Value = ds.Tables[0].Rows[i]["F_DAYDELV_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_HANG_FEE"].Value = ds.Tables[0].Rows[i]["F_HANG_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_FOREGIN_FEE"].Value = ds.Tables[0].Rows[i]["F_FOREGIN_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_MOVE_FEE"].Value = ds.Tables[0].Rows[i]["F_MOVE_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_FLOWER_FEE"].Value = ds.Tables[0].Rows[i]["F_FLOWER_FEE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CREDIT"].Value = ds.Tables[0].Rows[i]["F_CREDIT"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_B_GBN"].Value = ds.Tables[0].Rows[i]["F_CUST_B_GBN"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_CUST_E_GBN"].Value = ds.Tables[0].Rows[i]["F_CUST_E_GBN"].ToString();
                        // Blank for statuses 16, 17 and 18, as decided in the query.
                        dataGridView1.Rows[iRow].Cells["f_durtime"].Value = ds.Tables[0].Rows[i]["f_durtime"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_FOOD_AMT"].Value = String.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_FOOD_AMT"].ToString()));
                        dataGridView1.Rows[iRow].Cells["F_REQ_TIME"].Value = ds.Tables[0].Rows[i]["F_REQ_TIME"].ToString();

                        dataGridView1.Rows[iRow].Cells["F_DELV_GBN"].Value = ds.Tables[0].Rows[i]["F_DELV_GBN"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_DISTANCE"].Value = ds.Tables[0].Rows[i]["F_DISTANCE"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_LAT2"].Value = ds.Tables[0].Rows[i]["F_LAT2"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_LNG2"].Value = ds.Tables[0].Rows[i]["F_LNG2"].ToString();
                        dataGridView1.Rows[iRow].Cells["g_LAT"].Value = ds.Tables[0].Rows[i]["g_LAT"].ToString();
                        dataGridView1.Rows[iRow].Cells["g_LNG"].Value = ds.Tables[0].Rows[i]["g_LNG"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_DELV_GBNNM"].Value = ds.Tables[0].Rows[i]["F_DELV_GBNNM"].ToString();
                        dataGridView1.Rows[iRow].Cells["F_FOOD_PRICE"].Value = ds.Tables[0].Rows[i]["F_FOOD_PRICE"].ToString();
                        // The request time is stored raw and also as a name looked up in the "req"
                        // group.
                        dataGridView1.Rows[iRow].Cells["F_REQ_TIMENM"].Value = Fn_condenm("req", ds.Tables[0].Rows[i]["F_REQ_TIME"].ToString());
                        // Both approval-number parts are joined with no separator into one cell.
                        dataGridView1.Rows[iRow].Cells["F_APPR_NO"].Value = ds.Tables[0].Rows[i]["F_APPR_NO"].ToString() + ds.Tables[0].Rows[i]["F_APPR_NO1"].ToString();
                        dataGridView1.Rows[iRow].Cells["p1_ADDR"].Value = ds.Tables[0].Rows[i]["p1_ADDR"].ToString();
                        dataGridView1.Rows[iRow].Cells["f_baecha"].Value = ds.Tables[0].Rows[i]["f_baecha"].ToString();
                    }
				}
				else
				{
					// An empty result still clears the grid, so the list never shows stale orders
					// from an earlier filter.
					dataGridView1.Rows.Clear();
				}

                // Reset on every refresh that gets this far, whether or not rows were found.
                ftek_gbn = "";

                // Colours are parsed from HTML colour strings in the settings. An unparseable
                // value throws here, after the grid is already filled. Each case below checks the
                // raw setting for "" before using the parsed colour.
                System.Drawing.Color bt1 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt1"));
                System.Drawing.Color bt1_ = bt1;
                System.Drawing.Color bt2 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt2"));
                System.Drawing.Color bt2_ = bt2;
                System.Drawing.Color bt3 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt3"));
                System.Drawing.Color bt3_ = bt3;
                System.Drawing.Color bt4 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt4"));
                System.Drawing.Color bt4_ = bt4;
                System.Drawing.Color bt5 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt5"));
                System.Drawing.Color bt5_ = bt5;
                System.Drawing.Color bt6 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt6"));
                System.Drawing.Color bt6_ = bt6;
                System.Drawing.Color bt7 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt7"));
                System.Drawing.Color bt7_ = bt7;
                System.Drawing.Color bt8 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt8"));
                System.Drawing.Color bt8_ = bt8;

                var v_jumin = "";
                var v_delv_gbn = "";

                // Colours rows after the fill because the cell styles belong to the new rows.
                // Statuses are read back from the grid, not from ds.
                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                {
                    v_jumin = dataGridView1.Rows[i].Cells["F_STATUS"].Value.ToString();
                    v_delv_gbn = dataGridView1.Rows[i].Cells["F_DELV_GBNNM"].Value.ToString();
                    // Column 5 is marked by position for self-delivery rows. The status switch
                    // then repaints every column for most statuses, so the aqua survives only for
                    // statuses that leave the row unpainted (e.g. "14", or "04" with no bt5
                    // setting).
                    if (v_delv_gbn == "자체배달")
                    {
                        dataGridView1[5, i].Style.BackColor = Color.Aqua;
                    }
                    // Each status uses its own setting (bt1 to bt8) when present. Some statuses
                    // fall back to a fixed colour, and the rest stay uncoloured when the setting
                    // is empty.
                    switch (v_jumin)
                    {
                        // "00" uses bt1, or white when bt1 is not set.
                        case "00":
                            if (getReg2("bt1") != "")
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = bt1;
                                }
                            }
                            else
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = Color.FromArgb(255, 255, 255);  //흰색
                                }
                            }
                          break;
                        // "01" uses bt2, or a pale yellow RGB(255,255,198) by default.
                        case "01":
                            if (getReg2("bt2") != "")
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = bt2;
                                }
                            }
                            else
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = Color.FromArgb(255, 255, 198); //노랑
                                }
                            }
                          break;
                        // "02" uses bt3, or RGB(225,255,54) by default.
                        case "02":
                            if (getReg2("bt3") != "")
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = bt3;
                                }
                            }
                            else
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = Color.FromArgb(225, 255, 54); //형광 
                                }
                            }
                            break;
                        // "03" uses bt4, or a pale blue RGB(198,255,255) by default.
                        case "03":
                            if (getReg2("bt4") != "")
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = bt4;
                                }
                            }
                            else
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = Color.FromArgb(198, 255, 255); //하늘
                                }
                            }
                            break;
                        // "04" is painted only when bt5 is set. There is no default colour.
                        case "04":
                            if (getReg2("bt5") != "")
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = bt5;
                                }
                            }
                            break;
                        // "14" is never painted, so a self-delivery aqua cell stays visible on
                        // these rows.
                        case "14":
                            break;
                        // "16" is painted only when bt6 is set.
                        case "16":
                            if (getReg2("bt6") != "")
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = bt6;
                                }
                            }
                            break;
                        // "18" is paired with bt8 (not bt7) and falls back to LightGray.
                        case "18":
                            if (getReg2("bt8") != "")
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = bt8;
                                }
                            }
                            else
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor =  Color.LightGray;
                                }
                            }
                            break;
                        // "17" is paired with bt7 and falls back to LightPink.
                        case "17":
                            if (getReg2("bt7") != "")
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = bt7;
                                }
                            }
                            else
                            {
                                for (int ix = 0; ix < dataGridView1.ColumnCount; ix++)
                                {
                                    dataGridView1[ix, i].Style.BackColor = Color.LightPink;
                                }
                                
                            }
                            break;
                        // Any other status keeps the default cell style.
                        default:
                            
                            break;
                    }

                }



                // Selection is restored only for a saved row index from 1 up to the last row, so
                // row 0 is never reselected explicitly. An index beyond the new row count is
                // ignored.
                if (current_row > 0 && current_row < dataGridView1.RowCount)
                {
                    // Any exception while selecting is swallowed, so a bad saved position never
                    // reaches the outer error message.
                    try
                    {
                        dataGridView1.Rows[current_row].Selected = true;
                        // Setting CurrentCell can throw when current_col is out of range or the
                        // cell is not visible; the empty catch below handles that.
                        dataGridView1.CurrentCell = dataGridView1.Rows[current_row].Cells[current_col];

                    }
                    catch
                    {


                    }
                }
                // Totals and caller-ID refresh run only after a successful fill. Any exception
                // above skips them, closes the connection and shows the error; the grid is left
                // as filled so far.
                dbconn.Close();
                Inq_total();
                cid_select1();
			}
			catch (Exception ex)
			{ 
                dbconn.Close();
                // Only the exception message is shown. The method then returns normally, without
                // the totals or caller-ID refresh, and the caller is not told the load failed.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
