using System;
using System.Data;

namespace CUSTPOS
{
    partial class FrmOrder
    {
        /// <summary>
        /// This runs the order search for customer FrmMain.v_SEQ. It builds the SQL from the
        /// on-screen filters, rings voice alerts for status changes compared with the previous grid
        /// contents, refills and colours the grid, restores the selection, and then refreshes
        /// totals through Inq_total and cid_select1.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            #region 주문조회

            // conn is created outside the try so that the catch can close it.
            DBCONN conn = new DBCONN();
            try
            {
                #region Query

                conn.Open();

                // This is reset on every search so that a stale hour from an earlier click is
                // never reused.
                v_curhh = "0";
                // This asks the server for the current hour as two characters. Style 108 gives
                // "hh:mm:ss", the colons are removed and the first two characters are kept. For
                // example, "14:05:33" becomes "140533" and then "14". The server clock is used,
                // not the client's.
                string hourSql = " select  substring(Replace(Convert(varchar(8),Getdate(),108),':',''),1,2) as curhh";

                DataSet hourDs = conn.GetDataSet(hourSql);
                if (hourDs.Tables[0].Rows.Count > 0)
                {
                    v_curhh = hourDs.Tables[0].Rows[0]["curhh"].ToString();
                }

                string sql = "";

                // sql is seeded with "Select" only when S_ORDER_CNT holds exactly one of these
                // five texts. Any other text leaves the statement without its SELECT keyword and
                // row-number column.
                if (S_ORDER_CNT.Text == "무제한")
                {
                    sql = " Select ";

                    // ROW_NUMBER is numbered over every row that passes the WHERE filter, in its
                    // own ascending order. It is computed before TOP and the final ORDER BY are
                    // applied. With 50 matches and "top 30", the bunho values shown need not run 1
                    // to 30.
                    sql += " ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
                }

                if (S_ORDER_CNT.Text == "30")
                {
                    sql = " Select ";

                    sql += "  top 30 ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
                }

                if (S_ORDER_CNT.Text == "100")
                {
                    sql = " Select ";

                    sql += "  top 100 ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
                }
                if (S_ORDER_CNT.Text == "300")
                {
                    sql = " Select ";

                    sql += "  top 300 ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
                }

                if (S_ORDER_CNT.Text == "500")
                {
                    sql = " Select ";

                    sql += "  top 500 ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho,";
                }

                sql += "  a.F_SEQ    ";
                sql += "  ,'' as gbn    ";
                sql += "  ,a.F_STATUS    ";
                sql += "  ,a.F_BRAN_CD    ";
                sql += "  ,a.F_INPUTDTE as F_ORDER_DTE   ";
                // Times are stored as four characters, for example "0930", and shown as "09:30".
                // An empty value becomes ":" because there is no guard like the one used for
                // F_ORDER_RSVTIME.
                sql += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS F_ORDER_TIME    ";
                sql += "  ,SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) AS F_PICK_TIME    ";
                sql += "  ,SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) AS F_END_TIME    ";
                sql += "  ,SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) AS F_SELECT_TIME    ";
                sql += "  ,a.F_DAY_SEQ    ";
                sql += "  ,a.F_CUSTOMER_SEQ   ";
                sql += "  ,a.F_CUST_COMPNM";
                sql += "  ,a.F_CUST_DEPT";
                sql += "  ,a.F_CUST_PRS";
                sql += "  ,[dbo].[FN_HANDPH](b.F_KISA_TELNO) as F_CUST_HPNO";
                sql += "  ,a.F_CUST_ADDRDONGNM1";
                sql += "  ,a.F_CUST_ADDRDONGNM2";
                sql += "  ,a.F_ORDER_TOTFEE";
                sql += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS F_KISA_NM";
                sql += "  ,''  AS F_KISA_PNM";
                sql += "  ,a.F_ORDER_BIGO";
                sql += "  ,'' AS F_RECV_SEQNM";
                sql += "  ,a.F_CUST_TELNO";
                sql += "  ,a.F_CUST_ADDRDONG";
                sql += "  ,a.F_CUST_POSTNO";
                sql += "  ,a.F_CUST_ADDR";
                sql += "  ,a.F_CUST_YAKDO";
                sql += "  ,a.F_CUST_COMPNM1";
                sql += "  ,a.F_CUST_PRS1";
                sql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO1) as F_CUST_HPNO1 ";
                sql += "  ,a.F_CUST_DEPT1";
                sql += "  ,a.F_CUST_TELNO1";
                sql += "  ,a.F_CUST_ADDRDONG1";
                sql += "  ,a.F_CUST_POSTNO1";
                sql += "  ,a.F_CUST_ADDR1";
                sql += "  ,a.F_CUST_YAKDO1";
                sql += "  ,a.F_ORDER_TONGB";
                sql += "  ,a.F_ORDER_DELV";
                sql += "  ,a.F_ORDER_FEETYPE";
                sql += "  ,a.F_ORDER_FEE";
                sql += "  ,a.F_ORDER_ADDFEE";
                sql += "  ,a.F_ORDER_TFEE";
                sql += "  ,a.F_ORDER_DISFEE";
                sql += "  ,a.F_ORDER_CARDFEE";
                sql += "  ,a.F_ORDER_CARDFEE,isnull(a.F_FOOD_AMT,0) as F_FOOD_AMT ";
                sql += "  ,isnull(a.F_ORDER_HALFEE,0) as F_ORDER_HALFEE";
                sql += "  ,a.F_KISA_SEQ";
                sql += "  ,a.F_KISA_GROUPCD";
                sql += "  ,a.F_KISA_PSEQ";
                sql += "  ,a.F_ORDER_BARCODE";
                sql += "  ,a.F_REGDTE";
                sql += "  ,B.F_KISA_CARGB";
                sql += "  ,''   F_PAY_GBN";
                sql += "  ,a.F_CUST_ADDRDONGNM";
                sql += "  ,a.F_CUSTOMER_SEQ1";
                sql += "  ,a.F_CUSTOMER_SEQ2";
                sql += "  ,a.F_CUST_COMPNM2";
                sql += "  ,a.F_CUST_PRS2";
                sql += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as F_CUST_HPNO2";
                sql += "  ,a.F_CUST_DEPT2";
                sql += "  ,a.F_CUST_TELNO2";
                sql += "  ,a.F_CUST_ADDRDONG2";
                sql += "  ,a.F_CUST_POSTNO2";
                // Only the exact text "제주시" followed by three spaces is removed. Other spacing
                // leaves the prefix in place.
                sql += "  ,replace(a.F_CUST_ADDR2,'제주시   ','') as F_CUST_ADDR2";
                sql += "  ,a.F_CUST_YAKDO2";
                sql += "  ,a.F_KISA_FEE";
                sql += "  ,a.F_ORDER_RSVCHK";
                sql += "  ,[dbo].[FN_CONDTE](a.F_ORDER_RSVDTE) as F_ORDER_RSVDTE";
                // An empty reservation time stays empty. Without this case, the substring
                // concatenation would yield ":".
                sql += "  ,case when A.F_ORDER_RSVTIME = '' then '' else substring(A.F_ORDER_RSVTIME,1,2) + ':' + substring(A.F_ORDER_RSVTIME,3,2) end as F_ORDER_RSVTIME";
                sql += "  ,a.F_ORDER_RSVMINUTE";
                sql += "  ,isnull(a.F_ORDER_RATE,0) as F_ORDER_RATE";
                sql += "  ,a.F_ETC1	";
                sql += "  ,a.F_ETC2	";
                sql += "  ,a.F_ETC3   ";
                sql += "  ,a.F_ETC4	";
                sql += "  ,a.F_RECV_SEQ	";
                sql += "  ,'' as F_KISA_GROUPCDNM";
                sql += "  ,[dbo].[FN_KISA_JOBGBNM](a.F_KISA_SEQ) as F_KISA_JOBGBNM";
                sql += "  ,a.F_ORDER_BUNGI   ";
                sql += "  ,a.F_ORDER_BUNGI1   ";
                sql += "  ,a.F_ORDER_BUNGI2   ";
                sql += "  ,a.F_CUST_ADDRDONGNM_O   ";
                sql += "  ,a.F_CUST_ADDRDONGNM_O1   ";
                sql += "  ,a.F_CUST_ADDRDONGNM_O2   ";
                sql += "  ,a.F_ORDER_GBN";
                sql += "  ,[dbo].[FN_CUSTOMER_AMT](a.F_CUSTOMER_SEQ)  as CUSTOMER_AMT";
                sql += "  ,F_CUST_ADDR_DETAIL ";
                sql += "  ,F_CUST_ADDR1_DETAIL ";
                sql += "  ,F_CUST_ADDR2_DETAIL ";
                sql += "  ,isnull(F_CUST_MILEAGE,0) as F_CUST_MILEAGE";
                sql += "  ,isnull(F_SIGN,'') as F_SIGN ";
                sql += "  ,isnull(O_BRAN_CD,'') as O_BRAN_CD ";
                // These isnull(...,'0') defaults exist because the grid fill passes these columns
                // to Convert.ToInt32. An empty or null value there would throw.
                sql += "  ,isnull(a.F_CUST_FARE,'0') as F_CUST_FARE";
                sql += "  ,isnull([dbo].[FN_BRANNM](b.F_BRAN_CD),'')  AS F_BRAN_KNM";
                sql += "  ,isnull([dbo].[FN_CODENM]('024',B.F_KISA_CARGB),'') as F_KISA_CARGBNM";
                sql += "  ,isnull(c.f_bran_telno,'') as f_bran_telno ";
                sql += "  ,isnull(d.f_bran_telno,'') as f_bran_ktelno";
                sql += "  ,[dbo].[FN_HANDPH](isnull(b.f_kisa_telno,'')) as f_kisa_hpno";
                sql += "  ,'0' as f_SUBWAY_FEE";
                sql += "  ,'0' as f_AUTO_FEE";
                sql += "  ,'0' as f_DAMAS_FEE";
                sql += "  ,'0' as f_VAN_FEE";
                sql += "  ,'0' as f_STON_FEE";
                sql += "  ,'0' as f_LTON_FEE";
                sql += "  ,'0' as f_QUICK_FEE";
                sql += "  ,'0' as F_FOOD_FEE";
                sql += "  ,'0' as F_DEPART_FEE";
                sql += "  ,'0' as F_DAERI_FEE";
                sql += "  ,'0' as F_CYCLE_FEE";
                sql += "  ,'0' as F_PROV_FEE";
                sql += "  ,'0' as F_DOCU_FEE";
                sql += "  ,'0' as F_DAYDELV_FEE";
                sql += "  ,'0' as F_HANG_FEE";
                sql += "  ,'0' as F_FOREGIN_FEE";
                sql += "  ,'0' as F_MOVE_FEE";
                sql += "  ,'0' as F_FLOWER_FEE";
                sql += "  ,isnull(a.F_ORDER_DELVFEES,'0') as F_ORDER_DELVFEES";
                sql += "  ,isnull(a.F_ORDER_DELVFEEH,'0') as F_ORDER_DELVFEEH";
                sql += "  ,isnull(a.F_CREDIT,'') as F_CREDIT";
                sql += "  ,isnull(a.F_CUST_B_GBN,'0') as F_CUST_B_GBN";
                sql += "  ,isnull(a.F_CUST_E_GBN,'0') as F_CUST_E_GBN";
                // No elapsed time is computed for statuses 16, 17 and 18. A null F_REQ_TIME is
                // passed to FN_durtime as "00".
                sql += "  ,case when a.f_status = '16' or a.f_status = '17' or a.f_status = '18' then '' else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as f_durtime	";
                sql += "  ,a.F_REQ_TIME ";
                sql += "  ,a.F_DELV_GBN ";
                sql += "  ,case when a.F_DELV_GBN = '1'  then '자체배달' else '배달대행' end as F_DELV_GBNNM	";
                sql += "  ,isnull(a.F_DISTANCE,'') as F_DISTANCE ";
                sql += "  ,isnull(a.F_LAT,'') as F_LAT2 ";
                sql += "  ,isnull(a.F_LNG,'') as F_LNG2 ";
                sql += "  ,isnull(a.g_LAT,'') as g_LAT ";
                sql += "  ,isnull(a.g_LNG,'') as g_LNG ";
                sql += "  ,isnull(a.F_BLD,'') as F_BLD1 ";
                sql += "  ,isnull(a.F_BUNGI,'') as F_BUNGI1 ";
                sql += "  ,isnull(a.F_DONGHO,'') as F_DONGHO1 ";
                sql += "  ,isnull(a.F_FOOD_NM,'') as F_DELV_GOODS ";
                sql += "  ,isnull(a.F_FOOD_PRICE,'') as F_FOOD_PRICE ";
                sql += "  ,isnull(a.f_cardamt,'0') as F_CARD_AMT ";

