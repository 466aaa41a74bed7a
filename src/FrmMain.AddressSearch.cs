/*
 * Lists sub-addresses for the building selected in dataGridView2 and copies a chosen entry into
 * the text boxes. dataview2_clk filters the preloaded data sets data_dong1 and data_dong2 into
 * dataGridView4. It picks the table by radioButton3, radioButton10 and the v_R_FEE_YN code. Each
 * consonant button stores one character in the shared field v_search and then reruns that filter,
 * which compares v_search with the first jamo that Seperate takes from each row's f_addr. Clicking
 * a dataGridView4 row fills the address and coordinate boxes, and Distance turns the v_lat/v_lng
 * pair and the row's coordinates into kilometres for T_ORDER_DISTANCE.
 */
using System;
using System.Windows;
using System.Net.NetworkInformation;
using System.Management;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Media;

namespace CUSTPOS
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Rebuilds dataGridView4 from scratch for dataGridView2's current row and the current
        /// v_search. It first writes that row's name, dong and coordinates into the text boxes,
        /// then scans one in-memory table and appends every row whose building code and address
        /// initial both match. It only reads the data sets, so data_dong1 and data_dong2 must be
        /// loaded before any button is pressed.
        /// </summary>
        private void dataview2_clk() {
            // CurrentRow is read straight after this check, so the method stops here when the
            // building grid is empty; dataGridView4 is then left as it was rather than cleared.
            if (dataGridView2.RowCount < 1)
                return;
            dataGridView4.Rows.Clear();

            // Each of these cells must hold a value, because ToString on a null Value throws a
            // NullReferenceException and aborts the whole refresh.
            string f_buildingbun = dataGridView2.CurrentRow.Cells["f_buildingbun"].Value.ToString();
            string f_dong_name = dataGridView2.CurrentRow.Cells["f_dong_name"].Value.ToString();
            // These three stay empty on purpose, so the building, lot and unit boxes are blanked
            // until an entry is picked in dataGridView4.
            string f_bunho = ""; 
            string f_addr = "";
            string f_bungi = "";
            string f_lat = dataGridView2.CurrentRow.Cells["f_lat1"].Value.ToString();
            string f_lng = dataGridView2.CurrentRow.Cells["f_lng1"].Value.ToString();
            string f_addr_name = dataGridView2.CurrentRow.Cells["f_addr_name"].Value.ToString();


            T_ADDR.Text = f_addr_name;
            T_CUST_ADDRDONGNM.Text = f_dong_name;
            T_CUST_BLD.Text = f_addr;
            T_BUNGI.Text = f_bungi;
            T_CUST_DONGHO.Text = f_bunho;
            t_lat.Text = f_lat;
            t_lng.Text = f_lng;

            T_CUST_ADDRDONG.Text = f_buildingbun;

            if (f_lat != "" && f_lat != "0" && f_lng != "" && f_lng != "0" && v_lat != "" && v_lat != "0" && v_lng != "" && v_lng != "0") {
                T_ORDER_DISTANCE.Text = Convert.ToString(Distance(Convert.ToDouble(v_lat), Convert.ToDouble(v_lng)
                , Convert.ToDouble(f_lat), Convert.ToDouble(f_lng)));
            }

            DBCONN conn = new DBCONN();
            conn.Open();

            // cnt is overwritten by each Rows.Add, so it always holds the index of the row just
            // appended.
            int cnt = 0;
            int i = 0;
            // radioButton3 chooses the source: checked scans one of the three tables of
            // data_dong1, unchecked scans the single table of data_dong2.
            if (radioButton3.Checked == true) {//20000 이상
                // Within data_dong1, radioButton10 selects rows whose f_gbn is "1"; the else
                // branch selects f_gbn "2". The tables and other tests are the same in both
                // branches.
                if (radioButton10.Checked == true) {
                    //배달
                    //20000 이상

                    if (v_R_FEE_YN == "4") {//100일때
                        cnt = 0;
                        // v_R_FEE_YN chooses the table: "4" scans Tables[0], "3" scans Tables[1]
                        // and any other value, empty included, scans Tables[2]. data_dong1 must
                        // therefore hold at least three tables.
                        for (i = 0; i < data_dong1.Tables[0].Rows.Count; i++) {
                            // The search key is the first character of Seperate's result after
                            // spaces are removed. For an address starting with a Hangul syllable,
                            // that character is the syllable's initial consonant. For one starting
                            // with a Latin letter or digit, it is that character itself.
                            var str = Seperate(data_dong1.Tables[0].Rows[i]["f_addr"].ToString().Trim());
                            try {
                                str = str.Replace(" ", "");
                                str = str.Substring(0, 1);
                            }
                            catch {
                                str = "";
                            }

                            //20000 이상
                            if (data_dong1.Tables[0].Rows[i]["f_gbn"].ToString() == "1"
                                    && data_dong1.Tables[0].Rows[i]["f_buildingbun1"].ToString() == f_buildingbun
                                    && str == v_search) {
                                // Rows.Add returns the index of the new row. The same ten columns
                                // are copied in every branch, and dataGridView4_CellClick reads
                                // them back.
                                cnt = dataGridView4.Rows.Add();
                                dataGridView4.Rows[cnt].Cells["f_bunho"].Value = data_dong1.Tables[0].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_dong_name1"].Value = data_dong1.Tables[0].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_addr"].Value = data_dong1.Tables[0].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_bungi"].Value = data_dong1.Tables[0].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_extra"].Value = data_dong1.Tables[0].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lat"].Value = data_dong1.Tables[0].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lng"].Value = data_dong1.Tables[0].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_buildingbun1"].Value = data_dong1.Tables[0].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[cnt].Cells["c_addr_name"].Value = data_dong1.Tables[0].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_amt1"].Value = data_dong1.Tables[0].Rows[i]["f_amt1"].ToString();
                            }
                        }
                    } else if (v_R_FEE_YN == "3") {//만나서계산  -  100% 만나서 계산
                        cnt = 0;
                        // Same filter as the Tables[0] loop, applied to the table used when
                        // v_R_FEE_YN is "3".
                        for (i = 0; i < data_dong1.Tables[1].Rows.Count; i++) {
                            var str = Seperate(data_dong1.Tables[1].Rows[i]["f_addr"].ToString().Trim());
                            try {
                                str = str.Replace(" ", "");
                                str = str.Substring(0, 1);
                            }
                            catch {
                                str = "";
                            }

                            //20000 이상
                            if (data_dong1.Tables[1].Rows[i]["f_gbn"].ToString() == "1"
                                    && data_dong1.Tables[1].Rows[i]["f_buildingbun1"].ToString() == f_buildingbun
                                    && str == v_search) {
                                cnt = dataGridView4.Rows.Add();
                                dataGridView4.Rows[cnt].Cells["f_bunho"].Value = data_dong1.Tables[1].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_dong_name1"].Value = data_dong1.Tables[1].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_addr"].Value = data_dong1.Tables[1].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_bungi"].Value = data_dong1.Tables[1].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_extra"].Value = data_dong1.Tables[1].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lat"].Value = data_dong1.Tables[1].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lng"].Value = data_dong1.Tables[1].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_buildingbun1"].Value = data_dong1.Tables[1].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[cnt].Cells["c_addr_name"].Value = data_dong1.Tables[1].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_amt1"].Value = data_dong1.Tables[1].Rows[i]["f_amt1"].ToString();
                            }
                        }
                    } else {//0일때  -  100% 무료배송
                        cnt = 0;
                        // Same filter again, on the table used for every v_R_FEE_YN value other
                        // than "4" and "3".
                        for (i = 0; i < data_dong1.Tables[2].Rows.Count; i++) {
                            var str = Seperate(data_dong1.Tables[2].Rows[i]["f_addr"].ToString().Trim());
                            try {
                                str = str.Replace(" ", "");
                                str = str.Substring(0, 1);
                            }
                            catch {
                                str = "";
                            }

                            //20000 이상
                            if (data_dong1.Tables[2].Rows[i]["f_gbn"].ToString() == "1"
                                    && data_dong1.Tables[2].Rows[i]["f_buildingbun1"].ToString() == f_buildingbun
                                    && str == v_search) {
                                cnt = dataGridView4.Rows.Add();
                                dataGridView4.Rows[cnt].Cells["f_bunho"].Value = data_dong1.Tables[2].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_dong_name1"].Value = data_dong1.Tables[2].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_addr"].Value = data_dong1.Tables[2].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_bungi"].Value = data_dong1.Tables[2].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_extra"].Value = data_dong1.Tables[2].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lat"].Value = data_dong1.Tables[2].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lng"].Value = data_dong1.Tables[2].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_buildingbun1"].Value = data_dong1.Tables[2].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[cnt].Cells["c_addr_name"].Value = data_dong1.Tables[2].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_amt1"].Value = data_dong1.Tables[2].Rows[i]["f_amt1"].ToString();
                            }
                        }
                    }
                } else {
                    //포장
                    //20000 이상

                    if (v_R_FEE_YN == "4") {//100일때
                        cnt = 0;
                        // The three loops of this branch repeat the ones above with f_gbn "2", so
                        // the two groups of rows in each table are never mixed in one listing.
                        for (i = 0; i < data_dong1.Tables[0].Rows.Count; i++) {
                            var str = Seperate(data_dong1.Tables[0].Rows[i]["f_addr"].ToString().Trim());
                            try {
                                str = str.Replace(" ", "");
                                str = str.Substring(0, 1);
                            }
                            catch {
                                str = "";
                            }

                            //20000 이상
                            if (data_dong1.Tables[0].Rows[i]["f_gbn"].ToString() == "2"
                                    && data_dong1.Tables[0].Rows[i]["f_buildingbun1"].ToString() == f_buildingbun
                                         && str == v_search) {
                                cnt = dataGridView4.Rows.Add();
                                dataGridView4.Rows[cnt].Cells["f_bunho"].Value = data_dong1.Tables[0].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_dong_name1"].Value = data_dong1.Tables[0].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_addr"].Value = data_dong1.Tables[0].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_bungi"].Value = data_dong1.Tables[0].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_extra"].Value = data_dong1.Tables[0].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lat"].Value = data_dong1.Tables[0].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lng"].Value = data_dong1.Tables[0].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_buildingbun1"].Value = data_dong1.Tables[0].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[cnt].Cells["c_addr_name"].Value = data_dong1.Tables[0].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_amt1"].Value = data_dong1.Tables[0].Rows[i]["f_amt1"].ToString();
                            }
                        }
                    } else if (v_R_FEE_YN == "3") {//만나서계산  -  100% 만나서 계산
                        cnt = 0;
                        // Table chosen by v_R_FEE_YN "3", filtered with f_gbn "2".
                        for (i = 0; i < data_dong1.Tables[1].Rows.Count; i++) {
                            var str = Seperate(data_dong1.Tables[1].Rows[i]["f_addr"].ToString().Trim());
                            try {
                                str = str.Replace(" ", "");
                                str = str.Substring(0, 1);
                            }
                            catch {
                                str = "";
                            }

                            //20000 이상
                            if (data_dong1.Tables[1].Rows[i]["f_gbn"].ToString() == "2"
                                    && data_dong1.Tables[1].Rows[i]["f_buildingbun1"].ToString() == f_buildingbun
                            && str == v_search) {
                                cnt = dataGridView4.Rows.Add();
                                dataGridView4.Rows[cnt].Cells["f_bunho"].Value = data_dong1.Tables[1].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_dong_name1"].Value = data_dong1.Tables[1].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_addr"].Value = data_dong1.Tables[1].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_bungi"].Value = data_dong1.Tables[1].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_extra"].Value = data_dong1.Tables[1].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lat"].Value = data_dong1.Tables[1].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lng"].Value = data_dong1.Tables[1].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_buildingbun1"].Value = data_dong1.Tables[1].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[cnt].Cells["c_addr_name"].Value = data_dong1.Tables[1].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_amt1"].Value = data_dong1.Tables[1].Rows[i]["f_amt1"].ToString();
                            }
                        }
                    } else {//0일때  -  100% 무료배송
                        cnt = 0;
                        // Table for all other v_R_FEE_YN values, filtered with f_gbn "2".
                        for (i = 0; i < data_dong1.Tables[2].Rows.Count; i++) {
                            var str = Seperate(data_dong1.Tables[2].Rows[i]["f_addr"].ToString().Trim());
                            try {
                                str = str.Replace(" ", "");
                                str = str.Substring(0, 1);
                            }
                            catch {
                                str = "";
                            }

                            //20000 이상
                            if (data_dong1.Tables[2].Rows[i]["f_gbn"].ToString() == "2"
                                    && data_dong1.Tables[2].Rows[i]["f_buildingbun1"].ToString() == f_buildingbun
                                    && str == v_search) {
                                cnt = dataGridView4.Rows.Add();
                                dataGridView4.Rows[cnt].Cells["f_bunho"].Value = data_dong1.Tables[2].Rows[i]["f_bunho"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_dong_name1"].Value = data_dong1.Tables[2].Rows[i]["f_dong_name1"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_addr"].Value = data_dong1.Tables[2].Rows[i]["f_addr"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_bungi"].Value = data_dong1.Tables[2].Rows[i]["f_bungi"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_extra"].Value = data_dong1.Tables[2].Rows[i]["f_extra"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lat"].Value = data_dong1.Tables[2].Rows[i]["f_lat"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_lng"].Value = data_dong1.Tables[2].Rows[i]["f_lng"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_buildingbun1"].Value = data_dong1.Tables[2].Rows[i]["f_buildingbun1"].ToString();
                                dataGridView4.Rows[cnt].Cells["c_addr_name"].Value = data_dong1.Tables[2].Rows[i]["c_addr_name"].ToString();
                                dataGridView4.Rows[cnt].Cells["f_amt1"].Value = data_dong1.Tables[2].Rows[i]["f_amt1"].ToString();
                            }
                        }
                    }
                }
            } else {
                //19900 밑 //낱개 2020.7.8
                cnt = 0;
                // The data_dong2 path ignores v_R_FEE_YN and f_gbn. It matches the building
                // through f_addr_code_1 instead of f_buildingbun1, and still requires the same
                // initial-consonant key.
                for (i = 0; i < data_dong2.Tables[0].Rows.Count; i++) {
                    var str = Seperate(data_dong2.Tables[0].Rows[i]["f_addr"].ToString().Trim());
                    try {
                        str = str.Replace(" ", "");
                        str = str.Substring(0, 1);
                    }
                    catch {
                        str = "";
                    }

                    //20000 이하 낱개일때
                    if (data_dong2.Tables[0].Rows[i]["f_addr_code_1"].ToString() == f_buildingbun
                                && str == v_search) {
                        // The copied columns are the same as in the data_dong1 loops, so the click
                        // handler needs no branch for where a row came from.
                        cnt = dataGridView4.Rows.Add();
                        dataGridView4.Rows[cnt].Cells["f_bunho"].Value = data_dong2.Tables[0].Rows[i]["f_bunho"].ToString();
                        dataGridView4.Rows[cnt].Cells["f_dong_name1"].Value = data_dong2.Tables[0].Rows[i]["f_dong_name1"].ToString();
                        dataGridView4.Rows[cnt].Cells["f_addr"].Value = data_dong2.Tables[0].Rows[i]["f_addr"].ToString();
                        dataGridView4.Rows[cnt].Cells["f_bungi"].Value = data_dong2.Tables[0].Rows[i]["f_bungi"].ToString();
                        dataGridView4.Rows[cnt].Cells["f_extra"].Value = data_dong2.Tables[0].Rows[i]["f_extra"].ToString();
                        dataGridView4.Rows[cnt].Cells["f_lat"].Value = data_dong2.Tables[0].Rows[i]["f_lat"].ToString();
                        dataGridView4.Rows[cnt].Cells["f_lng"].Value = data_dong2.Tables[0].Rows[i]["f_lng"].ToString();
                        dataGridView4.Rows[cnt].Cells["f_buildingbun1"].Value = data_dong2.Tables[0].Rows[i]["f_buildingbun1"].ToString();
                        dataGridView4.Rows[cnt].Cells["c_addr_name"].Value = data_dong2.Tables[0].Rows[i]["c_addr_name"].ToString();
                        dataGridView4.Rows[cnt].Cells["f_amt1"].Value = data_dong2.Tables[0].Rows[i]["f_amt1"].ToString();
                    }
                }
            }

            conn.Close();
        }

        /// <summary>
        /// Spherical law of cosines on degree inputs, returning kilometres rounded to two decimals.
        /// The first pair is the v_lat/v_lng point and the second is the picked address. Swapping
        /// the pairs gives the same value.
        /// </summary>
        public double Distance(double lat1, double lon1, double lat2, double lon2) {
            double theta = lon1 - lon2;
            double dist = Math.Sin(deg2rad(lat1)) * Math.Sin(deg2rad(lat2)) +
                            Math.Cos(deg2rad(lat1)) * Math.Cos(deg2rad(lat2)) *
                            Math.Cos(deg2rad(theta));
            // Floating-point error can push the cosine a little above 1 for identical or very
            // close points. Acos would then return NaN, so the value is capped at 1, which yields
            // a distance of 0.
            dist = Math.Acos(Math.Min(dist, 1));
            dist = rad2deg(dist);
            // The central angle in degrees becomes statute miles (60 nautical miles per degree
            // times 1.1515) and then kilometres. Example: two points one degree of latitude apart
            // give 1 × 60 × 1.1515 = 69.09 miles, and 69.09 × 1.609344 rounds to 111.19 km.
            dist = dist * 60 * 1.1515;
            dist = dist * 1.609344;

            //소수점 둘째 자리 반올림
            dist = Math.Round(dist, 2);

            return (dist);
        }

        //This function converts decimal degrees to radians
        private double deg2rad(double deg) {
            return (deg * Math.PI / 180.0);
        }

        //This function converts radians to decimal degrees
        private double rad2deg(double rad) {
            return (rad * 180.0 / Math.PI);
        }

        private void radioButton11_Click(object sender, EventArgs e) {

        }

        private void radioButton8_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Every consonant button follows this pattern: set v_search to one character, then rerun
        /// the filter for dataGridView2's current row. Only the fourteen plain initials have
        /// buttons, so syllables whose initial is a doubled consonant yield keys no button sets.
        /// </summary>
        private void button13_Click(object sender, EventArgs e) {
            v_search = "ㄴ";
            dataview2_clk();
        }

        private void button15_Click(object sender, EventArgs e) {
            v_search = "ㄷ";
            dataview2_clk();
        }

        private void button11_Click(object sender, EventArgs e) {
            v_search = "ㄹ";
            dataview2_clk();
        }

        private void button23_Click(object sender, EventArgs e) {
            v_search = "ㅁ";
            dataview2_clk();
        }

        private void button19_Click(object sender, EventArgs e) {
            v_search = "ㅂ";
            dataview2_clk();
        }

        private void button17_Click(object sender, EventArgs e) {
            v_search = "ㅅ";
            dataview2_clk();
        }

        private void button21_Click(object sender, EventArgs e) {
            v_search = "ㅇ";
            dataview2_clk();
        }

        private void button9_Click(object sender, EventArgs e) {
            v_search = "ㅈ";
            dataview2_clk();
        }

        private void button12_Click(object sender, EventArgs e) {
            v_search = "ㅊ";
            dataview2_clk();
        }

        private void button14_Click(object sender, EventArgs e) {
            v_search = "ㅋ";
            dataview2_clk();
        }

        private void button10_Click(object sender, EventArgs e) {
            v_search = "ㅌ";
            dataview2_clk();
        }

        private void button22_Click(object sender, EventArgs e) {
            v_search = "ㅍ";
            dataview2_clk();
        }

        private void button18_Click(object sender, EventArgs e) {
            v_search = "ㅎ";
            dataview2_clk();
        }

        /// <summary>
        /// Latin letters pass through Seperate unchanged, so this key lists addresses whose f_addr
        /// starts with an uppercase A. The comparison is ordinal and case-sensitive.
        /// </summary>
        private void button20_Click(object sender, EventArgs e) {
            v_search = "A";
            dataview2_clk();
        }

        private void button8_Click(object sender, EventArgs e) {
            // Same pattern as the other consonant buttons, for the first initial in Seperate's
            // table.
            v_search = "ㄱ";
            dataview2_clk();
        }

        //받침 한글자는 자음쪽으로 붙이게 
        public string Seperate(string data) {
            // The three tables map Unicode syllable indexes to compatibility jamo: 19 initials, 21
            // medials and 28 finals. Index 0 of the final table stands for no final consonant. The
            // orders must match the Unicode syllable order, because the arithmetic below indexes
            // them directly.
            int[] FirstLetter = {0x3131, 0x3132, 0x3134, 0x3137, 0x3138, 0x3139, 0x3141, // ㄱㄲㄴㄷㄸㄹㅁ
                                    0x3142, 0x3143, 0x3145, 0x3146, 0x3147, 0x3148, 0x3149, 0x314A, 0x314B,// ㅂㅃㅅㅆㅇㅈㅉㅊㅋ
                                    0x314C, 0x314D, 0x314E};// ㅌㅍㅎ

            int[] MiddleLetter = {0x314F, 0x3150, 0x3151, 0x3152, 0x3153, 0x3154, 0x3155,// ㅏㅐㅑㅒㅓㅔㅕ
                                    0x3156, 0x3157, 0x3158, 0x3159, 0x315A, 0x315B, 0x315C, 0x315D, 0x315E,// ㅖㅗㅘㅙㅚㅛㅜㅝㅞ
                                    0x315F, 0x3160, 0x3161, 0x3162, 0x3163};// ㅟㅠㅡㅢㅣ

            int[] LastLetter = {0, 0x3131, 0x3132, 0x3133, 0x3134, 0x3135, 0x3136, 0x3137, // ㄱㄲㄳㄴㄵㄶㄷ
                                    0x3139, 0x313A, 0x313B, 0x313C, 0x313D, 0x313E, 0x313F, 0x3140, 0x3141, // ㄹㄺㄻㄼㄽㄾㄿㅀㅁ
                                    0x3142, 0x3144, 0x3145, 0x3146, 0x3147, 0x3148, 0x314A, 0x314B, 0x314C, // ㅂㅄㅅㅆㅇㅈㅊㅋㅌ
                                    0x314D, 0x314E};                                                    // ㅍㅎ
            int tmp;
            int a;
            int b;
            int newd;
            // dd starts with one space, so it is never empty. The length test at the end strips
            // the space again and returns it alone when data is empty.
            string dd = @" ";

            for (int c = 0; c < data.Length; c++) {
                tmp = data[c];

                // This range covers the 11172 precomposed Hangul syllables, which is 19 × 21 × 28.
                // Any other character takes the else branch.
                if (tmp >= 0xAC00 && tmp <= 0xD7A3) {
                    // The offset from the first syllable splits into initial, medial and final
                    // indexes. Example: an offset of 600 gives a = 600 / 588 = 1, leaving 12; then
                    // b = 12 / 28 = 0 and the final index is 12.
                    newd = tmp - 0xAC00;
                    a = newd / (21 * 28);
                    newd %= (21 * 28);
                    b = newd / 28;
                    newd %= 28;
                    dd += string.Format("{0}{1}", (char)FirstLetter[a], (char)MiddleLetter[b]);

                    // A final jamo is added only when the syllable has one, so each syllable
                    // expands to two or three characters. The next syllable's jamo follow straight
                    // after it.
                    if (newd != 0)
                        dd += string.Format("{0}", (char)LastLetter[newd]);

                } else {
                    // Digits, Latin letters, punctuation and spaces are copied as they are. A
                    // space in the second position can therefore appear in the returned pair;
                    // callers remove spaces before taking the key.
                    dd += string.Format("{0}", (char)tmp);
                }
            }

            if (dd.Length > 1) {
                // Returns at most the first two characters after the leading space, which are the
                // initial and medial of the first syllable. Callers use only the very first
                // character as the search key.
                return dd.Substring(1, Math.Min(2, dd.Length - 1));
            } else {
                // This branch is reached only for an empty input, and it returns the single
                // leading space.
                return dd;
            }
        }


        /// <summary>
        /// Fills the address and coordinate boxes from the clicked dataGridView4 entry. It first
        /// re-applies dataGridView2's current row, then overwrites most boxes with the entry's
        /// columns, and finally recomputes the distance.
        /// </summary>
        private void dataGridView4_CellClick(object sender, DataGridViewCellEventArgs e) {
            // Both grids need a current row below. Only dataGridView4 is checked here, so an empty
            // dataGridView2 would still make CurrentRow null at the next read.
            if (dataGridView4.RowCount < 1)
                return;

            // The remark, food amount, textBox1 and dataGridView13 are reset on every pick, so
            // details entered for a previous address are not carried over.
            T_ORDER_BIGO.Text = "";
            T_FOOD_AMT.Text = "";
            textBox1.Text = "";
            dataGridView13.Rows.Clear();


            // These values are written to the boxes first. The box that survives the overwrite
            // below is T_CUST_ADDRDONGNM, which keeps dataGridView2's dong name when radioButton3
            // is unchecked.
            string f_buildingbun = dataGridView2.CurrentRow.Cells["f_buildingbun"].Value.ToString();
            string f_dong_name = dataGridView2.CurrentRow.Cells["f_dong_name"].Value.ToString();
            string f_bunho = "";
            string f_addr = "";
            string f_bungi = "";
            string f_lat = dataGridView2.CurrentRow.Cells["f_lat1"].Value.ToString();
            string f_lng = dataGridView2.CurrentRow.Cells["f_lng1"].Value.ToString();
            string f_addr_name = dataGridView2.CurrentRow.Cells["f_addr_name"].Value.ToString();


            T_ADDR.Text = f_addr_name;
            T_CUST_ADDRDONGNM.Text = f_dong_name;
            T_CUST_BLD.Text = f_addr;
            T_BUNGI.Text = f_bungi;
            T_CUST_DONGHO.Text = f_bunho;
            t_lat.Text = f_lat;
            t_lng.Text = f_lng;

            T_CUST_ADDRDONG.Text = f_buildingbun;

            // v_bunho and v_amt11 are form fields, so the picked entry's number and amount stay
            // set after this handler returns.
            v_bunho = dataGridView4.CurrentRow.Cells["f_bunho"].Value.ToString();
            v_amt11 = dataGridView4.CurrentRow.Cells["f_amt1"].Value.ToString();
            f_dong_name = dataGridView4.CurrentRow.Cells["f_dong_name1"].Value.ToString();
            f_addr = dataGridView4.CurrentRow.Cells["f_addr"].Value.ToString();
            f_bungi = dataGridView4.CurrentRow.Cells["f_bungi"].Value.ToString();
            // The unit box T_CUST_DONGHO receives the entry's f_extra column through the f_bunho
            // variable, not its f_bunho column.
            f_bunho = dataGridView4.CurrentRow.Cells["f_extra"].Value.ToString();
            f_lat = dataGridView4.CurrentRow.Cells["f_lat"].Value.ToString();
            f_lng = dataGridView4.CurrentRow.Cells["f_lng"].Value.ToString();
            string f_buildingbun1 = dataGridView4.CurrentRow.Cells["f_buildingbun1"].Value.ToString();
            f_addr_name = dataGridView4.CurrentRow.Cells["c_addr_name"].Value.ToString();

            
            T_ADDR.Text = f_addr_name;
            // The entry's own dong name is used only for rows taken from data_dong1. For
            // data_dong2 rows the name from dataGridView2 is kept.
            if (radioButton3.Checked == true) {
                T_CUST_ADDRDONGNM.Text = f_dong_name;
            }
            T_CUST_BLD.Text = f_addr;
            T_BUNGI.Text = f_bungi;
            T_CUST_DONGHO.Text = f_bunho;
            t_lat.Text = f_lat;
            t_lng.Text = f_lng;

            // The entry's f_buildingbun1 replaces the building code taken from dataGridView2.
            T_CUST_ADDRDONG.Text = f_buildingbun1;

            // This rewrites the shared fields v_lat and v_lng, not local copies. Once set to "0"
            // they also make dataview2_clk skip its distance update.
            if (v_lat == "") {
                v_lat = "0";
            }

            if (v_lng == "") {
                v_lng = "0";
            }

            if (f_lat == "") {
                f_lat = "0";
            }

            if (f_lng == "") {
                f_lng = "0";
            }

            // The distance comes from the chosen entry's coordinates; it stays "0" when either
            // point has none.
            T_ORDER_DISTANCE.Text = "0";
            if (f_lat != "0" && f_lng != "0" && v_lat != "0" && v_lng != "0") {
                T_ORDER_DISTANCE.Text = Convert.ToString(Distance(Convert.ToDouble(v_lat), Convert.ToDouble(v_lng), Convert.ToDouble(f_lat), Convert.ToDouble(f_lng)));
            }


        }
	}
}
