using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Security.Permissions;

namespace CUSTPOS
{
    public partial class FrmOrderD : Form
    {
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //검색중이면 클릭무효
            if (this.count == 0)
            {
            }
            else
            {
                // Also reached with null arguments from the radio-button handlers. The guard stops
                // CurrentRow from being read on an empty district list.
                if (dataGridView2.RowCount < 1) return;

                // The building list is rebuilt from scratch on every district click, so rows from
                // the previous district never remain.
                dataGridView4.Rows.Clear();
                dataGridView4.Columns["f_dong_name1"].Visible = false;

                string v_CUST_ADDRDONG = dataGridView2.CurrentRow.Cells["f_buildingbun"].Value.ToString();
                string v_CUST_ADDRDONGNM = dataGridView2.CurrentRow.Cells["f_dong_name"].Value.ToString();
                string v_CUST_BLD = "";
                string v_BUNGI = "";
                string v_CUST_DONGHO = "";
                string v_lat = dataGridView2.CurrentRow.Cells["f_lat1"].Value.ToString().Trim();
                string v_lng = dataGridView2.CurrentRow.Cells["f_lng1"].Value.ToString().Trim();
                string v_ADDR = dataGridView2.CurrentRow.Cells["f_addr_name"].Value.ToString();

                T_ADDR.Text = v_ADDR;
                T_CUST_ADDRDONGNM.Text = v_CUST_ADDRDONGNM;
                T_CUST_BLD.Text = v_CUST_BLD;

                if (T_CUST_BLD.Text == "")
                {
                    T_CUST_BLD.Enabled = true;
                }
                else
                {
                    T_CUST_BLD.Enabled = false;
                }

                T_BUNGI.Text = v_BUNGI;
                T_CUST_DONGHO.Text = v_CUST_DONGHO;
                t_lat.Text = v_lat;
                t_lng.Text = v_lng;

                // The shop coordinates are trimmed so that a padded "0" or blank still counts as
                // missing in the test below.
                FrmMain.v_lat = FrmMain.v_lat.Trim();
                FrmMain.v_lng = FrmMain.v_lng.Trim();

                T_CUST_ADDRDONG.Text = v_CUST_ADDRDONG;

                // Distance is only computed when both the shop and the district have coordinates
                // that are neither empty nor "0". Otherwise the field keeps whatever it showed
                // before.
                if ((v_lat != "" && v_lat != "0" && v_lng != "" && v_lng != "0" && FrmMain.v_lat != "" && FrmMain.v_lat != "0" && FrmMain.v_lng != "" && FrmMain.v_lng != "0"))
                {
                    // 거리 KM 계산 식
                    try
                    {
                        // Coordinates are parsed with invC so the decimal point does not depend on
                        // the machine's culture. A value that fails to parse leaves the distance
                        // unchanged.
                        T_ORDER_DISTANCE.Text = Convert.ToString(Distance(Convert.ToDouble(FrmMain.v_lat, invC), Convert.ToDouble(FrmMain.v_lng, invC), Convert.ToDouble(v_lat, invC), Convert.ToDouble(v_lng, invC)));
                    }
                    catch (Exception)
                    {
                    }
                }

                int j = 0;
                int a = 0;

                // radioButton10 is set here before it is tested just below, so the f_gbn "1" lists
                // are the ones filled on every district click.
                radioButton10.Checked = true;

                if (radioButton3.Checked == true)
                {
                    if (radioButton10.Checked)
                    {
                        // The fee scheme decides which table of data_dong1 holds the buildings.
                        // "4" uses table 0, "3" uses table 1, and any other value uses table 2.
                        if (FrmMain.v_R_FEE_YN == "4")
                        {
                            j = 0; a = 0;
                            for (a = 0; a < FrmOrder.data_dong1.Tables[0].Rows.Count; a++)
                            {
                                // f_gbn "1" keeps only the rows of the address type chosen by
                                // radioButton10. The district is matched through f_buildingbun1
                                // against the selected district's f_buildingbun.
                                if (FrmOrder.data_dong1.Tables[0].Rows[a]["f_gbn"].ToString() == "1" && FrmOrder.data_dong1.Tables[0].Rows[a]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG)
                                {
                                    j = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[j].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_bunho"].ToString();
                                    dataGridView4.Rows[j].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[j].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_addr"].ToString();
                                    dataGridView4.Rows[j].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_bungi"].ToString();
                                    dataGridView4.Rows[j].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_extra"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_lat"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_lng"].ToString();
                                    dataGridView4.Rows[j].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[j].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["c_addr_name"].ToString();
                                    dataGridView4.Rows[j].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_amt1"].ToString();
                                    dataGridView4.Rows[j].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["vf_addamt"].ToString();
                                }
                            }
                        }
                        else if (FrmMain.v_R_FEE_YN == "3")
                        {
                            j = 0; a = 0;
                            for (a = 0; a < FrmOrder.data_dong1.Tables[1].Rows.Count; a++)
                            {
                                if (FrmOrder.data_dong1.Tables[1].Rows[a]["f_gbn"].ToString() == "1" && FrmOrder.data_dong1.Tables[1].Rows[a]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG)
                                {
                                    j = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[j].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_bunho"].ToString();
                                    dataGridView4.Rows[j].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[j].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_addr"].ToString();
                                    dataGridView4.Rows[j].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_bungi"].ToString();
                                    dataGridView4.Rows[j].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_extra"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_lat"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_lng"].ToString();
                                    dataGridView4.Rows[j].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[j].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["c_addr_name"].ToString();
                                    dataGridView4.Rows[j].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_amt1"].ToString();
                                    dataGridView4.Rows[j].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["vf_addamt"].ToString();
                                }
                            }
                        }
                        else
                        {
                            j = 0; a = 0;
                            for (a = 0; a < FrmOrder.data_dong1.Tables[2].Rows.Count; a++)
                            {
                                if (FrmOrder.data_dong1.Tables[2].Rows[a]["f_gbn"].ToString() == "1" && FrmOrder.data_dong1.Tables[2].Rows[a]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG)
                                {
                                    j = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[j].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_bunho"].ToString();
                                    dataGridView4.Rows[j].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[j].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_addr"].ToString();
                                    dataGridView4.Rows[j].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_bungi"].ToString();
                                    dataGridView4.Rows[j].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_extra"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_lat"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_lng"].ToString();
                                    dataGridView4.Rows[j].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[j].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["c_addr_name"].ToString();
                                    dataGridView4.Rows[j].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_amt1"].ToString();
                                    dataGridView4.Rows[j].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["vf_addamt"].ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        if (FrmMain.v_R_FEE_YN == "4")
                        {
                            j = 0; a = 0;
                            for (a = 0; a < FrmOrder.data_dong1.Tables[0].Rows.Count; a++)
                            {
                                if (FrmOrder.data_dong1.Tables[0].Rows[a]["f_gbn"].ToString() == "2" && FrmOrder.data_dong1.Tables[0].Rows[a]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG)
                                {
                                    j = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[j].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_bunho"].ToString();
                                    dataGridView4.Rows[j].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[j].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_addr"].ToString();
                                    dataGridView4.Rows[j].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_bungi"].ToString();
                                    dataGridView4.Rows[j].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_extra"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_lat"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_lng"].ToString();
                                    dataGridView4.Rows[j].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[j].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["c_addr_name"].ToString();
                                    dataGridView4.Rows[j].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["f_amt1"].ToString();
                                    dataGridView4.Rows[j].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[0].Rows[a]["vf_addamt"].ToString();
                                }
                            }
                        }
                        else if (FrmMain.v_R_FEE_YN == "3")
                        {
                            j = 0; a = 0;
                            for (a = 0; a < FrmOrder.data_dong1.Tables[1].Rows.Count; a++)
                            {
                                if (FrmOrder.data_dong1.Tables[1].Rows[a]["f_gbn"].ToString() == "2" && FrmOrder.data_dong1.Tables[1].Rows[a]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG)
                                {
                                    j = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[j].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_bunho"].ToString();
                                    dataGridView4.Rows[j].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[j].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_addr"].ToString();
                                    dataGridView4.Rows[j].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_bungi"].ToString();
                                    dataGridView4.Rows[j].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_extra"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_lat"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_lng"].ToString();
                                    dataGridView4.Rows[j].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[j].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["c_addr_name"].ToString();
                                    dataGridView4.Rows[j].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["f_amt1"].ToString();
                                    dataGridView4.Rows[j].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[1].Rows[a]["vf_addamt"].ToString();
                                }
                            }
                        }
                        else
                        {
                            j = 0; a = 0;
                            for (a = 0; a < FrmOrder.data_dong1.Tables[2].Rows.Count; a++)
                            {
                                if (FrmOrder.data_dong1.Tables[2].Rows[a]["f_gbn"].ToString() == "2" && FrmOrder.data_dong1.Tables[2].Rows[a]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG)
                                {
                                    j = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[j].Cells["f_bunho"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_bunho"].ToString();
                                    dataGridView4.Rows[j].Cells["f_dong_name1"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_dong_name1"].ToString();
                                    dataGridView4.Rows[j].Cells["f_addr"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_addr"].ToString();
                                    dataGridView4.Rows[j].Cells["f_bungi"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_bungi"].ToString();
                                    dataGridView4.Rows[j].Cells["f_extra"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_extra"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lat"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_lat"].ToString();
                                    dataGridView4.Rows[j].Cells["f_lng"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_lng"].ToString();
                                    dataGridView4.Rows[j].Cells["f_buildingbun1"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[j].Cells["c_addr_name"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["c_addr_name"].ToString();
                                    dataGridView4.Rows[j].Cells["f_amt1"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["f_amt1"].ToString();
                                    dataGridView4.Rows[j].Cells["vfa_addamt"].Value = FrmOrder.data_dong1.Tables[2].Rows[a]["vf_addamt"].ToString();
                                }
                            }
                        }
                    }
                }
                else
                {
                    j = 0; a = 0;
                    for (a = 0; a < FrmOrder.data_dong2.Tables[0].Rows.Count; a++)
                    {
                        // Reduces the building address to its initial consonant so it can be
                        // compared with the consonant button the staff pressed. An empty address
                        // ends as "", which never matches.
                        string x = Seperate(FrmOrder.data_dong2.Tables[0].Rows[a]["f_addr"].ToString().Trim());
                        try
                        {
                            x = x.Replace(" ", "");
                            x = x.Substring(0, 1);
                        }
                        catch
                        {
                            x = "";
                        }
                        // In this mode, buildings come from data_dong2 and must match both the
                        // district code and the initial consonant in v_search.
                        if (FrmOrder.data_dong2.Tables[0].Rows[a]["f_addr_code_1"].ToString() == v_CUST_ADDRDONG && x == v_search)
                        {
                            j = dataGridView4.Rows.Add();
                            dataGridView4.Rows[j].Cells["f_bunho"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["f_bunho"].ToString();
                            dataGridView4.Rows[j].Cells["f_dong_name1"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["f_dong_name1"].ToString();
                            dataGridView4.Rows[j].Cells["f_addr"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["f_addr"].ToString();
                            dataGridView4.Rows[j].Cells["f_bungi"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["f_bungi"].ToString();
                            dataGridView4.Rows[j].Cells["f_extra"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["f_extra"].ToString();
                            dataGridView4.Rows[j].Cells["f_lat"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["f_lat"].ToString();
                            dataGridView4.Rows[j].Cells["f_lng"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["f_lng"].ToString();
                            dataGridView4.Rows[j].Cells["f_buildingbun1"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["f_buildingbun1"].ToString();
                            dataGridView4.Rows[j].Cells["c_addr_name"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["c_addr_name"].ToString();
                            dataGridView4.Rows[j].Cells["f_amt1"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["f_amt1"].ToString();
                            dataGridView4.Rows[j].Cells["vfa_addamt"].Value = FrmOrder.data_dong2.Tables[0].Rows[a]["vf_addamt"].ToString();
                        }
                    }
                }

                //전화받을시 자동접수
                if (p_cidhpno != "" && p_cidhpno != null)
                {
                    return;
                }

                //takeout으로 등록시 배달주문 처리
                if (p_seq != "" && p_seq != null)
                {
                    return;
                }

                // Selects the building list's current row as if it were clicked, which fills the
                // address and resets the fees. This is skipped when no building matched.
                if (dataGridView4.RowCount > 0)
                {
                    dataGridView4_CellClick(null, null);
                }
            }
        }

        /// <summary>
        /// Splits each Hangul syllable of data into separate consonant and vowel jamo and returns
        /// the first two resulting characters. The building list uses this to match an address
        /// against the initial consonant held in v_search.
        /// </summary>
        public String Seperate(String data)
        {
            int Lead;
            int Tall;
            int i;

            // The string starts with one space so that an empty input still returns a non-empty
            // value. The caller strips the space, and Substring(0, 1) then throws, which it
            // catches as "no initial".
            String temp = " ";

            //초,중,종성 분리하기 위한 배열
            int[] ONSET = { 0x3131, 0x3132, 0x3134, 0x3137, 0x3138, 0x3139, 0x3141, 0x3142, 0x3143, 0x3145,
                      0x3146, 0x3147, 0x3148, 0x3149, 0x314a, 0x314b, 0x314c, 0x314d, 0x314e };
            int[] NUCLEUS = { 0x314f, 0x3150, 0x3151, 0x3152,
                      0x3153, 0x3154, 0x3155, 0x3156, 0x3157, 0x3158, 0x3159, 0x315a, 0x315b, 0x315c, 0x315d,
                      0x315e, 0x315f, 0x3160, 0x3161, 0x3162, 0x3163 };
            int[] CODA = { 0x0000, 0x3131, 0x3132, 0x3133, 0x3134, 0x3135, 0x3136, 0x3137, 0x3139,
                      0x313a, 0x313b, 0x313c, 0x313d, 0x313e, 0x313f, 0x3140, 0x3141, 0x3142, 0x3144, 0x3145,
                      0x3146, 0x3147, 0x3148, 0x314a, 0x314b, 0x314c, 0x314d,
                      0x314e };

            //Unicode-Data를 String로 변환
            for (i = 0; i < data.Length; i++)
            {
                int su = data[i];

                // Only precomposed Hangul syllables (U+AC00 to U+D7A3) are split. Anything else,
                // including a lone consonant already typed as a jamo, is copied through unchanged.
                if (su >= 0xAC00 && su <= 0xD7A3) //한글 문자인지
                {
                    // Each syllable code equals 0xAC00 + (initial * 21 + vowel) * 28 + final, so
                    // the offset from 0xAC00 holds all three indexes.
                    Lead = su - 0xAC00; //0부터 시작하기 위해 초,중,종성을 가리고 뺌

                    // There are 21 vowels times 28 finals, so 588 codes per initial. For example,
                    // offset 600 gives initial 1, remainder 12.
                    Tall = Lead / (21 * 28); //몇 번째 초성인지
                    Lead %= (21 * 28); // 몇 번째 중성,종성인지

                    // With remainder 12, the vowel index is 12 / 28 = 0 and the final index is 12
                    // % 28 = 12. Final index 0 means the syllable has no final consonant.
                    int vowel = Lead / 28; //중성 몇 번째
                    Lead %= 28;

                    //한글 초,중,종성을 각각 c형식으로 반환해서 String으로 완성
                    temp += string.Format("{0}{1}",
                             (char)ONSET[Tall], (char)NUCLEUS[vowel]);
                    //종성이 없을 시와 있을 시
                    if (Lead != 0) temp += string.Format("{0}", (char)CODA[Lead]);
                }
                else //한글 문자가 아닌것
                {
                    temp += string.Format("{0}", (char)su);
                }
            }

            //문자에서 초성,중성(,종성) 추출
            if (temp.Length > 1)
            {
                // Skips the leading space and returns at most the first two decomposed characters.
                // For a Hangul first syllable, that is its initial consonant and vowel. The caller
                // keeps only the first of them.
                return temp.Substring(1, Math.Min(2, temp.Length - 1));
            }
            else
            {
                return temp;
            }
        }

        /// <summary>
        /// Fills the order address from the chosen building, resets the fees and shows the map. It
        /// can also be called with null arguments from the district click.
        /// </summary>
        private void dataGridView4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // "1" means the address is being set from dataGridView6, so this handler must not
            // overwrite it.
            if (v_dataGridView6_CellDoubleClick == "1")
            {
                return;
            }

            // Stops before CurrentRow is read when the building list is empty.
            if (dataGridView4.RowCount < 1) return;

            // Choosing another building clears the lot number, all three delivery fees and the
            // note, so no fee from the previous address carries over.
            g_bungi = "";
            T_ORDER_DELVFEE.Text = "0";
            T_ORDER_DELVFEES.Text = "0";
            T_ORDER_DELVFEEH.Text = "0";
            T_ORDER_BIGO.Text = "";

            // The fields are first filled from the district row and then overwritten below by the
            // building row. Values the building row leaves empty therefore stay empty, not the
            // district's.
            string v_CUST_ADDRDONG = dataGridView2.CurrentRow.Cells["f_buildingbun"].Value.ToString();
            string v_CUST_ADDRDONGNM = dataGridView2.CurrentRow.Cells["f_dong_name"].Value.ToString();
            string v_CUST_BLD = "";
            string v_BUNGI = "";
            string v_CUST_DONGHO = "";
            string v_lat = dataGridView2.CurrentRow.Cells["f_lat1"].Value.ToString();
            string v_lng = dataGridView2.CurrentRow.Cells["f_lng1"].Value.ToString();
            string v_ADDR = dataGridView2.CurrentRow.Cells["f_addr_name"].Value.ToString();

            T_ADDR.Text = v_ADDR;
            T_CUST_ADDRDONGNM.Text = v_CUST_ADDRDONGNM;
            T_CUST_BLD.Text = v_CUST_BLD;

            if (T_CUST_BLD.Text == "")
            {
                T_CUST_BLD.Enabled = true;
            }
            else
            {
                T_CUST_BLD.Enabled = false;
            }

            T_BUNGI.Text = v_BUNGI;
            T_CUST_DONGHO.Text = v_CUST_DONGHO;
            t_lat.Text = v_lat;
            t_lng.Text = v_lng;

            T_CUST_ADDRDONG.Text = v_CUST_ADDRDONG;

            v_bunho = dataGridView4.CurrentRow.Cells["f_bunho"].Value.ToString();
            v_amt11 = dataGridView4.CurrentRow.Cells["f_amt1"].Value.ToString();
            v_CUST_ADDRDONGNM = dataGridView4.CurrentRow.Cells["f_dong_name1"].Value.ToString();
            v_CUST_BLD = dataGridView4.CurrentRow.Cells["f_addr"].Value.ToString();
            v_BUNGI = dataGridView4.CurrentRow.Cells["f_bungi"].Value.ToString();
            v_CUST_DONGHO = dataGridView4.CurrentRow.Cells["f_extra"].Value.ToString();
            v_lat = dataGridView4.CurrentRow.Cells["f_lat"].Value.ToString();
            v_lng = dataGridView4.CurrentRow.Cells["f_lng"].Value.ToString();
            string v_newaddrcode = dataGridView4.CurrentRow.Cells["f_buildingbun1"].Value.ToString();
            v_ADDR = dataGridView4.CurrentRow.Cells["c_addr_name"].Value.ToString();
            // The extra amount is kept in FrmMain, shared outside this form, not only in a local
            // variable.
            FrmMain.vf_addamt = dataGridView4.CurrentRow.Cells["vfa_addamt"].Value.ToString();

            T_ADDR.Text = v_ADDR;
            T_CUST_ADDRDONGNM.Text = v_CUST_ADDRDONGNM;
            T_CUST_BLD.Text = v_CUST_BLD;
            T_BUNGI.Text = v_BUNGI;
            T_CUST_DONGHO.Text = v_CUST_DONGHO;
            t_lat.Text = v_lat;
            t_lng.Text = v_lng;
            // From here on, T_CUST_ADDRDONG holds the building's code, not the district code
            // written earlier.
            T_CUST_ADDRDONG.Text = v_newaddrcode;

            // Empty coordinates become "0", the same marker the district click treats as "no
            // position".
            if (FrmMain.v_lat == "")
            {
                FrmMain.v_lat = "0";
            }
            if (FrmMain.v_lng == "")
            {
                FrmMain.v_lng = "0";
            }
            if (v_lat == "")
            {
                v_lat = "0";
            }
            if (v_lng == "")
            {
                v_lng = "0";
            }
            // vv_lat1 and vv_lng1 keep the building's coordinates after the empty-to-"0" step, so
            // they are never empty.
            vv_lat1 = v_lat;
            vv_lng1 = v_lng;

            // The distance is reset to "0" whenever a building is chosen, replacing any value
            // computed on the district click.
            T_ORDER_DISTANCE.Text = "0";

            // With radioButton2, the lot number is always typed by hand. Otherwise it is locked
            // when the building already has an address, and the cursor moves to the unit field.
            if (radioButton2.Checked)
            {
                T_BUNGI.Enabled = true;
                T_BUNGI.Focus();
            }
            else
            {
                if (v_CUST_BLD != "")
                {
                    T_BUNGI.Enabled = false;
                    T_CUST_DONGHO.Focus();
                }
                else
                {
                    T_BUNGI.Enabled = true;
                    T_BUNGI.Focus();
                }
            }

            // The map is shown only when the flag is empty. The earlier return already covers "1";
            // any other value fills the fields without the map.
            if (v_dataGridView6_CellDoubleClick == "")
            {
                map_show();
            }
        }

        /// <summary>
        /// Switches the list to address type "1", reloads the district data, and refreshes the
        /// building list through the district handler. s_gbn is kept in step at index 0.
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e)
        {
            v_bunho = "";
            v_ADDR_YN = "1";
            dataview1();
            // The district handler is called with null arguments, so it reads only CurrentRow and
            // the form state, never the event data.
            dataGridView2_CellClick(null, null);
            s_gbn.SelectedIndex = 0;
        }

        /// <summary>
        /// Same as the other radio handler, but for address type "2", with s_gbn at index 1.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            v_bunho = "";
            v_ADDR_YN = "2";
            dataview1();
            dataGridView2_CellClick(null, null);
            s_gbn.SelectedIndex = 1;
        }

        /// <summary>
        /// Sets the consonant filter used in the building list's initial-consonant test, then
        /// reloads the list.
        /// </summary>
        private void button8_Click(object sender, EventArgs e)
        {
            v_search = "ㄱ";
            dataview1_clk();
        }
    }
}