                // This column is empty when ok_num is null or empty. Otherwise it is ok_num with
                // its spaces removed, followed by "/" and card_num, which is "" when null.
                sql += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
                sql += "  ,case when isnull(a.ok_num1,'') = '' then '' else isnull(replace(a.ok_num1,' ',''),'')+'/'+isnull(a.card_num1,'') end as F_APPR_NO1 ";
                sql += "  ,isnull(p1_ADDR,'') as p1_ADDR ";
                sql += "  ,isnull(dd.F_WORK_ENDCHK,'0') as F_WORK_ENDCHK ";
                sql += "  ,isnull(a.f_baecha,'') as f_baecha ";
                sql += "  ,isnull(a.f_ongbn,'') as f_ongbn ";

                sql += " from N_ORDER a with(nolock) ";
                sql += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
                // This is an inner join, so orders whose F_BRAN_CD has no n_company row are
                // dropped. Orders without a driver survive through the left joins on b and d.
                sql += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
                sql += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
                // This inner join attaches the single n_company row for the logged-in branch to
                // every order, so that F_WORK_ENDCHK can be read per row. If v_BRAN_CD matches no
                // company row, the whole query returns nothing.
                sql += "    join n_company dd with(nolock) on dd.F_BRAN_CD = '" + EscapeSqlLiteral(FrmMain.v_BRAN_CD) + "' ";

