/*
 * Refreshes the order grid for one branch and customer sequence. button7_Click pauses timer1,
 * builds one SQL query from form fields and check boxes, loads the result through DBCONN and
 * rebuilds dataGridView1 row by row. Before clearing the grid, it compares the old rows with the
 * new result so a bell can ring when a shown order changes status. Afterwards it colours rows by
 * status and delivery type. It reads v_BRAN_CD, v_SEQ, the opening-time fields and v_BRAN_CDNM,
 * writes v_WORK_ENDCHK and button109, and calls Inq_total only when the refresh finishes without
 * an exception.
 */
using System;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Drawing;
using System.Data;


namespace CUSTPOS
{
	public partial class FrmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Every exception in the query or grid rebuild is caught and only closes the connection,
		/// so a failure part-way leaves the grid holding whatever rows were already added, with no
		/// row colouring and no Inq_total call.
		/// </summary>
		void button7_Click(object sender, EventArgs e)
		{
			// timer1 is off for the whole refresh so none of its ticks is handled while the query
			// and rebuild run. It is switched back on after the try/catch, whether or not an
			// exception occurred.
			timer1.Enabled = false;
			DBCONN DB = new DBCONN();
			try
			{

				DB.Open();

			 // bunho numbers rows in ascending date, descending status and ascending registration
			 // order, which is the exact reverse of the final ORDER BY. For example, three orders
			 // of one date and status registered at 10:00, 11:00 and 12:00 get bunho 1, 2 and 3
			 // but are listed 3, 2, 1, so the top row carries the highest number.
			 string strSQL = " Select   ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
				strSQL += "  a.F_SEQ    ";
				// Constant empty columns such as gbn, F_KISA_PNM, F_RECV_SEQNM, F_PAY_GBN and
				// F_KISA_GROUPCDNM exist so the row-copy loop can read every grid column by name;
				// their cells are always blank.
				strSQL += "  ,'' as gbn    ";
				strSQL += "  ,a.F_STATUS    ";
				strSQL += "  ,a.F_BRAN_CD    ";
				// The column shown as F_ORDER_DTE is really F_INPUTDTE, while the WHERE clause and
				// both sort orders use the table's own F_ORDER_DTE.
				strSQL += "  ,a.F_INPUTDTE as F_ORDER_DTE   ";
				// Stored HHMM text becomes HH:MM, e.g. "1405" gives "14:05". A shorter or empty
				// value only yields its first characters plus the colon.
				strSQL += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
				strSQL += "  ,SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) AS F_PICK_TIME    ";
				strSQL += "  ,SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) AS F_END_TIME    ";
				strSQL += "  ,SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) AS F_SELECT_TIME    ";
				strSQL += "  ,a.F_DAY_SEQ    ";
				strSQL += "  ,a.F_CUSTOMER_SEQ   ";
				strSQL += "  ,a.F_CUST_COMPNM";
				strSQL += "  ,a.F_CUST_DEPT";
				strSQL += "  ,a.F_CUST_PRS";
				// F_CUST_HPNO is taken from the joined driver row (b), not from the order, so it
				// is empty-handled by FN_HANDPH whenever the order has no matching driver.
				strSQL += "  ,[dbo].[FN_HANDPH](b.F_KISA_TELNO) as F_CUST_HPNO";
				strSQL += "  ,a.F_CUST_ADDRDONGNM1";
				strSQL += "  ,a.F_CUST_ADDRDONGNM2";
				strSQL += "  ,a.F_ORDER_TOTFEE";
				strSQL += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
				strSQL += "  ,''  AS F_KISA_PNM";
				strSQL += "  ,a.F_ORDER_BIGO";
				strSQL += "  ,'' AS F_RECV_SEQNM";
				strSQL += "  ,a.F_CUST_TELNO";
				strSQL += "  ,a.F_CUST_ADDRDONG";
				strSQL += "  ,a.F_CUST_POSTNO";
				strSQL += "  ,a.F_CUST_ADDR";
				strSQL += "  ,a.F_CUST_YAKDO";
				strSQL += "  ,a.F_CUST_COMPNM1";
				strSQL += "  ,a.F_CUST_PRS1";
				strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
				strSQL += "  ,a.F_CUST_DEPT1";
				strSQL += "  ,a.F_CUST_TELNO1";
				strSQL += "  ,a.F_CUST_ADDRDONG1";
				strSQL += "  ,a.F_CUST_POSTNO1";
				strSQL += "  ,a.F_CUST_ADDR1";
				strSQL += "  ,a.F_CUST_YAKDO1";
				strSQL += "  ,a.F_ORDER_TONGB";
				strSQL += "  ,a.F_ORDER_DELV";
				strSQL += "  ,a.F_ORDER_FEETYPE";
				strSQL += "  ,a.F_ORDER_FEE";
				strSQL += "  ,a.F_ORDER_ADDFEE";
				strSQL += "  ,a.F_ORDER_TFEE";
				strSQL += "  ,a.F_ORDER_DISFEE";
				strSQL += "  ,a.F_ORDER_CARDFEE";
				strSQL += "  ,a.F_ORDER_CARDFEE,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT ";
				strSQL += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
				strSQL += "  ,a.F_KISA_SEQ";
				strSQL += "  ,a.F_KISA_GROUPCD";
				strSQL += "  ,a.F_KISA_PSEQ";
				strSQL += "  ,a.F_ORDER_BARCODE";
				strSQL += "  ,a.F_REGDTE";
				strSQL += "  ,B.F_KISA_CARGB";
				strSQL += "  ,''   F_PAY_GBN";
				strSQL += "  ,a.F_CUST_ADDRDONGNM";
				strSQL += "  ,a.F_CUSTOMER_SEQ1";
				strSQL += "  ,a.F_CUSTOMER_SEQ2";
				strSQL += "  ,a.F_CUST_COMPNM2";
				strSQL += "  ,a.F_CUST_PRS2";
				strSQL += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
				strSQL += "  ,a.F_CUST_DEPT2";
				strSQL += "  ,a.F_CUST_TELNO2";
				strSQL += "  ,a.F_CUST_ADDRDONG2";
				strSQL += "  ,a.F_CUST_POSTNO2";
				// A fixed city-name prefix with trailing spaces is removed from the second address
				// before display; addresses without it pass through unchanged.
				strSQL += "  ,replace(a.F_CUST_ADDR2,'제주시   ','') as F_CUST_ADDR2";
				strSQL += "  ,a.F_CUST_YAKDO2";
				strSQL += "  ,a.F_KISA_FEE";
				strSQL += "  ,a.F_ORDER_RSVCHK";
				strSQL += "  ,[dbo].[FN_CONDTE](a.F_ORDER_RSVDTE) as F_ORDER_RSVDTE";
				// An empty reservation time stays empty instead of becoming ":", unlike the
				// unguarded time columns above.
				strSQL += "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
				strSQL += "  ,a.F_ORDER_RSVMINUTE";
				strSQL += "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
				strSQL += "  ,a.F_ETC1\t";
				strSQL += "  ,a.F_ETC2\t";
				strSQL += "  ,a.F_ETC3   ";
				strSQL += "  ,a.F_ETC4\t";
				strSQL += "  ,a.F_RECV_SEQ\t";
				strSQL += "  ,'' as F_KISA_GROUPCDNM";
				strSQL += "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
				strSQL += "  ,a.F_ORDER_BUNGI   ";
				strSQL += "  ,a.F_ORDER_BUNGI1   ";
				strSQL += "  ,a.F_ORDER_BUNGI2   ";
				strSQL += "  ,a.F_CUST_ADDRDONGNM_O   ";
				strSQL += "  ,a.F_CUST_ADDRDONGNM_O1   ";
				strSQL += "  ,a.F_CUST_ADDRDONGNM_O2   ";
				strSQL += "  ,a.F_ORDER_GBN";
				strSQL += "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
				strSQL += "  ,F_CUST_ADDR_DETAIL ";
				strSQL += "  ,F_CUST_ADDR1_DETAIL ";
				strSQL += "  ,F_CUST_ADDR2_DETAIL ";
				strSQL += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
				strSQL += "  ,isnull(F_SIGN,'') as F_SIGN ";
				strSQL += "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
				strSQL += "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
				strSQL += "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'')  AS F_BRAN_KNM";
				strSQL += "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
				strSQL += "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
				strSQL += "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
				strSQL += "  ,[dbo].[FN_HANDPH](isnull(b.f_kisa_telno,'')) as f_kisa_hpno";
				strSQL += "  ,isnull(e.f_SUBWAY_FEE,'0') as f_SUBWAY_FEE";
				strSQL += "  ,isnull(e.f_AUTO_FEE,'0') as f_AUTO_FEE";
				strSQL += "  ,isnull(e.f_DAMAS_FEE,'0') as f_DAMAS_FEE";
				strSQL += "  ,isnull(e.f_VAN_FEE,'0') as f_VAN_FEE";
				strSQL += "  ,isnull(e.f_STON_FEE,'0') as f_STON_FEE";
				strSQL += "  ,isnull(e.f_LTON_FEE,'0') as f_LTON_FEE";
				strSQL += "  ,isnull(e.f_QUICK_FEE,'0') as f_QUICK_FEE";
				strSQL += "  ,isnull(e.F_FOOD_FEE,'0') as F_FOOD_FEE";
				strSQL += "  ,isnull(e.F_DEPART_FEE,'0') as F_DEPART_FEE";
				strSQL += "  ,isnull(e.F_DAERI_FEE,'0') as F_DAERI_FEE";
				strSQL += "  ,isnull(e.F_CYCLE_FEE,'0') as F_CYCLE_FEE";
				strSQL += "  ,isnull(e.F_PROV_FEE,'0') as F_PROV_FEE";
				strSQL += "  ,isnull(e.F_DOCU_FEE,'0') as F_DOCU_FEE";
				strSQL += "  ,isnull(e.F_DAYDELV_FEE,'0') as F_DAYDELV_FEE";
				strSQL += "  ,isnull(e.F_HANG_FEE,'0') as F_HANG_FEE";
				strSQL += "  ,isnull(e.F_FOREGIN_FEE,'0') as F_FOREGIN_FEE";
				strSQL += "  ,isnull(e.F_MOVE_FEE,'0') as F_MOVE_FEE";
				strSQL += "  ,isnull(e.F_FLOWER_FEE,'0') as F_FLOWER_FEE";
				strSQL += "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
				strSQL += "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
				strSQL += "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
				// Orders with status 16, 17 or 18 get an empty elapsed-time value; others pass
				// F_INPUTDTE and F_REQ_TIME, defaulting to '00', to FN_durtime.
				strSQL += "  ,case when a.f_status = '16' or a.f_status = '17' or a.f_status = '18' then '' else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime\t";
				strSQL += "  ,a.F_REQ_TIME ";
				strSQL += "  ,a.F_DELV_GBN ";
				// Only F_DELV_GBN '1' gets the self-delivery label; every other value, including
				// null, gets the second label. The colouring loop compares against this exact
				// literal, so the two must stay identical.
				strSQL += "  ,case when a.F_DELV_GBN = '1'  then '자체배달' else '배달대행' end as F_DELV_GBNNM\t";
				strSQL += "  ,isnull(a.F_DISTANCE,'') as F_DISTANCE ";
				strSQL += "  ,isnull(a.F_LAT,'') as F_LAT2 ";
				strSQL += "  ,isnull(a.F_LNG,'') as F_LNG2 ";
				strSQL += "  ,isnull(a.F_BLD,'') as F_BLD1 ";
				strSQL += "  ,isnull(a.F_BUNGI,'') as F_BUNGI1 ";
				strSQL += "  ,isnull(a.F_DONGHO,'') as F_DONGHO1 ";
				strSQL += "  ,isnull(a.F_FOOD_NM,'') as F_DELV_GOODS ";
				strSQL += "  ,isnull(a.F_FOOD_PRICE,'') as F_FOOD_PRICE ";
				strSQL += "  ,isnull(a.pay8023,'0') as F_CARD_AMT ";
				// Approval number is empty when ok_num is blank; otherwise it is ok_num with
				// spaces removed, a slash and card_num, e.g. "12 34" and "5678" give "1234/5678".
				strSQL += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
				strSQL += "  ,isnull(p1_ADDR,'') as p1_ADDR ";
				// F_WORK_ENDCHK comes from d, the company row of the driver's branch, so orders
				// with no driver or no such company read '0'.
				strSQL += "  ,isnull(d.F_WORK_ENDCHK,'0') as F_WORK_ENDCHK ";
				strSQL += " from N_ORDER a with(nolock) ";
				strSQL += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
				// This is an inner join, so orders whose branch code has no n_company row are
				// dropped from the list entirely; the other joins keep the order and fall back to
				// the isnull defaults.
				strSQL += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
				strSQL += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
				strSQL += "    left join N_COMPANY_BRANFEE e with(nolock) on a.F_BRAN_CD = e.F_BRAN_CD ";

				// Branch code and customer sequence are embedded as quoted literals; null becomes
				// empty and each single quote is doubled, so a value O'K is sent as 'O''K'.
				strSQL += " where a.F_BRAN_CD = '" + (v_BRAN_CD ?? "").Replace("'", "''") + "' and a.F_CUSTOMER_SEQ = '" + (v_SEQ ?? "").Replace("'", "''") + "' ";


				// Empty window bounds default to "00" so the integer comparison below has
				// something to parse.
				if (v_R_OPEN_TIMEF == "") { v_R_OPEN_TIMEF = "00"; }
				if (v_R_OPEN_TIMEE == "") { v_R_OPEN_TIMEE = "00"; }

				// Both bounds must be integer text or Convert.ToInt32 throws and the refresh ends
				// in the catch. A start below the end is treated as a same-day window, anything
				// else as a window crossing midnight.
				if (Convert.ToInt32(v_R_OPEN_TIMEF) < Convert.ToInt32(v_R_OPEN_TIMEE))
				{

					// Both branches limit the list to orders dated today (style 112 gives
					// yyyymmdd) and test the current clock, not the order's time, so outside the
					// window the list comes back empty.
					strSQL += "    and f_order_dte = convert(varchar,getdate(),112) ";
					// Style 114 gives hh:mi:ss:mmm; with colons removed, SUBSTRING from 0 for 5
					// yields the four characters HHMM. The comparison is textual: with "09" and
					// "22", at 14:30 "1430" lies between them and today's orders are listed.
					strSQL += "    and substring(replace(convert(varchar,getdate(),114),':',''),0,5) between '" + v_R_OPEN_TIMEF + "' and '" + v_R_OPEN_TIMEE + "' ";
				}
				else
				{
					// Window crossing midnight: today's orders are shown while the current HHMM is
					// above the start. With both bounds left at "00", "0000" already sorts after
					// "00", so today's orders show at any hour.
					strSQL += "    and ((f_order_dte = convert(varchar,getdate(),112) and substring(replace(convert(varchar,getdate(),114),':',''),0,5) > '" + v_R_OPEN_TIMEF + "')  ";
					// Second alternative: current HHMM below the end and below the start. With
					// start "18" and end "04", at 02:00 "0200" passes both tests.
					strSQL += "    or ((f_order_dte = convert(varchar,getdate(),112) and substring(replace(convert(varchar,getdate(),114),':',''),0,5) < '" + v_R_OPEN_TIMEE + "') and (f_order_dte = convert(varchar,getdate(),112) and substring(replace(convert(varchar,getdate(),114),':',''),0,5) < '" + v_R_OPEN_TIMEF + "')))  ";
				}



				// The F_ETC4 filter is added only when checkBox2, 3 or 4 is ticked. checkBox1 adds
				// '2' only inside that list, so ticking checkBox1 alone adds no filter.
				if (checkBox2.Checked == true || checkBox3.Checked == true || checkBox4.Checked == true)
				{
					strSQL += "    and F_ETC4 in ( ";
					if (checkBox2.Checked == true)
					{

						strSQL += "    '1', ";
					}
					if (checkBox3.Checked == true)
					{

						strSQL += "   '3' ,";
					}
					if (checkBox4.Checked == true)
					{

						strSQL += "    '7', ";
					}
					if (checkBox1.Checked == true)
					{

						strSQL += "    '2', ";
					}

					// The closing 'x' absorbs the trailing comma of the last added value. For
					// example, checkBox2 and checkBox4 give in ('1','7','x').
					strSQL += "   'x' ) ";



				}
				// checkBox10 restricts the list to status '18' only when none of checkBox2, 3 or 4
				// is ticked; otherwise it has no effect.
				if (checkBox2.Checked == false && checkBox3.Checked == false && checkBox4.Checked == false && checkBox10.Checked == true)
				{
					strSQL += "    and f_status = '18' ";
				}
				// Newest date first, lowest status first, latest registration first, which is the
				// reverse of the bunho numbering.
				strSQL += " order by a.F_ORDER_DTE desc,a.F_STATUS asc, a.F_REGDTE desc";






				// Only the first table of the returned set is read below.
				System.Data.DataSet ds = DB.GetDataSet(strSQL);

				int iRow = 0;

				String f_SEQ = "";
				String f_STATUS = "";
				// An empty result clears the grid.
				if (ds.Tables[0].Rows.Count > 0)
				{

					//신규 col 값 들어오면 소리
					if (checkBox5.Checked == true)
					{

						// The bell check must run before the grid is cleared because it needs the
						// previous statuses. A grid cell whose Value is null throws on ToString
						// and ends the refresh in the catch.
						for (int i = 0; i < dataGridView1.Rows.Count; i++)
						{
							f_SEQ = dataGridView1.Rows[i].Cells["F_SEQ"].Value.ToString();
							f_STATUS = dataGridView1.Rows[i].Cells["F_STATUS"].Value.ToString();


							for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
							{

								// A bell needs an F_SEQ already in the grid whose status differs
								// in the new result, so an order appearing for the first time
								// rings nothing. Each outer grid row is checked against every
								// result row.
								if (f_SEQ == ds.Tables[0].Rows[k]["F_SEQ"].ToString() && f_STATUS != ds.Tables[0].Rows[k]["F_STATUS"].ToString())
								{
									//소리 상태가 다르면 체크

									if ((ds.Tables[0].Rows[k]["F_STATUS"].ToString()) == "03")
									{


										// The new status picks the bell: 03 calls orderbell, 16
										// orderbell1 and 01 orderbell2; other changes are silent.
										// Several changed rows can ring several times in one
										// refresh.
										orderbell();
									}
									if ((ds.Tables[0].Rows[k]["F_STATUS"].ToString()) == "16")
									{
										orderbell1();

									}
									if ((ds.Tables[0].Rows[k]["F_STATUS"].ToString()) == "01")
									{
										orderbell2();

									}

								}

							}


						}
					}


					// The grid is rebuilt from scratch, so the new rows start with default cell
					// styles and the colouring loop below begins from a clean state.
					dataGridView1.Rows.Clear();
					for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
					{
						iRow = dataGridView1.Rows.Add();



						// v_WORK_ENDCHK keeps the last row's value. button109's text is changed
						// when any row has "1" and is never set back here.
						v_WORK_ENDCHK = ds.Tables[0].Rows[i]["F_WORK_ENDCHK"].ToString();
						if (v_WORK_ENDCHK == "1")
						{

							button109.Text = "금일 영업을 종료합니다";

						}
						dataGridView1.Rows[iRow].Cells["bunho"].Value = ds.Tables[0].Rows[i]["bunho"].ToString();
						dataGridView1.Rows[iRow].Cells["F_BLD1"].Value = ds.Tables[0].Rows[i]["F_BLD1"].ToString();
						dataGridView1.Rows[iRow].Cells["F_BUNGI1"].Value = ds.Tables[0].Rows[i]["F_BUNGI1"].ToString();
						dataGridView1.Rows[iRow].Cells["F_DONGHO1"].Value = ds.Tables[0].Rows[i]["F_DONGHO1"].ToString();
						dataGridView1.Rows[iRow].Cells["F_SEQ"].Value = ds.Tables[0].Rows[i]["F_SEQ"].ToString();
						dataGridView1.Rows[iRow].Cells["gbn"].Value = ds.Tables[0].Rows[i]["gbn"].ToString();
						dataGridView1.Rows[iRow].Cells["F_SIGN"].Value = ds.Tables[0].Rows[i]["F_SIGN"].ToString();
						dataGridView1.Rows[iRow].Cells["F_STATUS"].Value = ds.Tables[0].Rows[i]["F_STATUS"].ToString();
						dataGridView1.Rows[iRow].Cells["F_BRAN_CD"].Value = ds.Tables[0].Rows[i]["F_BRAN_CD"].ToString();
						dataGridView1.Rows[iRow].Cells["F_ORDER_DTE"].Value = ds.Tables[0].Rows[i]["F_ORDER_DTE"].ToString();
						dataGridView1.Rows[iRow].Cells["F_ORDER_TIME"].Value = ds.Tables[0].Rows[i]["F_ORDER_TIME"].ToString();
						dataGridView1.Rows[iRow].Cells["F_PICK_TIME"].Value = ds.Tables[0].Rows[i]["F_PICK_TIME"].ToString();
						dataGridView1.Rows[iRow].Cells["F_END_TIME"].Value = ds.Tables[0].Rows[i]["F_END_TIME"].ToString();
						dataGridView1.Rows[iRow].Cells["F_SELECT_TIME"].Value = ds.Tables[0].Rows[i]["F_SELECT_TIME"].ToString();


						// If the code-group "022" name of the status equals the fixed label and a
						// driver name is present, a different fixed label is shown; otherwise the
						// looked-up name is shown as is.
						if (Fn_condenm("022", ds.Tables[0].Rows[i]["F_STATUS"].ToString()) == "자사" && ds.Tables[0].Rows[i]["F_KISA_NM"].ToString() != "")
						{
							dataGridView1.Rows[iRow].Cells["F_STATUSNM"].Value = "직권";

						}
						else
						{

							dataGridView1.Rows[iRow].Cells["F_STATUSNM"].Value = Fn_condenm("022", ds.Tables[0].Rows[i]["F_STATUS"].ToString());

						}
						// Fn_condenm maps a code-group key and a stored code to its display name;
						// each *NM column pairs a raw column with its own group key.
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

						 
						// "{0:#,###}" adds thousands separators, e.g. 12500 gives "12,500", and
						// zero gives an empty cell. An empty or non-integer value throws here,
						// stopping the rebuild part-way.
						dataGridView1.Rows[iRow].Cells["F_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_TOTFEE"].ToString()));
						dataGridView1.Rows[iRow].Cells["F_KISA_PNM"].Value = ds.Tables[0].Rows[i]["F_KISA_PNM"].ToString();
						dataGridView1.Rows[iRow].Cells["F_KISA_NM"].Value = ds.Tables[0].Rows[i]["F_KISA_NM"].ToString();
						dataGridView1.Rows[iRow].Cells["F_ORDER_BIGO"].Value = ds.Tables[0].Rows[i]["F_ORDER_BIGO"].ToString();
						dataGridView1.Rows[iRow].Cells["F_RECV_SEQNM"].Value = ds.Tables[0].Rows[i]["F_RECV_SEQNM"].ToString();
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
						dataGridView1.Rows[iRow].Cells["F_ORDER_FEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_FEE"].ToString()));
						dataGridView1.Rows[iRow].Cells["F_ORDER_ADDFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_ADDFEE"].ToString()));
						dataGridView1.Rows[iRow].Cells["F_ORDER_TFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_TFEE"].ToString()));
						dataGridView1.Rows[iRow].Cells["F_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_RATE"].ToString()));
						dataGridView1.Rows[iRow].Cells["F_ORDER_DISFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_DISFEE"].ToString()));
						dataGridView1.Rows[iRow].Cells["F_ORDER_CARDFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_CARDFEE"].ToString()));
						dataGridView1.Rows[iRow].Cells["F_ORDER_HALFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_ORDER_HALFEE"].ToString()));


						// A blank card amount is shown as "0" explicitly, unlike the formatted fee
						// columns, where zero shows as blank.
						if ((ds.Tables[0].Rows[i]["F_CARD_AMT"].ToString()).Trim() == "")
						{
							dataGridView1.Rows[iRow].Cells["F_CARD_AMT"].Value = "0";
						}
						else
						{
							dataGridView1.Rows[iRow].Cells["F_CARD_AMT"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CARD_AMT"].ToString()));
						}
						dataGridView1.Rows[iRow].Cells["F_KISA_SEQ"].Value = ds.Tables[0].Rows[i]["F_KISA_SEQ"].ToString();
						dataGridView1.Rows[iRow].Cells["F_KISA_GROUPCD"].Value = ds.Tables[0].Rows[i]["F_KISA_GROUPCD"].ToString();
						dataGridView1.Rows[iRow].Cells["F_KISA_PSEQ"].Value = ds.Tables[0].Rows[i]["F_KISA_PSEQ"].ToString();
						dataGridView1.Rows[iRow].Cells["F_ORDER_BARCODE"].Value = ds.Tables[0].Rows[i]["F_ORDER_BARCODE"].ToString();
						dataGridView1.Rows[iRow].Cells["F_REGDTE"].Value = ds.Tables[0].Rows[i]["F_REGDTE"].ToString();
						dataGridView1.Rows[iRow].Cells["F_KISA_CARGB"].Value = ds.Tables[0].Rows[i]["F_KISA_CARGB"].ToString();
						dataGridView1.Rows[iRow].Cells["F_PAY_GBN"].Value = ds.Tables[0].Rows[i]["F_PAY_GBN"].ToString();
						// The same branch name from the form field goes into every row regardless
						// of each row's own branch code.
						dataGridView1.Rows[iRow].Cells["F_BRAN_CDNM"].Value = v_BRAN_CDNM;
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
						// F_KISA_FEE has no isnull default in the query, so a null fee makes this
						// conversion throw.
						dataGridView1.Rows[iRow].Cells["F_KISA_FEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_KISA_FEE"].ToString()));
						dataGridView1.Rows[iRow].Cells["F_ORDER_RSVCHK"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVCHK"].ToString();
						dataGridView1.Rows[iRow].Cells["F_ORDER_RSVDTE"].Value =  ds.Tables[0].Rows[i]["F_ORDER_RSVDTE"].ToString();
						dataGridView1.Rows[iRow].Cells["F_ORDER_RSVTIME"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVTIME"].ToString();
						dataGridView1.Rows[iRow].Cells["F_ORDER_RSVMINUTE"].Value = ds.Tables[0].Rows[i]["F_ORDER_RSVMINUTE"].ToString();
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
						// The grid's F_ORDER_GBN cell receives the looked-up name, not the raw
						// code.
						dataGridView1.Rows[iRow].Cells["F_ORDER_GBN"].Value = Fn_condenm("009", ds.Tables[0].Rows[i]["F_ORDER_GBN"].ToString());


						dataGridView1.Rows[iRow].Cells["CUSTOMER_AMT"].Value = ds.Tables[0].Rows[i]["CUSTOMER_AMT"].ToString();
						dataGridView1.Rows[iRow].Cells["F_CUST_ADDR_DETAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR_DETAIL"].ToString();
						dataGridView1.Rows[iRow].Cells["F_CUST_ADDR1_DETAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR1_DETAIL"].ToString();
						dataGridView1.Rows[iRow].Cells["F_CUST_ADDR2_DETAIL"].Value = ds.Tables[0].Rows[i]["F_CUST_ADDR2_DETAIL"].ToString();
						// Mileage and fare come through isnull defaults, so a null reads as 0 and
						// shows as an empty cell after formatting.
						dataGridView1.Rows[iRow].Cells["F_CUST_MILEAGE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CUST_MILEAGE"].ToString()));
						dataGridView1.Rows[iRow].Cells["O_BRAN_CD"].Value = ds.Tables[0].Rows[i]["O_BRAN_CD"].ToString();

						dataGridView1.Rows[iRow].Cells["F_CUST_FARE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i]["F_CUST_FARE"].ToString()));


						dataGridView1.Rows[iRow].Cells["F_BRAN_KNM"].Value = ds.Tables[0].Rows[i]["F_BRAN_KNM"].ToString();
						dataGridView1.Rows[iRow].Cells["F_KISA_CARGBNM"].Value = ds.Tables[0].Rows[i]["F_KISA_CARGBNM"].ToString();
						dataGridView1.Rows[iRow].Cells["f_bran_telno"].Value = ds.Tables[0].Rows[i]["f_bran_telno"].ToString();
						dataGridView1.Rows[iRow].Cells["f_bran_ktelno"].Value = ds.Tables[0].Rows[i]["f_bran_ktelno"].ToString();
						dataGridView1.Rows[iRow].Cells["f_kisa_hpno"].Value = ds.Tables[0].Rows[i]["f_kisa_hpno"].ToString();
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
						dataGridView1.Rows[iRow].Cells["f_durtime"].Value = ds.Tables[0].Rows[i]["f_durtime"].ToString();

						// Converted as a double so fractional amounts are accepted; the format
						// drops the decimals.
						dataGridView1.Rows[iRow].Cells["F_FOOD_AMT"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i]["F_FOOD_AMT"].ToString()));
						dataGridView1.Rows[iRow].Cells["F_REQ_TIME"].Value = ds.Tables[0].Rows[i]["F_REQ_TIME"].ToString();
						dataGridView1.Rows[iRow].Cells["F_DELV_GBN"].Value = ds.Tables[0].Rows[i]["F_DELV_GBN"].ToString();
						dataGridView1.Rows[iRow].Cells["F_DISTANCE"].Value = ds.Tables[0].Rows[i]["F_DISTANCE"].ToString();

						dataGridView1.Rows[iRow].Cells["F_LAT2"].Value = ds.Tables[0].Rows[i]["F_LAT2"].ToString();
						dataGridView1.Rows[iRow].Cells["F_LNG2"].Value = ds.Tables[0].Rows[i]["F_LNG2"].ToString();
						dataGridView1.Rows[iRow].Cells["F_DELV_GBNNM"].Value = ds.Tables[0].Rows[i]["F_DELV_GBNNM"].ToString();
						dataGridView1.Rows[iRow].Cells["F_FOOD_PRICE"].Value = ds.Tables[0].Rows[i]["F_FOOD_PRICE"].ToString();
						// The requested-time name uses the group key "req" rather than a numeric
						// group.
						dataGridView1.Rows[iRow].Cells["F_REQ_TIMENM"].Value = Fn_condenm("req", ds.Tables[0].Rows[i]["F_REQ_TIME"].ToString());


						dataGridView1.Rows[iRow].Cells["F_APPR_NO"].Value = ds.Tables[0].Rows[i]["F_APPR_NO"].ToString();
						dataGridView1.Rows[iRow].Cells["p1_ADDR"].Value = ds.Tables[0].Rows[i]["p1_ADDR"].ToString();


				  
					}
				}
				else
				{
					// An empty result also ends with an empty grid, so the colouring loop below
					// has nothing to do.
					dataGridView1.Rows.Clear();
				}

				String v_stat = "";
				string v_chk = "";



					// Row colouring runs over whatever the grid holds.
					for (int i = 0; i < dataGridView1.Rows.Count; i++)
					{
						// Status and delivery label are read back from the grid cells just filled,
						// so both columns must exist in the grid.
						v_stat = dataGridView1.Rows[i].Cells["F_STATUS"].Value.ToString();
						v_chk = dataGridView1.Rows[i].Cells["F_DELV_GBNNM"].Value.ToString();

					//자차면 배경 
						if (v_chk == "자체배달")
						{
							// Self-delivery rows get an aqua sixth column first; statuses 01, 03,
							// 04, 17 and 18 then overwrite it. For example, a self-delivery row
							// with status 04 ends fully orange.
							dataGridView1[5, i].Style.BackColor = Color.Aqua;
						}
						switch (v_stat)
						{
							case "01":
								// Status 01 marks only the sixth column, replacing any aqua set
								// above.
								dataGridView1[5, i].Style.BackColor = Color.LightYellow;
								break;
							// Statuses 02 and 14 keep whatever colour the delivery-type check
							// gave.
							case "02":
								break;
							case "03":
								//'초록 접수
								for (int j = 0; j < dataGridView1.ColumnCount; j++)
								{
									// Status 03 paints every cell of the row, covering the
									// delivery-type colour.
									dataGridView1[j, i].Style.BackColor = Color.LightGreen;
								}
								break;
							case "04":
								//'주황 완료
								for (int j = 0; j < dataGridView1.ColumnCount; j++)
								{
									dataGridView1[j, i].Style.BackColor = Color.Orange;
								}
								break;
							case "14":
								break;
							// Status 16 changes only the text colour, so an aqua background set
							// above stays visible.
							case "16":
								//'관제퀵 터콰이즈
								dataGridView1[5, i].Style.ForeColor = Color.LightSeaGreen;
								break;
							case "18":
								//'회색 취소
								for (int j = 0; j < dataGridView1.ColumnCount; j++)
								{
									// Statuses 18 and 17 likewise paint every cell of the row,
									// each in its own colour.
									dataGridView1[j, i].Style.BackColor = Color.LightGray;
								}
								break;
							case "17":
								//'분홍 사용자 취소
								for (int j = 0; j < dataGridView1.ColumnCount; j++)
								{
									dataGridView1[j, i].Style.BackColor = Color.LightPink;
								}
								break;
						}
					}
				

				





				// Inq_total runs after the grid is filled; a failure closes the connection in the
				// catch.
				DB.Close();
				// Inq_total is reached only after the grid and its colours are complete.
				Inq_total();

			}
			catch (Exception)
			{
				// The connection is closed on failure as well; the exception is not shown or
				// rethrown.
				DB.Close();

			}
			// Re-enabled outside the try/catch so the timer resumes after both success and
			// failure.
			timer1.Enabled = true;
		}
	}
}
