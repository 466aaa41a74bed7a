using System;
using System.Data;
using System.Windows.Forms;


namespace CUSTPOS
{
	public partial class FrmOrder : System.Windows.Forms.Form
	{
		// The fees of the last pricing, read by FrmOrderD, which prices an address without an order (F_SEQ null).
		internal string c_faddamt1, c_faddamt2, c_donggap;

		/// <summary>
		/// Prices a delivery from the store to (s_lat, s_lng) under the fee mode in
		/// FrmMain.v_R_FEE_YN and leaves the split in c_faddamt1, c_faddamt2 and c_donggap. When
		/// F_SEQ is given, it also writes the result onto that order in n_order. An empty s_lat
		/// skips all pricing, so the fee and both parts stay "0" and the distance stays empty.
		/// </summary>
		internal void cac(string F_SEQ, string s_lat, string s_lng,
						string sF_BUNGI, string F_DONGHO, string F_BLD, string F_CUST_ADDRDONGNM2,
						string sF_ETC4,string sF_CUST_ADDR2, string sF_DISTANCE, string sf_ongbn, string s_PAY)
		{

			DBCONN DB = new DBCONN();
			DB.Open();
			string sSql;
			string F_HAL_RAIN = "";
			string F_HAL_SNOW = "";
			string F_HAL_K = "";
			string F_HAL_NHT = "";
			string F_HAL_NIGHT = "";
			string F_HAL_I = "";
			string F_HAL_C = "";
			string F_HAL_KHGBN = "";
			string F_HAL_RSGBN = "";
			string F_HAL_KONG = "";
			string F_HAL_KNGBN = "";
			string F_HAL_IGBN = "";
			string F_HAL_ICE = "";
			string F_NHT1_TIMEF = "";
			string F_NHT1_TIMEE = "";
			string F_HAL_CGBN = "";
			string v_curTime = "";
			string v_nhtyn = "N";
			string v_addamt1 = "0";
			string v_addfee1 = "0";
			string v_basicamt = EscapeSqlLiteral(sF_BUNGI);
			// An empty v_amt11 is treated as "0", so the basic-distance block runs for modes 3 and
			// 4 instead of being skipped.
			if (FrmMain.v_amt11 == "")
			{
				FrmMain.v_amt11 = "0";
			}
			string v_faddamt1 = "0";
			string v_faddamt2 = "0";
			string v_faddamt3 = "0";
			string v_payment = "2"; //2:그외 1:무료
			string v_paymethod = s_PAY;
			string db_name1 = "";
			string v_curdongnm = EscapeSqlLiteral(F_CUST_ADDRDONGNM2);
			string v_curaddr2 = sF_CUST_ADDR2;
			//동상세일 때만 건물명을 넣고 나머지는 공백
			if (FrmMain.v_R_FEE_YN == "4" || (FrmMain.v_R_FEE_YN == "7" && v_curaddr2 == ""))
			{
				db_name1 = "";
			}
			else
			{
				db_name1 = EscapeSqlLiteral(F_BLD);
			}


			sSql = "  exec [dbo].[pr_cust_condition] '" + FrmMain.v_SEQ + "'";
			DataSet sDataSet = DB.GetDataSet(sSql);
			if (sDataSet.Tables[0].Rows.Count > 0)
			{
				F_HAL_RAIN = sDataSet.Tables[0].Rows[0]["R_HAL_RAIN"].ToString();
				F_HAL_RSGBN = sDataSet.Tables[0].Rows[0]["R_HAL_RSGBN"].ToString();
				F_HAL_SNOW = sDataSet.Tables[0].Rows[0]["R_HAL_SNOW"].ToString();
				F_HAL_K = sDataSet.Tables[0].Rows[0]["R_HAL_K"].ToString();
				F_HAL_KHGBN = sDataSet.Tables[0].Rows[0]["R_HAL_KHGBN"].ToString();
				F_HAL_NHT = sDataSet.Tables[0].Rows[0]["R_HAL_H"].ToString();
				F_HAL_KONG = sDataSet.Tables[0].Rows[0]["R_HAL_KONG"].ToString();
				F_HAL_KNGBN = sDataSet.Tables[0].Rows[0]["R_HAL_KNGBN"].ToString();
				F_HAL_NIGHT = sDataSet.Tables[0].Rows[0]["R_HAL_NHT"].ToString();
				F_HAL_I = sDataSet.Tables[0].Rows[0]["R_HAL_I"].ToString();
				F_HAL_IGBN = sDataSet.Tables[0].Rows[0]["R_HAL_IGBN"].ToString();
				F_HAL_ICE = sDataSet.Tables[0].Rows[0]["R_HAL_ICE"].ToString();
				F_HAL_C = sDataSet.Tables[0].Rows[0]["R_HAL_C"].ToString();
				F_HAL_CGBN = sDataSet.Tables[0].Rows[0]["R_HAL_CGBN"].ToString();
				F_NHT1_TIMEF = sDataSet.Tables[0].Rows[0]["R_NHT1_TIMEF"].ToString();
				F_NHT1_TIMEE = sDataSet.Tables[0].Rows[0]["R_NHT1_TIMEE"].ToString();
				v_curTime = sDataSet.Tables[0].Rows[0]["curtime"].ToString();
				v_nhtyn = sDataSet.Tables[0].Rows[0]["nhtyn"].ToString();
				if (F_HAL_C == "")
				{
					F_HAL_C = "0";
				}

				FrmMain.v_WORK_ENDCHK = sDataSet.Tables[0].Rows[0]["F_WORK_ENDCHK"].ToString();
				v_addamt1 = sDataSet.Tables[0].Rows[0]["F_ADDAMT1"].ToString();
				v_addfee1 = sDataSet.Tables[0].Rows[0]["F_ADDFEE1"].ToString();

			}

			// The connection is closed before the message box, so it is not held while the dialog
			// waits.
			DB.Close();
			// F_WORK_ENDCHK is only refreshed when a row came back; otherwise the value from an
			// earlier call decides. Closing returns before any fee is set, so c_faddamt1,
			// c_faddamt2 and c_donggap keep the previous pricing.
			if (FrmMain.v_WORK_ENDCHK == "1")
			{
				MessageBox.Show("금일 영업을 종료합니다");
				Close();
				return;
			}


			//복귀거리 거리계산 함수 20130320
			string v_donggap = "";
			string v_yougum = "";
			string v_totfee = "0";
			string v_dongchk = "";

			if (s_lat != "")
			{
				// The distance is the straight-line distance plus v_R_BASIC_DISTANCEM divided by
				// 1000, then scaled by v_R_BASIC_DISTANCEM1 when that is positive. For example,
				// 2.4 plus 300/1000 gives 2.7, and a factor of 1.2 gives 3.24. A zero or negative
				// factor leaves the distance unscaled.
				v_donggap = Convert.ToString(Distance(Convert.ToDouble(FrmMain.v_lat), Convert.ToDouble(FrmMain.v_lng), Convert.ToDouble(s_lat), Convert.ToDouble(s_lng))
					+ Convert.ToDouble(FrmMain.v_R_BASIC_DISTANCEM) / 1000);

				if (Convert.ToDouble(FrmMain.v_R_BASIC_DISTANCEM1) > 0)
				{
					v_donggap = (Convert.ToDouble(v_donggap) * Convert.ToDouble(FrmMain.v_R_BASIC_DISTANCEM1)).ToString();
				}


				// 동,읍,면 요금
				if (FrmMain.v_R_FEE_YN == "5")
				{
					v_totfee = "0";
					DBCONN19 DB19 = new DBCONN19();
					DB19.Open();
					string sSql19_2;
					// An empty lot number is sent as '0'.
					if (v_basicamt == "")
					{
						sSql19_2 = "  exec [dbo].[pr_store_dongbungiamt] '" + FrmMain.v_BRAN_CD + "','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','0'";
					}
					else
					{
						// Only the part before the first hyphen is sent, so "123-4" becomes "123".
						// A leading hyphen (IndexOf returns 0) leaves the value unchanged.
						if (v_basicamt.IndexOf("-") > 0)
						{
							v_basicamt = v_basicamt.Substring(0, v_basicamt.IndexOf("-"));
						}
						sSql19_2 = "  exec [dbo].[pr_store_dongbungiamt] '" + FrmMain.v_BRAN_CD + "','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "'";
					}

					DataSet sDataSet19 = DB19.GetDataSet(sSql19_2);
					if (sDataSet19.Tables[0].Rows.Count > 0)
					{
						v_totfee = sDataSet19.Tables[0].Rows[0]["f_amt1"].ToString();
					}
					// A blank or zero amount leaves v_totfee at "0", which sends mode 5 on to the
					// basic-distance block.
					if (v_totfee == "" || v_totfee == "0")
					{
						v_totfee = "0";
					}
					else
					{
						v_yougum = v_totfee;
						// Surcharges run in a fixed order: rain/snow, F_HAL_K, ice, night, then
						// payment method "3". Each kind "2" is a percent of the running total, so
						// it also applies to the surcharges before it. For example, 3000 plus a
						// flat 500 is 3500, and 10% on that makes 3850, not 3800. The same chain
						// repeats in every branch below.
						if (F_HAL_SNOW == "1")
						{
							if (F_HAL_RSGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_RAIN));
							}
							if (F_HAL_RSGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_RAIN) * 0.01));
							}
						}