                sql += " where a.F_CUSTOMER_SEQ = '" + EscapeSqlLiteral(FrmMain.v_SEQ) + "' ";

                // Empty open-time settings are written back as "00" on the shared FrmMain fields,
                // so every later reader sees "00" as well.
                if (FrmMain.v_R_OPEN_TIMEF == "") FrmMain.v_R_OPEN_TIMEF = "00";
                if (FrmMain.v_R_OPEN_TIMEE == "") FrmMain.v_R_OPEN_TIMEE = "00";

                if (checkBox8.Checked == true)
                {
                    // This range is inclusive at both ends. It compares the f_order_dte text with
                    // two yyyyMMdd strings, so that column must hold the same eight-digit form.
                    sql += "    and f_order_dte between '" + T_REGDTE.Value.ToString("yyyyMMdd") + "' and '" + T_REGDTE1.Value.ToString("yyyyMMdd") + "'";
                }
                else
                {
                    // The hour comes from the database server (see above). From 07 to 23, only
                    // today's orders after 0600 are listed. From 00 to 06, today's orders at any
                    // time are listed, plus yesterday's orders after 0600. Hour 6 falls into the
                    // second case because the test is "> 6". When the hour query returned no row,
                    // v_curhh stays "0" and also takes the second branch.
                    if (Convert.ToInt32(v_curhh) < 24 && Convert.ToInt32(v_curhh) > 6)
                    {
                        sql += "    and f_order_dte = convert(varchar,getdate(),112) and F_ORDER_TIME > '0600' ";
                    }
                    else
                    {
                        sql += "   and (f_order_dte = convert(varchar,getdate(),112) or (f_order_dte = convert(varchar,getdate()-1,112) and F_ORDER_TIME > '0600')) ";
                    }
                }

                if (checkBox1.Checked == true ||
                    checkBox2.Checked == true ||
                    checkBox3.Checked == true ||
                    checkBox4.Checked == true ||
                    checkBox6.Checked == true ||
                    checkBox7.Checked == true
                    )
                {
                    // Each ticked box appends its quoted codes followed by a comma, and the list
                    // is closed with 'x'. The 'x' gives the last comma a final element. For
                    // example, checkBox2 plus checkBox3 produces in ( '03', '16', 'x' ). When no
                    // box is ticked, the status filter is left out entirely.
                    sql += "  and f_status in ( ";

                    if (checkBox1.Checked == true)
                    {
                        sql += "    '00','01','02', ";
                    }

                    if (checkBox2.Checked == true)
                    {
                        sql += "    '03', ";
                    }

                    if (checkBox7.Checked == true)
                    {
                        sql += "    '04', ";
                    }

                    if (checkBox3.Checked == true)
                    {
                        sql += "    '16', ";
                    }

                    if (checkBox4.Checked == true)
                    {
                        sql += "    '18', ";
                    }
                    if (checkBox6.Checked == true)
                    {
                        sql += "    '17', ";
                    }
                    // 'x' only terminates the list built above and is not meant to match a real
                    // status.
                    sql += "   'x' ) ";
                }

                if (chk1.Checked == true ||
                    chk2.Checked == true ||
                    chk3.Checked == true ||
                    chk4.Checked == true
                    )
                {
                    // This uses the same trailing 'x' pattern as the status list. The F_ETC4
                    // filter applies only when at least one of chk1 to chk4 is ticked.
                    sql += "    and F_ETC4 in ( ";

                    if (chk1.Checked == true)
                    {
                        sql += "    '1', ";
                    }

                    if (chk2.Checked == true)
                    {
                        sql += "   '3' ,";
                    }

                    if (chk3.Checked == true)
                    {
                        sql += "    '7', ";
                    }

                    if (chk4.Checked == true)
                    {
                        sql += "    '2', ";
                    }

                    sql += "   'x' ) ";
                }

                // s_gbn chooses which column s_comp_nm is searched in, as a contains-match. Empty
                // search text adds no condition, and an unrecognised s_gbn value ignores
                // s_comp_nm.
                if (s_gbn.Text == "기사명/번호")
                {
                    if (s_comp_nm.Text != "")
                    {
                        sql += " and (b.f_kisa_nm like '%" + EscapeSqlLiteral(s_comp_nm.Text) + "%' or b.f_kisa_bun like '%" + EscapeSqlLiteral(s_comp_nm.Text) + "%')";
                    }
                }
                if (s_gbn.Text == "전달내용")
                {
                    if (s_comp_nm.Text != "")
                    {
                        sql += " and (a.F_ORDER_BIGO like '%" + EscapeSqlLiteral(s_comp_nm.Text) + "%' )";
                    }
                }

                if (s_gbn.Text == "도착지주소")	
                {
                    if (s_comp_nm.Text != "")
                    {
                        sql += " and (a.F_CUST_ADDR2 like '%" + EscapeSqlLiteral(s_comp_nm.Text) + "%')";
                    }
                }
                // The phone search runs on the raw F_CUST_TELNO2 and F_CUST_HPNO2 columns, not on
                // the FN_HANDPH output shown in the grid.
                if (textBox1.Text != "")
                {
                    sql += " and (a.F_CUST_TELNO2 like '%" + EscapeSqlLiteral(textBox1.Text) + "%' or a.F_CUST_HPNO2 like '%" + EscapeSqlLiteral(textBox1.Text) + "%')";
                }

                if (checkBox5.Checked == true)
                {
                    sql += " and a.F_DELV_GBN = '1' ";
                }

                // The display order differs from the ROW_NUMBER order, so bunho is not the row
                // position in the grid. TOP keeps the first N rows by this order.
                sql += " order by a.F_ORDER_DTE desc,a.F_DELV_GBN desc,a.F_STATUS asc, a.F_REGDTE desc";

                DataSet ds = conn.GetDataSet(sql);

                #endregion
                
                int i = 0;
                string check_seq = "";
                string check_status = "";
                #region resource                
                if (getReg2("fontsize") != "")
                {
                    if (getReg2("bold") == "Y")
                    {
                        dataGridView1.DefaultCellStyle.Font =
                      new System.Drawing.Font(
                          getReg2("fontsize"),
                          System.Convert.ToInt16(
                          getReg2("fontsize")),
                          System.Drawing.FontStyle.Bold);
                    }
                    else
                    {
                        dataGridView1.DefaultCellStyle.Font =
                      new System.Drawing.Font(
                          getReg2("fontsize"),
                          System.Convert.ToInt16(
                          getReg2("fontsize")),
                          System.Drawing.FontStyle.Regular);
                    }
                }
                #endregion