						if (F_HAL_NHT == "1")
						{
							if (F_HAL_KHGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_K));
							}
							if (F_HAL_KHGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_K) * 0.01));
							}
						}

						if (F_HAL_ICE == "1")
						{
							if (F_HAL_IGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_I));
							}
							if (F_HAL_IGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_I) * 0.01));
							}
						}

						if (F_HAL_NIGHT == "1" && v_nhtyn == "Y")
						{
							if (F_HAL_KNGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_KONG));
							}
							if (F_HAL_KNGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_KONG) * 0.01));
							}
						}

						if (Convert.ToDouble(F_HAL_C) > 0 && v_paymethod == "3")
						{
							if (F_HAL_CGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_C));
							}
							if (F_HAL_CGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_C) * 0.01));
							}
						}

						if (v_payment == "1")
						{
							v_totfee = "0";
						}
						else
						{
							// Convert.ToInt32(double) rounds to the nearest whole number with ties
							// to even, so 3850.5 becomes 3850 and 3851.5 becomes 3852.
							v_totfee = Convert.ToInt32(Convert.ToDouble(v_totfee)).ToString();
							// The add-on fee is tested against the rounded fee with surcharges.
							// This happens before the polygon amount and vf_addamt are added, so
							// those two never push a fee over v_addamt1.
							if (Convert.ToInt32(v_totfee) >= Convert.ToInt32(v_addamt1))
							{
								v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(v_addfee1)).ToString();
							}
							v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(FrmMain.vf_addamt)).ToString();
							v_faddamt1 = Convert.ToInt32(v_yougum).ToString();
							// v_faddamt1 is the base fee before any surcharge and v_faddamt2 is
							// everything added on top, so the two always sum to v_totfee; a base
							// of 3000 and a total of 4350 give 3000 and 1350. v_yougum must hold a
							// whole-number string, because Convert.ToInt32(string) rejects
							// decimals.
							v_faddamt2 = (Convert.ToInt32(v_totfee) - Convert.ToInt32(v_yougum)).ToString();
						}
					}
					DB19.Close();
				}


				//폴리곤요금
				if (FrmMain.v_R_FEE_YN == "1" || FrmMain.v_R_FEE_YN == "2" || FrmMain.v_R_FEE_YN == "3")
				{
					DBCONN19 DB19 = new DBCONN19();
					DB19.Open();
					string sSql19_2;
					sSql19_2 = "  exec [dbo].[pr_store_dongamt2_polygon] '" + FrmMain.v_SEQ + "','" + EscapeSqlLiteral(s_lat) + "','" + EscapeSqlLiteral(s_lng) + "'";
					DataSet sDataSet19 = DB19.GetDataSet(sSql19_2);
					if (sDataSet19.Tables[0].Rows.Count > 0)
					{
						v_faddamt3 = sDataSet19.Tables[0].Rows[0]["f_amt1"].ToString();
					}
					if (v_faddamt3 == "" || v_faddamt3 == "0")
					{
						v_faddamt3 = "0";
					}

					DB19.Close();
				}

				// 행정동,우편번호,구주소,신주소,
				if (FrmMain.v_R_FEE_YN == "6" || FrmMain.v_R_FEE_YN == "8")
				{
					// No lookup row keeps this "0". That triggers the polygon lookup, and if the
					// fee is still zero, mode 6 goes on to basic distance and mode 8 to the
					// distance table.
					v_totfee = "0";
					DBCONN19 DB19 = new DBCONN19();
					DB19.Open();
					string sSql19_2;
					DataSet sDataSet19;
					// 행정동, 구주소
					//행정동
					if (sf_ongbn == "o")
					{
						try
						{
							if (F_BLD == "")
							{
								sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
							}
							else
							{
								sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','" + db_name1.Trim() + "','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
							}
						}
						catch (System.Exception x)
						{
							sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
						}
					}
					else
					{
						try
						{
							if (F_BLD == "")
							{
								sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
							}
							else
							{
								sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','" + db_name1.Trim() + "','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
							}
						}
						catch (System.Exception x)
						{
							sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
						}
					}

					sDataSet19 = DB19.GetDataSet(sSql19_2);
					if (sDataSet19.Tables[0].Rows.Count > 0)
					{
						v_totfee = sDataSet19.Tables[0].Rows[0]["f_amt1"].ToString();
					}

					DB19.Close();


					// Only an exact "0" triggers the polygon fallback. No row leaves the "0" set
					// above, so the fallback runs, but a blank f_amt1 skips it and ends as a zero
					// fee.
					if (v_totfee == "0")
					{
						//폴리곤 20200129
						DBCONN19 DB19_2 = new DBCONN19();
						DB19_2.Open();
						string sSql19_3;

						sSql19_3 = "  exec [dbo].[pr_store_dongamt2_polygon] '" + FrmMain.v_SEQ + "','" + EscapeSqlLiteral(s_lat) + "','" + EscapeSqlLiteral(s_lng) + "'";

						DataSet sDataSet19_2 = DB19_2.GetDataSet(sSql19_3);
						if (sDataSet19_2.Tables[0].Rows.Count > 0)
						{
							v_totfee = sDataSet19_2.Tables[0].Rows[0]["f_amt1"].ToString();
						}

						DB19_2.Close();
					}

					if (v_totfee == "" || v_totfee == "0")
					{
						v_totfee = "0";
					}
					else
					{
						v_yougum = v_totfee;
						if (F_HAL_SNOW == "1")
						{
							if (F_HAL_RSGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_RAIN));
							}
							if (F_HAL_RSGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_RAIN) * 0.01));
							}
						}

						if (F_HAL_NHT == "1")
						{
							if (F_HAL_KHGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_K));
							}
							if (F_HAL_KHGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_K) * 0.01));
							}
						}

						if (F_HAL_ICE == "1")
						{
							if (F_HAL_IGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_I));
							}
							if (F_HAL_IGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_I) * 0.01));
							}
						}

						if (F_HAL_NIGHT == "1" && v_nhtyn == "Y")
						{
							if (F_HAL_KNGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_KONG));
							}
							if (F_HAL_KNGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_KONG) * 0.01));
							}
						}

						if (Convert.ToDouble(F_HAL_C) > 0 && v_paymethod == "3")
						{
							if (F_HAL_CGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_C));
							}
							if (F_HAL_CGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_C) * 0.01));
							}
						}

						if (v_payment == "1")
						{
							v_totfee = "0";
							v_faddamt1 = "0";
							v_faddamt2 = "0";

						}
						else
						{
							v_totfee = Convert.ToInt32(Convert.ToDouble(v_totfee)).ToString();
							if (Convert.ToInt32(v_totfee) >= Convert.ToInt32(v_addamt1))
							{
								v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(v_addfee1)).ToString();
							}
							v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(FrmMain.vf_addamt)).ToString();
							v_faddamt1 = Convert.ToInt32(v_yougum).ToString();
							v_faddamt2 = (Convert.ToInt32(v_totfee) - Convert.ToInt32(v_yougum)).ToString();
						}
					}
				}



				//기본거리 요금체계					
				if (FrmMain.v_R_FEE_YN == "1" || ((FrmMain.v_R_FEE_YN == "3" && FrmMain.v_amt11 == "0")
					|| ((FrmMain.v_R_FEE_YN == "4") && FrmMain.v_amt11 == "0") || (FrmMain.v_R_FEE_YN == "5" && v_totfee == "0")
					|| (FrmMain.v_R_FEE_YN == "6" && v_totfee == "0")))
				{
					// Reached always for mode 1, for modes 3 and 4 only when v_amt11 is "0", and
					// for modes 5 and 6 only when their own lookup gave zero.
					if (Convert.ToDouble(FrmMain.v_R_BASIC_DISTANCE) > Convert.ToDouble(v_donggap))
					{
						v_totfee = FrmMain.v_R_BASIC_AMT;
						v_yougum = v_totfee;

						if (F_HAL_SNOW == "1")
						{
							if (F_HAL_RSGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_RAIN));
							}
							if (F_HAL_RSGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_RAIN) * 0.01));
							}
						}

						if (F_HAL_NHT == "1")
						{
							if (F_HAL_KHGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_K));
							}
							if (F_HAL_KHGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_K) * 0.01));
							}
						}

						if (F_HAL_ICE == "1")
						{
							if (F_HAL_IGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_I));
							}
							if (F_HAL_IGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_I) * 0.01));
							}
						}

						if (F_HAL_NIGHT == "1" && v_nhtyn == "Y")
						{
							if (F_HAL_KNGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_KONG));
							}
							if (F_HAL_KNGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_KONG) * 0.01));
							}
						}

						if (Convert.ToDouble(F_HAL_C) > 0 && v_paymethod == "3")
						{
							if (F_HAL_CGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_C));
							}
							if (F_HAL_CGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_C) * 0.01));
							}
						}

						if (v_payment == "1")
						{
							v_totfee = "0";
							v_faddamt1 = "0";
							v_faddamt2 = "0";
						}
						else
						{
							v_totfee = Convert.ToInt32(Convert.ToDouble(v_totfee)).ToString();
							if (Convert.ToInt32(v_totfee) >= Convert.ToInt32(v_addamt1))
							{
								v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(v_addfee1)).ToString();
							}
							v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(v_faddamt3)).ToString();
							v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(FrmMain.vf_addamt)).ToString();
							v_faddamt1 = Convert.ToInt32(v_yougum).ToString();
							v_faddamt2 = (Convert.ToInt32(v_totfee) - Convert.ToInt32(v_yougum)).ToString();
						}
					}
					else
					{
						// Distance beyond the basic one is charged per started v_R_ADD_METER, with
						// at least one unit. With a basic 2 km and a distance of 3.25 km the
						// excess is 1250 m; at 500 m per unit that is 2.5, ceiling 3, so 3 ×
						// v_R_ADD_AMT. A distance equal to the basic one also lands here and pays
						// one unit, because the test above is a strict greater-than.
						double v_gaptemp = Convert.ToDouble(v_donggap) - Convert.ToDouble(FrmMain.v_R_BASIC_DISTANCE);
						double v_m_1 = v_gaptemp * 1000;
						double v_m_2 = 0;
						double v_add_Amt = 0;
						v_m_2 = v_m_1 / Convert.ToDouble(FrmMain.v_R_ADD_METER);
						if (v_m_1 <= Convert.ToDouble(FrmMain.v_R_ADD_METER))
						{
							v_add_Amt = Convert.ToDouble(FrmMain.v_R_ADD_AMT);
						}
						else
						{
							v_add_Amt = Math.Ceiling(v_m_2) * Convert.ToDouble(FrmMain.v_R_ADD_AMT);
						}

						// A NaN in either value is reset to zero so it does not reach the total.
						// For example, 0 m over with a zero unit length gives 0/0 for v_m_2.
						if (double.IsNaN(v_m_2))
						{
							v_m_2 = 0;
						}
						if (double.IsNaN(v_add_Amt))
						{
							v_add_Amt = 0;
						}
						if (F_HAL_RAIN == "")
						{
							F_HAL_RAIN = "0";
						}

						// Math.Round defaults to ties-to-even, so an add-on of 2.5 becomes 2.
						v_totfee = Convert.ToString(Convert.ToDouble(FrmMain.v_R_BASIC_AMT) + Math.Round(v_add_Amt));
						v_yougum = v_totfee;

						if (F_HAL_SNOW == "1")
						{
							if (F_HAL_RSGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_RAIN));
							}
							if (F_HAL_RSGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_RAIN) * 0.01));
							}
						}

						if (F_HAL_NHT == "1")
						{
							if (F_HAL_KHGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_K));
							}
							if (F_HAL_KHGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_K) * 0.01));
							}
						}

						if (F_HAL_ICE == "1")
						{
							if (F_HAL_IGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_I));
							}
							if (F_HAL_IGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_I) * 0.01));
							}
						}

						if (F_HAL_NIGHT == "1" && v_nhtyn == "Y")
						{
							if (F_HAL_KNGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_KONG));
							}
							if (F_HAL_KNGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_KONG) * 0.01));
							}
						}

						if (Convert.ToDouble(F_HAL_C) > 0 && v_paymethod == "3")
						{
							if (F_HAL_CGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_C));
							}
							if (F_HAL_CGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_C) * 0.01));
							}
						}

						if (String.IsNullOrEmpty(v_totfee))
						{
							v_totfee = "0";
						}

						if (v_payment == "1")
						{
							v_totfee = "0";
							v_faddamt1 = "0";
							v_faddamt2 = "0";
						}
						else
						{
							v_totfee = Convert.ToInt32(Convert.ToDouble(v_totfee)).ToString();
							if (Convert.ToInt32(v_totfee) >= Convert.ToInt32(v_addamt1))
							{
								v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(v_addfee1)).ToString();
							}
							v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(v_faddamt3)).ToString();
							v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(FrmMain.vf_addamt)).ToString();
							v_faddamt1 = Convert.ToInt32(v_yougum).ToString();
							v_faddamt2 = (Convert.ToInt32(v_totfee) - Convert.ToInt32(v_yougum)).ToString();
						}
					}
				}

				//동요금
				if (FrmMain.v_R_FEE_YN == "3" || FrmMain.v_R_FEE_YN == "4" || FrmMain.v_R_FEE_YN == "7")
				{
					// v_error marks a mode 4 row with a blank or zero f_amt1. It skips the
					// surcharges and leaves the fee as the earlier blocks left it.
					string v_error = "";
					DBCONN19 DB19 = new DBCONN19();
					DB19.Open();
					string sSql19_2 = "";

					if (v_basicamt.IndexOf("-") > 0)
					{
						v_basicamt = v_basicamt.Substring(0, v_basicamt.IndexOf("-"));
					}

					DataSet sDataSet19;
					if (FrmMain.v_R_FEE_YN == "3")
					{
						//행정동
						if (sf_ongbn == "o")
						{
							try
							{
								if (F_BLD == "")
								{
									sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
								}
								else
								{
									sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','" + db_name1.Trim() + "','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
								}
							}
							catch (System.Exception x)
							{
								sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
							}
						}
						else
						{
							try
							{
								if (F_BLD == "")
								{
									sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
								}
								else
								{
									sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','" + db_name1.Trim() + "','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
								}
							}
							catch (System.Exception x)
							{
								sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
							}
						}

					}
					else
					{
						sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test] '" + FrmMain.v_BRAN_CD + "','" + db_name1.Trim() + "','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "',''";
					}

					sDataSet19 = DB19.GetDataSet(sSql19_2);
					if (sDataSet19.Tables[0].Rows.Count > 0)
					{
						// Modes 3 and 7 take f_amt1 as it is, even when blank or zero. Mode 3 then
						// falls back to v_R_BASIC_AMT below, and mode 7 falls to the distance
						// table after this block. v_dongchk records that mode 7 found a row.
						if (FrmMain.v_R_FEE_YN == "3" || FrmMain.v_R_FEE_YN == "7")
						{
							v_totfee = sDataSet19.Tables[0].Rows[0]["f_amt1"].ToString();
							v_dongchk = "1";
						}

						if (FrmMain.v_R_FEE_YN == "4")
						{
							if (sDataSet19.Tables[0].Rows[0]["f_amt1"].ToString() != "" && sDataSet19.Tables[0].Rows[0]["f_amt1"].ToString() != "0")
							{
								v_totfee = sDataSet19.Tables[0].Rows[0]["f_amt1"].ToString();
							}
							else
							{
								v_error = "1";
							}
						}

						v_yougum = v_totfee;

					}
					else
					{
						// With no row, mode 4 reuses the base fee that the basic-distance block
						// left in v_yougum. That is empty, and so zero, when v_amt11 was not "0".
						if (FrmMain.v_R_FEE_YN == "4")
						{
							v_totfee = v_yougum;
						}
						if (FrmMain.v_R_FEE_YN == "7")
						{
							v_dongchk = "";
						}
					}

					if (FrmMain.v_R_FEE_YN == "3")
					{
						if (v_totfee == "0" || v_totfee == "")
						{
							v_totfee = FrmMain.v_R_BASIC_AMT;
						}
					}


					DB19.Close();

					if (v_totfee == "")
					{
						v_totfee = "0";
					}

					// A zero fee stays zero: no surcharge is added to it.
					if (v_error == "" && v_totfee != "0")
					{
						if (F_HAL_SNOW == "1")
						{
							if (F_HAL_RSGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_RAIN));
							}
							if (F_HAL_RSGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_RAIN) * 0.01));
							}
						}

						if (F_HAL_NHT == "1")
						{
							if (F_HAL_KHGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_K));
							}
							if (F_HAL_KHGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_K) * 0.01));
							}
						}

						if (F_HAL_ICE == "1")
						{
							if (F_HAL_IGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_I));
							}
							if (F_HAL_IGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_I) * 0.01));
							}
						}

						if (F_HAL_NIGHT == "1" && v_nhtyn == "Y")
						{
							if (F_HAL_KNGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_KONG));
							}
							if (F_HAL_KNGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_KONG) * 0.01));
							}
						}

						if (Convert.ToDouble(F_HAL_C) > 0 && v_paymethod == "3")
						{
							if (F_HAL_CGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_C));
							}
							if (F_HAL_CGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_C) * 0.01));
							}

						}
					}

					if (String.IsNullOrEmpty(v_totfee))
					{
						v_totfee = "0";
					}
					if (v_payment == "1")
					{
						v_totfee = "0";
						v_faddamt1 = "0";
						v_faddamt2 = "0";
					}
					else
					{
						// An empty base leaves v_faddamt1 at 0 and puts the whole fee in
						// v_faddamt2.
						if (v_yougum == "")
						{
							v_yougum = "0";
						}
						v_totfee = Convert.ToInt32(Convert.ToDouble(v_totfee)).ToString();
						if (Convert.ToInt32(v_totfee) >= Convert.ToInt32(v_addamt1))
						{
							v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(v_addfee1)).ToString();
						}
						v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(v_faddamt3)).ToString();
						v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(FrmMain.vf_addamt)).ToString();
						v_faddamt1 = Convert.ToInt32(v_yougum).ToString();
						v_faddamt2 = (Convert.ToInt32(v_totfee) - Convert.ToInt32(v_yougum)).ToString();
					}
				}

				// This block runs after the dong block so that mode 7 can fall through to it when
				// that block found no row or a zero fee. Mode 8 falls through after the admin-dong
				// and polygon lookups.
				if (FrmMain.v_R_FEE_YN == "2" || (FrmMain.v_R_FEE_YN == "7" && (v_totfee == "0" || v_totfee == "" || v_dongchk == "")) ||
					(FrmMain.v_R_FEE_YN == "8" && (v_totfee == "0" || v_totfee == "")))
				{
					DBCONN19 DB19 = new DBCONN19();
					DB19.Open();
					string sSql19_2 = "";
					if (FrmMain.v_R_FEE_YN == "2" || FrmMain.v_R_FEE_YN == "8")
					{
						// Modes 2 and 8 price by distance alone; mode 7 sends building, dong and
						// lot number along with the distance.
						sSql19_2 = "  exec [dbo].[pr_cust_condition1] '" + FrmMain.v_SEQ + "','" + v_donggap + "'";
					}
					else
					{
						if (v_basicamt.IndexOf("-") > 0)
						{
							v_basicamt = v_basicamt.Substring(0, v_basicamt.IndexOf("-"));
						}
						sSql19_2 = "  exec [dbo].[pr_store_dongamt2_test2] '" + FrmMain.v_BRAN_CD + "','" + db_name1.Trim() + "','" + FrmMain.v_SEQ + "','" + v_curdongnm + "','" + v_basicamt + "','" + v_donggap + "'";
					}


					DataSet sDataSet19 = DB19.GetDataSet(sSql19_2);
					if (sDataSet19.Tables[0].Rows.Count > 0)
					{
						// This procedure returns f_amt, not f_amt1. Without a row the total from
						// earlier blocks is kept, which for mode 2 is "0".
						v_totfee = sDataSet19.Tables[0].Rows[0]["f_amt"].ToString();
						v_yougum = v_totfee;
						if (F_HAL_SNOW == "1")
						{
							if (F_HAL_RSGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_RAIN));
							}
							if (F_HAL_RSGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_RAIN) * 0.01));
							}
						}

						if (F_HAL_NHT == "1")
						{
							if (F_HAL_KHGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_K));
							}
							if (F_HAL_KHGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_K) * 0.01));
							}
						}

						if (F_HAL_ICE == "1")
						{
							if (F_HAL_IGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_I));
							}
							if (F_HAL_IGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_I) * 0.01));
							}
						}

						if (F_HAL_NIGHT == "1" && v_nhtyn == "Y")
						{
							if (F_HAL_KNGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_KONG));
							}
							if (F_HAL_KNGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_KONG) * 0.01));
							}
						}

						if (Convert.ToDouble(F_HAL_C) > 0 && v_paymethod == "3")
						{
							if (F_HAL_CGBN == "1")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(F_HAL_C));
							}
							if (F_HAL_CGBN == "2")
							{
								v_totfee = Convert.ToString(Convert.ToDouble(v_totfee) + Convert.ToDouble(v_totfee) * (Convert.ToDouble(F_HAL_C) * 0.01));
							}
						}
						if (String.IsNullOrEmpty(v_totfee))
						{
							v_totfee = "0";
						}

						if (v_payment == "1")
						{
							v_totfee = "0";
							v_faddamt1 = "0";
							v_faddamt2 = "0";
						}
						else
						{
							v_totfee = Convert.ToInt32(Convert.ToDouble(v_totfee)).ToString();
							if (Convert.ToInt32(v_totfee) >= Convert.ToInt32(v_addamt1))
							{
								v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(v_addfee1)).ToString();
							}
							v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(v_faddamt3)).ToString();
							v_totfee = (Convert.ToInt32(v_totfee) + Convert.ToInt32(FrmMain.vf_addamt)).ToString();
							v_faddamt1 = Convert.ToInt32(v_yougum).ToString();
							v_faddamt2 = (Convert.ToInt32(v_totfee) - Convert.ToInt32(v_yougum)).ToString();
						}
					}


					DB19.Close();
				}
			}
			//Check : 고객포인트 체크
			if (Convert.ToDouble(FrmMain.v_cust_amt) - Convert.ToDouble(v_totfee) < 1)
			{
				MessageBox.Show("상점적립금이 부족합니다");
				return;
			}


			// Thousands separators are stripped so that the Convert.ToInt32 calls in the update
			// can parse both parts.
			v_faddamt1 = v_faddamt1.Replace(",", "");
			v_faddamt2 = v_faddamt2.Replace(",", "");
			c_faddamt1 = v_faddamt1;
			c_faddamt2 = v_faddamt2;
			c_donggap = v_donggap;
			// A null F_SEQ only prices: the results stay in the c_ fields and nothing is written.
			if (F_SEQ == null)
			{
				return;
			}
	
		DB = new DBCONN();
		DB.Open();
		string sTmp;
		// Every repricing puts the order back to status '01' and clears its signature.
		sTmp = " UPDATE n_order set f_status = '01',F_SIGN = ''";

		// F_ORDER_TOTFEE is the sum of the two parts and equals v_totfee; F_KISA_FEE adds
		// v_F_ADJUST_AMT on top. For example, 3000 + 1350 with an adjustment of 500 gives 4350 and
		// 4850.
		sTmp += " ,F_ORDER_TOTFEE = '" + (Convert.ToInt32(v_faddamt2) + Convert.ToInt32(v_faddamt1)).ToString() + "'"
			+ ",F_KISA_FEE = '" + (Convert.ToInt32(v_faddamt2) + Convert.ToInt32(v_faddamt1) + Convert.ToInt32(FrmMain.v_F_ADJUST_AMT)).ToString() + "'"
			+ ",F_ORDER_DELVFEES = '" + v_faddamt1 + "'"
			+ ", F_DISTANCE = '" + v_donggap + "' "
			+ ", F_ORDER_DELVFEEH = '" + v_faddamt2 + "'"
			+ ",f_inputdte = getdate(),F_REGDTE = GETDATE() "
			+ ",F_ETC4 = '" + EscapeSqlLiteral(v_paymethod) + "' ";
		sTmp += " where F_SEQ = '" + EscapeSqlLiteral(F_SEQ) + "'";
		DB.ExecuteSQL(sTmp);
		DB.Close();


		button19.Visible = false;
		panel19.Visible = false;
		// Calls the button4 handler directly with a null sender and null arguments.
		button4_Click(null, null);
	}
	}
}