                if (ds.Tables[0].Rows.Count > 0)
                {					

                    // This block compares the grid as it was before this refresh with the new
                    // result set. It has to run before Rows.Clear below, because the old rows are
                    // the only record of the previous F_SEQ and F_STATUS values. On the first load
                    // the grid is empty, so no bell can sound.
                    if (chkvoice.Checked == true)
                    {
                        for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
                        {
                            check_seq = dataGridView1.Rows[i1].Cells["ff_seq"].Value.ToString();
                            check_status = dataGridView1.Rows[i1].Cells["F_STATUS"].Value.ToString();
                            for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                            {
                                // The new-order bell fires once, and only on the first pass (i1 ==
                                // 0, j == 0). It fires when the top row's F_SEQ has changed and
                                // the new top row has status "00". Because this sits inside the
                                // double loop, it depends on the new top row being at index 0 of
                                // the result.
                                if ((i1 == 0 && j == 0) && dataGridView1.Rows[0].Cells["ff_seq"].Value.ToString() != ds.Tables[0].Rows[0]["F_SEQ"].ToString() && ds.Tables[0].Rows[j]["F_STATUS"].ToString() == "00")
                                {
                                    orderbell22();
                                }

                                // This matches an old row to a new row by F_SEQ and reacts only
                                // when the status has changed. Each changed row can ring its own
                                // bell, so one refresh may play several sounds.
                                if (check_seq == ds.Tables[0].Rows[j]["F_SEQ"].ToString() && check_status != ds.Tables[0].Rows[j]["F_STATUS"].ToString())
                                {
                                    if (ds.Tables[0].Rows[j]["F_STATUS"].ToString() == "03")
                                    {
                                        orderbell();
                                    }

                                    if (ds.Tables[0].Rows[j]["F_STATUS"].ToString() == "16")
                                    {
                                        orderbell1();
                                    }

                                    // Two different bells separate a move into "01" from "00" and
                                    // a move into "01" from any other non-empty status. An empty
                                    // previous status rings neither.
                                    if (check_status == "00" && ds.Tables[0].Rows[j]["F_STATUS"].ToString() == "01")
                                    {
                                        orderbell2222();
                                    }

                                    if (check_status != "00" && check_status != "" && ds.Tables[0].Rows[j]["F_STATUS"].ToString() == "01")
                                    {
                                        orderbell2();
                                    }
                                }
                            }
                        }
                    }

                    #region result
                    // The grid is rebuilt from scratch on every search. Per-cell colours and the
                    // selection are lost here, which is why colouring and the reselect at
                    // current_row run again after the fill.
                    dataGridView1.Rows.Clear();
                    for (int i1 = 0; i1 < ds.Tables[0].Rows.Count; i1++)
                    {
                        i = dataGridView1.Rows.Add();
                        if (getReg2("fontsize") != "")
                        {
                            // Row height follows the configured font size plus 10. For example, a
                            // size of 12 gives rows 22 pixels high. Non-numeric registry text
                            // throws in Convert.ToInt16.
                            this.dataGridView1.Rows[i].Height = System.Convert.ToInt16(getReg2("fontsize")) + 10;
                        }

                        
                        // F_WORK_ENDCHK comes from the single dd row, so every row carries the
                        // same value. It is stored in the shared FrmMain field only when at least
                        // one row comes back. The button text is changed for "1" but is not
                        // changed back here for other values.
                        FrmMain.v_WORK_ENDCHK = ds.Tables[0].Rows[i1]["F_WORK_ENDCHK"].ToString();
                        if (FrmMain.v_WORK_ENDCHK == "1")
                        {
                            button109.Text = "금일 영업을 종료합니다";
                        }

                        dataGridView1.Rows[i].Cells["f_ongbn"].Value = ds.Tables[0].Rows[i1]["f_ongbn"].ToString();

                        dataGridView1.Rows[i].Cells["bunho"].Value = ds.Tables[0].Rows[i1]["bunho"].ToString();
                        dataGridView1.Rows[i].Cells["F_BLD1"].Value = ds.Tables[0].Rows[i1]["F_BLD1"].ToString();
                        dataGridView1.Rows[i].Cells["F_BUNGI1"].Value = ds.Tables[0].Rows[i1]["F_BUNGI1"].ToString();
                        dataGridView1.Rows[i].Cells["F_DONGHO1"].Value = ds.Tables[0].Rows[i1]["F_DONGHO1"].ToString();
                        dataGridView1.Rows[i].Cells["ff_seq"].Value = ds.Tables[0].Rows[i1]["F_SEQ"].ToString();
                        dataGridView1.Rows[i].Cells["gbn"].Value = ds.Tables[0].Rows[i1]["gbn"].ToString();
                        dataGridView1.Rows[i].Cells["F_SIGN"].Value = ds.Tables[0].Rows[i1]["F_SIGN"].ToString();
                        dataGridView1.Rows[i].Cells["F_STATUS"].Value = ds.Tables[0].Rows[i1]["F_STATUS"].ToString();
                        dataGridView1.Rows[i].Cells["F_BRAN_CD"].Value = ds.Tables[0].Rows[i1]["F_BRAN_CD"].ToString();

                        dataGridView1.Rows[i].Cells["F_ORDER_DTE"].Value = ds.Tables[0].Rows[i1]["F_ORDER_DTE"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_TIME"].Value = ds.Tables[0].Rows[i1]["F_ORDER_TIME"].ToString();
                        dataGridView1.Rows[i].Cells["F_PICK_TIME"].Value = ds.Tables[0].Rows[i1]["F_PICK_TIME"].ToString();
                        dataGridView1.Rows[i].Cells["F_END_TIME"].Value = ds.Tables[0].Rows[i1]["F_END_TIME"].ToString();
                        dataGridView1.Rows[i].Cells["F_SELECT_TIME"].Value = ds.Tables[0].Rows[i1]["F_SELECT_TIME"].ToString();
                        
                        // When code group "022" names the status "자사" and a driver name is
                        // present, the row shows "직권" instead of the code name.
                        if (Fn_condenm("022", ds.Tables[0].Rows[i1]["F_STATUS"].ToString()) == "자사" && 
                            ds.Tables[0].Rows[i1]["F_KISA_NM"].ToString() != "")
                        {
                            dataGridView1.Rows[i].Cells["F_STATUSNM"].Value = "직권";
                        }
                        else
                        {
                            dataGridView1.Rows[i].Cells["F_STATUSNM"].Value = Fn_condenm("022", ds.Tables[0].Rows[i1]["F_STATUS"].ToString());
                        }
                        
                        dataGridView1.Rows[i].Cells["F_ETC2NM"].Value = Fn_condenm("024", ds.Tables[0].Rows[i1]["F_ETC2"].ToString());
                        dataGridView1.Rows[i].Cells["F_ETC4NM"].Value = Fn_condenm("008", ds.Tables[0].Rows[i1]["F_ETC4"].ToString());
                        dataGridView1.Rows[i].Cells["F_DAY_SEQ"].Value = ds.Tables[0].Rows[i1]["F_DAY_SEQ"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUSTOMER_SEQ"].Value = ds.Tables[0].Rows[i1]["F_CUSTOMER_SEQ"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_COMPNM"].Value = ds.Tables[0].Rows[i1]["F_CUST_COMPNM"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_DEPT"].Value = ds.Tables[0].Rows[i1]["F_CUST_DEPT"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_PRS"].Value = ds.Tables[0].Rows[i1]["F_CUST_PRS"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_HPNO"].Value = ds.Tables[0].Rows[i1]["F_CUST_HPNO"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDRDONGNM1"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDRDONGNM1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDRDONGNM2"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDRDONGNM2"].ToString();
                        // Convert.ToInt32 needs integer text here. A DBNull turns into "" and
                        // decimal text such as "1.5" is rejected. Either one throws, which jumps
                        // to the catch and leaves the grid partly filled. The SQL wraps some
                        // amount columns in isnull(...,0), but not this one or the fee columns
                        // that follow. Any zero amount shows as a blank cell.
                        dataGridView1.Rows[i].Cells["F_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_ORDER_TOTFEE"].ToString()));
                        dataGridView1.Rows[i].Cells["F_KISA_PNM"].Value = ds.Tables[0].Rows[i1]["F_KISA_PNM"].ToString();
                        dataGridView1.Rows[i].Cells["F_KISA_NM"].Value = ds.Tables[0].Rows[i1]["F_KISA_NM"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_BIGO"].Value = ds.Tables[0].Rows[i1]["F_ORDER_BIGO"].ToString();
                        dataGridView1.Rows[i].Cells["F_RECV_SEQNM"].Value = ds.Tables[0].Rows[i1]["F_RECV_SEQNM"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_DELVFEES"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_ORDER_DELVFEES"].ToString()));
                        dataGridView1.Rows[i].Cells["F_ORDER_DELVFEEH"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_ORDER_DELVFEEH"].ToString()));
                        dataGridView1.Rows[i].Cells["F_CUST_TELNO"].Value = ds.Tables[0].Rows[i1]["F_CUST_TELNO"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDRDONG"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDRDONG"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_POSTNO"].Value = ds.Tables[0].Rows[i1]["F_CUST_POSTNO"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDR"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDR"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_YAKDO"].Value = ds.Tables[0].Rows[i1]["F_CUST_YAKDO"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_COMPNM1"].Value = ds.Tables[0].Rows[i1]["F_CUST_COMPNM1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_PRS1"].Value = ds.Tables[0].Rows[i1]["F_CUST_PRS1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_HPNO1"].Value = ds.Tables[0].Rows[i1]["F_CUST_HPNO1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_DEPT1"].Value = ds.Tables[0].Rows[i1]["F_CUST_DEPT1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_TELNO1"].Value = ds.Tables[0].Rows[i1]["F_CUST_TELNO1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDRDONG1"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDRDONG1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_POSTNO1"].Value = ds.Tables[0].Rows[i1]["F_CUST_POSTNO1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDR1"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDR1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_YAKDO1"].Value = ds.Tables[0].Rows[i1]["F_CUST_YAKDO1"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_TONGB"].Value = ds.Tables[0].Rows[i1]["F_ORDER_TONGB"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_DELV"].Value = ds.Tables[0].Rows[i1]["F_ORDER_DELV"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_FEETYPE"].Value = ds.Tables[0].Rows[i1]["F_ORDER_FEETYPE"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_FEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_ORDER_FEE"].ToString()));
                        dataGridView1.Rows[i].Cells["F_ORDER_ADDFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_ORDER_ADDFEE"].ToString()));
                        dataGridView1.Rows[i].Cells["F_ORDER_TFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_ORDER_TFEE"].ToString()));
                        dataGridView1.Rows[i].Cells["F_ORDER_RATE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_ORDER_RATE"].ToString()));
                        dataGridView1.Rows[i].Cells["F_ORDER_DISFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_ORDER_DISFEE"].ToString()));
                        dataGridView1.Rows[i].Cells["F_ORDER_CARDFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_ORDER_CARDFEE"].ToString()));
                        dataGridView1.Rows[i].Cells["F_ORDER_HALFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_ORDER_HALFEE"].ToString()));
                        // The format "{0:#,###}" renders zero as an empty string, for example
                        // 12500 becomes "12,500" but 0 becomes "". Card amount is therefore
                        // special-cased so a zero shows as "0". An empty value also skips
                        // Convert.ToInt32, which would throw on "".
                        if (ds.Tables[0].Rows[i1]["F_CARD_AMT"].ToString().Trim() == "" || ds.Tables[0].Rows[i1]["F_CARD_AMT"].ToString().Trim() == "0")
                        {
                            dataGridView1.Rows[i].Cells["F_CARD_AMT"].Value = "0";
                        }
                        else
                        {
                            dataGridView1.Rows[i].Cells["F_CARD_AMT"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_CARD_AMT"].ToString()));
                        }

                        dataGridView1.Rows[i].Cells["F_KISA_SEQ"].Value = ds.Tables[0].Rows[i1]["F_KISA_SEQ"].ToString();
                        dataGridView1.Rows[i].Cells["F_KISA_GROUPCD"].Value = ds.Tables[0].Rows[i1]["F_KISA_GROUPCD"].ToString();
                        dataGridView1.Rows[i].Cells["F_KISA_PSEQ"].Value = ds.Tables[0].Rows[i1]["F_KISA_PSEQ"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_BARCODE"].Value = ds.Tables[0].Rows[i1]["F_ORDER_BARCODE"].ToString();
                        dataGridView1.Rows[i].Cells["F_REGDTE"].Value = ds.Tables[0].Rows[i1]["F_REGDTE"].ToString();
                        dataGridView1.Rows[i].Cells["F_KISA_CARGB"].Value = ds.Tables[0].Rows[i1]["F_KISA_CARGB"].ToString();
                        dataGridView1.Rows[i].Cells["F_PAY_GBN"].Value = ds.Tables[0].Rows[i1]["F_PAY_GBN"].ToString();
                        // The branch name comes from the logged-in branch in FrmMain, not from the
                        // order row's own F_BRAN_CD.
                        dataGridView1.Rows[i].Cells["F_BRAN_CDNM"].Value = FrmMain.v_BRAN_CDNM;
                        dataGridView1.Rows[i].Cells["F_CUST_ADDRDONGNM"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDRDONGNM"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUSTOMER_SEQ1"].Value = ds.Tables[0].Rows[i1]["F_CUSTOMER_SEQ1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUSTOMER_SEQ2"].Value = ds.Tables[0].Rows[i1]["F_CUSTOMER_SEQ2"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_COMPNM2"].Value = ds.Tables[0].Rows[i1]["F_CUST_COMPNM2"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_PRS2"].Value = ds.Tables[0].Rows[i1]["F_CUST_PRS2"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_HPNO2"].Value = ds.Tables[0].Rows[i1]["F_CUST_HPNO2"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_DEPT2"].Value = ds.Tables[0].Rows[i1]["F_CUST_DEPT2"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_TELNO2"].Value = ds.Tables[0].Rows[i1]["F_CUST_TELNO2"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDRDONG2"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDRDONG2"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_POSTNO2"].Value = ds.Tables[0].Rows[i1]["F_CUST_POSTNO2"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDR2"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDR2"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_YAKDO2"].Value = ds.Tables[0].Rows[i1]["F_CUST_YAKDO2"].ToString();
                        dataGridView1.Rows[i].Cells["F_KISA_FEE"].Value = string.Format("{0:#,###}",Convert.ToInt32(ds.Tables[0].Rows[i1]["F_KISA_FEE"].ToString()));
                        dataGridView1.Rows[i].Cells["F_ORDER_RSVCHK"].Value = ds.Tables[0].Rows[i1]["F_ORDER_RSVCHK"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_RSVDTE"].Value = ds.Tables[0].Rows[i1]["F_ORDER_RSVDTE"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_RSVTIME"].Value = ds.Tables[0].Rows[i1]["F_ORDER_RSVTIME"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_RSVMINUTE"].Value = ds.Tables[0].Rows[i1]["F_ORDER_RSVMINUTE"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_DELVNM"].Value = Fn_condenm("020", ds.Tables[0].Rows[i1]["F_ORDER_DELV"].ToString());
                        dataGridView1.Rows[i].Cells["F_DELV_GOODS"].Value = ds.Tables[0].Rows[i1]["F_DELV_GOODS"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_TONGBNM"].Value = Fn_condenm("019", ds.Tables[0].Rows[i1]["F_ORDER_TONGB"].ToString());
                        dataGridView1.Rows[i].Cells["F_ORDER_FEETYPENM"].Value = Fn_condenm("018", ds.Tables[0].Rows[i1]["F_ORDER_FEETYPE"].ToString());
                        dataGridView1.Rows[i].Cells["F_ETC1"].Value = ds.Tables[0].Rows[i1]["F_ETC1"].ToString();
                        dataGridView1.Rows[i].Cells["F_ETC2"].Value = ds.Tables[0].Rows[i1]["F_ETC2"].ToString();
                        dataGridView1.Rows[i].Cells["F_ETC3"].Value = ds.Tables[0].Rows[i1]["F_ETC3"].ToString();
                        dataGridView1.Rows[i].Cells["F_ETC4"].Value = ds.Tables[0].Rows[i1]["F_ETC4"].ToString();
                        dataGridView1.Rows[i].Cells["F_RECV_SEQ"].Value = ds.Tables[0].Rows[i1]["F_RECV_SEQ"].ToString();
                        dataGridView1.Rows[i].Cells["F_KISA_GROUPCDNM"].Value = ds.Tables[0].Rows[i1]["F_KISA_GROUPCDNM"].ToString();
                        dataGridView1.Rows[i].Cells["F_KISA_JOBGBNM"].Value = ds.Tables[0].Rows[i1]["F_KISA_JOBGBNM"].ToString();
                        dataGridView1.Rows[i].Cells["F_ETC1NM"].Value = Fn_condenm("023", ds.Tables[0].Rows[i1]["F_ETC1"].ToString());
                        dataGridView1.Rows[i].Cells["F_ETC3NM"].Value = Fn_condenm("025", ds.Tables[0].Rows[i1]["F_ETC3"].ToString());
                        dataGridView1.Rows[i].Cells["F_ORDER_BUNGI"].Value = ds.Tables[0].Rows[i1]["F_ORDER_BUNGI"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_BUNGI1"].Value = ds.Tables[0].Rows[i1]["F_ORDER_BUNGI1"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_BUNGI2"].Value = ds.Tables[0].Rows[i1]["F_ORDER_BUNGI2"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDRDONGNM_O"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDRDONGNM_O"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDRDONGNM_O1"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDRDONGNM_O1"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDRDONGNM_O2"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDRDONGNM_O2"].ToString();
                        dataGridView1.Rows[i].Cells["F_ORDER_GBN"].Value = Fn_condenm("009", ds.Tables[0].Rows[i1]["F_ORDER_GBN"].ToString());
                        dataGridView1.Rows[i].Cells["CUSTOMER_AMT"].Value = ds.Tables[0].Rows[i1]["CUSTOMER_AMT"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDR_DETAIL"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDR_DETAIL"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDR1_DETAIL"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDR1_DETAIL"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_ADDR2_DETAIL"].Value = ds.Tables[0].Rows[i1]["F_CUST_ADDR2_DETAIL"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_MILEAGE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_CUST_MILEAGE"].ToString()));
                        dataGridView1.Rows[i].Cells["O_BRAN_CD"].Value = ds.Tables[0].Rows[i1]["O_BRAN_CD"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_FARE"].Value = string.Format("{0:#,###}", Convert.ToInt32(ds.Tables[0].Rows[i1]["F_CUST_FARE"].ToString()));
                        dataGridView1.Rows[i].Cells["F_BRAN_KNM"].Value = ds.Tables[0].Rows[i1]["F_BRAN_KNM"].ToString();
                        dataGridView1.Rows[i].Cells["F_KISA_CARGBNM"].Value = ds.Tables[0].Rows[i1]["F_KISA_CARGBNM"].ToString();
                        dataGridView1.Rows[i].Cells["f_bran_telno"].Value = ds.Tables[0].Rows[i1]["f_bran_telno"].ToString();
                        dataGridView1.Rows[i].Cells["f_bran_ktelno"].Value = ds.Tables[0].Rows[i1]["f_bran_ktelno"].ToString();
                        dataGridView1.Rows[i].Cells["f_kisa_hpno"].Value = ds.Tables[0].Rows[i1]["f_kisa_hpno"].ToString();
                        dataGridView1.Rows[i].Cells["f_SUBWAY_FEE"].Value = ds.Tables[0].Rows[i1]["f_SUBWAY_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["f_AUTO_FEE"].Value = ds.Tables[0].Rows[i1]["f_AUTO_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["f_DAMAS_FEE"].Value = ds.Tables[0].Rows[i1]["f_DAMAS_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["f_VAN_FEE"].Value = ds.Tables[0].Rows[i1]["f_VAN_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["f_STON_FEE"].Value = ds.Tables[0].Rows[i1]["f_STON_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["f_LTON_FEE"].Value = ds.Tables[0].Rows[i1]["f_LTON_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["f_QUICK_FEE"].Value = ds.Tables[0].Rows[i1]["f_QUICK_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_FOOD_FEE"].Value = ds.Tables[0].Rows[i1]["F_FOOD_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_DEPART_FEE"].Value = ds.Tables[0].Rows[i1]["F_DEPART_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_DAERI_FEE"].Value = ds.Tables[0].Rows[i1]["F_DAERI_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_CYCLE_FEE"].Value = ds.Tables[0].Rows[i1]["F_CYCLE_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_PROV_FEE"].Value = ds.Tables[0].Rows[i1]["F_PROV_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_DOCU_FEE"].Value = ds.Tables[0].Rows[i1]["F_DOCU_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_DAYDELV_FEE"].Value = ds.Tables[0].Rows[i1]["F_DAYDELV_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_HANG_FEE"].Value = ds.Tables[0].Rows[i1]["F_HANG_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_FOREGIN_FEE"].Value = ds.Tables[0].Rows[i1]["F_FOREGIN_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_MOVE_FEE"].Value = ds.Tables[0].Rows[i1]["F_MOVE_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_FLOWER_FEE"].Value = ds.Tables[0].Rows[i1]["F_FLOWER_FEE"].ToString();
                        dataGridView1.Rows[i].Cells["F_CREDIT"].Value = ds.Tables[0].Rows[i1]["F_CREDIT"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_B_GBN"].Value = ds.Tables[0].Rows[i1]["F_CUST_B_GBN"].ToString();
                        dataGridView1.Rows[i].Cells["F_CUST_E_GBN"].Value = ds.Tables[0].Rows[i1]["F_CUST_E_GBN"].ToString();
                        dataGridView1.Rows[i].Cells["f_durtime"].Value = ds.Tables[0].Rows[i1]["f_durtime"].ToString();
                        dataGridView1.Rows[i].Cells["F_FOOD_AMT"].Value = string.Format("{0:#,###}", Convert.ToDouble(ds.Tables[0].Rows[i1]["F_FOOD_AMT"].ToString()));
                        dataGridView1.Rows[i].Cells["F_REQ_TIME"].Value = ds.Tables[0].Rows[i1]["F_REQ_TIME"].ToString();
                        dataGridView1.Rows[i].Cells["F_DELV_GBN"].Value = ds.Tables[0].Rows[i1]["F_DELV_GBN"].ToString();
                        dataGridView1.Rows[i].Cells["F_DISTANCE"].Value = ds.Tables[0].Rows[i1]["F_DISTANCE"].ToString();
                        dataGridView1.Rows[i].Cells["F_LAT2"].Value = ds.Tables[0].Rows[i1]["F_LAT2"].ToString();
                        dataGridView1.Rows[i].Cells["F_LNG2"].Value = ds.Tables[0].Rows[i1]["F_LNG2"].ToString();
                        dataGridView1.Rows[i].Cells["g_LAT"].Value = ds.Tables[0].Rows[i1]["g_LAT"].ToString();
                        dataGridView1.Rows[i].Cells["g_LNG"].Value = ds.Tables[0].Rows[i1]["g_LNG"].ToString();
                        dataGridView1.Rows[i].Cells["F_DELV_GBNNM"].Value = ds.Tables[0].Rows[i1]["F_DELV_GBNNM"].ToString();
                        dataGridView1.Rows[i].Cells["F_FOOD_PRICE"].Value = ds.Tables[0].Rows[i1]["F_FOOD_PRICE"].ToString();
                        dataGridView1.Rows[i].Cells["F_REQ_TIMENM"].Value = Fn_condenm("req", ds.Tables[0].Rows[i1]["F_REQ_TIME"].ToString()); 
                        // The two approval strings are joined with no separator between them.
                        dataGridView1.Rows[i].Cells["F_APPR_NO"].Value = ds.Tables[0].Rows[i1]["F_APPR_NO"].ToString() + ds.Tables[0].Rows[i1]["F_APPR_NO1"].ToString(); 
                        dataGridView1.Rows[i].Cells["p1_ADDR"].Value = ds.Tables[0].Rows[i1]["p1_ADDR"].ToString(); 
                        dataGridView1.Rows[i].Cells["f_baecha"].Value = ds.Tables[0].Rows[i1]["f_baecha"].ToString(); 
                    }
                    #endregion
                }
                else
                {
                    // An empty result still clears the grid, so the previous search's rows do not
                    // linger.
                    dataGridView1.Rows.Clear();
                }

                ftek_gbn = "";
                System.Drawing.Color c1;
                System.Drawing.Color c;
                System.Drawing.Color c2;
                System.Drawing.Color c21;
                System.Drawing.Color c3;
                System.Drawing.Color c31;
                System.Drawing.Color c41;
                System.Drawing.Color c4;
                System.Drawing.Color c5;
                System.Drawing.Color c51;
                System.Drawing.Color c6;
                System.Drawing.Color c61;
                System.Drawing.Color c7;
                System.Drawing.Color c71;
                System.Drawing.Color c8;
                System.Drawing.Color c81;
                // When a registry colour is empty, ColorTranslator.FromHtml returns Color.Empty,
                // and each status branch checks getReg2 for empty before using it. Text that is
                // not a valid colour throws, and control goes to the catch after the grid is
                // already filled.
                c1 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt1"));
                c = c1;
                c2 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt2"));
                c21 = c2;
                c3 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt3"));
                c31 = c3;
                c4 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt4"));
                c41 = c4;
                c5 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt5"));
                c51 = c5;
                c6 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt6"));
                c61 = c6;
                c7 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt7"));
                c71 = c7;
                c8 = System.Drawing.ColorTranslator.FromHtml(getReg2("bt8"));
                c81 = c8;
                string status = "";
                string delv_gbnnm = "";
                for (int j1 = 0; j1 < dataGridView1.Rows.Count; j1++)
                {
                    status = dataGridView1.Rows[j1].Cells["F_STATUS"].Value.ToString();
                    delv_gbnnm = dataGridView1.Rows[j1].Cells["F_DELV_GBNNM"].Value.ToString();
                    // This marks column 5 for "자체배달" rows before the status switch runs. Every
                    // status branch that recolours paints all columns, column 5 included, so the
                    // Aqua mark survives only for statuses that leave the row alone: "14", "04"
                    // without bt5, "16" without bt6, and codes the switch does not list.
                    if (delv_gbnnm == "자체배달")
                    {
                        dataGridView1[5, j1].Style.BackColor = System.Drawing.Color.Aqua;
                    }

                    switch (status)
                    {
                        case "00":																
                            if (getReg2("bt1") != "")
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = c;
                                }
                            }
                            else
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
                                }
                            }
                            break;
                        case "01":
                            if (getReg2("bt2") != "")
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = c21;
                                }
                            }
                            else
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = System.Drawing.Color.FromArgb(255, 255, 198);
                                }
                            }
                            break;

                        case "02":
                            if (getReg2("bt3") != "")
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = c31;
                                }
                            }
                            else
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = System.Drawing.Color.FromArgb(225, 255, 54);
                                }
                            }
                            break;

                        case "03":
                            if (getReg2("bt4") != "")
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = c41;
                                }
                            }
                            else
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = System.Drawing.Color.FromArgb(198, 255, 255);
                                }
                            }
                            break;
                        case "04":
                            // For "04" and "16" there is no default colour. Without a registry
                            // value, the row keeps the default cell style.
                            if (getReg2("bt5") != "")
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = c51;
                                }
                            }
                            break;

                        // "14" is listed so that it is explicitly left uncoloured.
                        case "14":
                            break;
                        case "16":
                            if (getReg2("bt6") != "")
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = c61;
                                }
                            }
                            break;

                        case "18":
                            if (getReg2("bt8") != "")
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = c81;
                                }
                            }
                            else
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = System.Drawing.Color.LightGray;
                                }
                            }


                            break;
                        case "17":
                            if (getReg2("bt7") != "")
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = c71;
                                }
                            }
                            else
                            {
                                for (int z = 0; z < dataGridView1.ColumnCount; z++)
                                {
                                    dataGridView1[z, j1].Style.BackColor = System.Drawing.Color.LightPink;
                                }
                            }


                            break;

                    }
                }

                // This restores the row and column recorded elsewhere. Row 0 is never reselected
                // because of the "> 0" test. Any exception from setting CurrentCell, such as
                // current_col outside the columns, is swallowed so the refresh still finishes.
                if (current_row > 0 && current_row < dataGridView1.RowCount)
                {
                    try
                    {
                        dataGridView1.Rows[current_row].Selected = true;
                        dataGridView1.CurrentCell = dataGridView1.Rows[current_row].Cells[current_col];
                    }
                    catch
                    {
                    }
                }

                // The connection is closed before Inq_total and cid_select1 run. Those calls are
                // still inside the try, so if they throw, Close runs again in the catch.
                conn.Close();

                Inq_total();
                cid_select1();

            }
            catch (System.Exception ex)
            {
                // Any failure ends the search with only the exception message shown. Whatever the
                // grid already holds stays as it is.
                conn.Close();
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            #endregion
        }
    }
}
