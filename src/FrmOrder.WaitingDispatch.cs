/*
 * Sends waiting orders for dispatch once they have waited long enough. On each tick of timer2,
 * every row of dataGridView1 whose status is "00" has its order time compared with the wait named
 * by the "wtime" setting. A row that has waited that long is passed to cac, with ftek_gbn set
 * first, and button4_Click runs after it. button19 sends the current row at once, with the payment
 * chosen on the R_PAY buttons. button20 hides the waiting panel, and Distance gives the
 * great-circle distance in kilometres between two latitude and longitude pairs.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Management;
using AxMULTICIDLib;
using System.Net.Sockets;

namespace CUSTPOS

{
    public partial class FrmOrder : System.Windows.Forms.Form
    {
        /// <summary>
        /// Uses the spherical law of cosines on degree inputs and returns kilometres rounded to two
        /// places. For example, (0, 0) to (1, 0) is one degree of arc, which gives 60 × 1.1515 =
        /// 69.09 miles, then 111.19 km.
        /// </summary>
        public double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            // Only the longitude difference is needed, because the formula's cosine term depends
            // on it alone.
            double theta = lon1 - lon2;
            // This is the cosine of the central angle between the two points: sin φ1·sin φ2 + cos
            // φ1·cos φ2·cos Δλ.
            double dist = Math.Sin(deg2rad(lat1)) * Math.Sin(deg2rad(lat2)) + Math.Cos(deg2rad(lat1)) * Math.Cos(deg2rad(lat2)) * Math.Cos(deg2rad(theta));
            // Math.Acos returns NaN above 1, which rounding gives for two (nearly) equal points, so
            // the value is held to 1 first.
            dist = Math.Acos(Math.Min(dist, 1));
            // The angle goes back to degrees so that it can be scaled by 60 nautical miles per
            // degree.
            dist = rad2deg(dist);
            // Each degree of arc is 60 nautical miles, and 1.1515 turns nautical miles into
            // statute miles.
            dist = dist * 60 * 1.1515;
            // Converts statute miles to kilometres.
            dist = dist * 1.609344;
            // Math.Round with no mode rounds a midpoint to the even digit, so 2.125 becomes 2.12.
            dist = Math.Round(dist, 2);

            return dist;
        }

        // This function converts decimal degrees to radians
        private double deg2rad(double deg)
        {
            return (deg * Math.PI / 180.0);
        }

        // This function converts radians to decimal degrees
        private double rad2deg(double rad)
        {
            return (rad * 180 / Math.PI);
        }

        /// <summary>
        /// A row that keeps status "00" in the grid qualifies again on every later tick, because
        /// nothing in this loop changes the status.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            string ff_seq = "";
            string f_STATUS = "";
            string f_ORDER_DTE = "";
            string g_LAT = "";
            string g_LNG = "";
            string F_BUNGI1 = "";
            string F_DONGHO1 = "";
            string F_BLD1 = "";
            string F_CUST_ADDRDONGNM2 = "";
            string F_ETC4 = "";
            string F_CUST_ADDR2 = "";
            string F_DISTANCE = "";
            string f_ongbn = "";
            string paytype = "";

            if (R_PAY1.Checked == true)
            {
                paytype = "1";
            }
            if(R_PAY2.Checked == true)
            {
                paytype = "3";
            }

            if (R_PAY3.Checked == true)
            {
                paytype = "7";
            }

            if (R_PAY4.Checked == true)
            {
                paytype = "2";
            }


            // Every column is read before the status test, so a null cell in any row throws
            // NullReferenceException, even in a row that is not waiting.
            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                ff_seq = dataGridView1.Rows[i].Cells["ff_seq"].Value.ToString();
                f_STATUS = dataGridView1.Rows[i].Cells["F_STATUS"].Value.ToString();
                f_ORDER_DTE = dataGridView1.Rows[i].Cells["F_ORDER_DTE"].Value.ToString();
                g_LAT = dataGridView1.Rows[i].Cells["g_LAT"].Value.ToString();
                g_LNG = dataGridView1.Rows[i].Cells["g_LNG"].Value.ToString();
                F_BUNGI1 = dataGridView1.Rows[i].Cells["F_BUNGI1"].Value.ToString();
                F_DONGHO1 = dataGridView1.Rows[i].Cells["F_DONGHO1"].Value.ToString();
                F_BLD1 = dataGridView1.Rows[i].Cells["F_BLD1"].Value.ToString();
                F_CUST_ADDRDONGNM2 = dataGridView1.Rows[i].Cells["F_CUST_ADDRDONGNM2"].Value.ToString();
                F_ETC4 = dataGridView1.Rows[i].Cells["F_ETC4"].Value.ToString();
                F_CUST_ADDR2 = dataGridView1.Rows[i].Cells["F_CUST_ADDR2"].Value.ToString();
                F_DISTANCE = dataGridView1.Rows[i].Cells["F_DISTANCE"].Value.ToString();
                f_ongbn = dataGridView1.Rows[i].Cells["f_ongbn"].Value.ToString();

                // F_SEQ is a form field overwritten for each row, so cac is always handed the
                // sequence number of the row being examined.
                F_SEQ = dataGridView1.Rows[i].Cells["ff_seq"].Value.ToString();

                // Only rows with status "00" are timed, and every other status is skipped.
                if (f_STATUS == "00")
                {

                    // getReg("wtime") is read again for each label compared. If the setting
                    // matches none of the nine labels, no row is ever sent.
                    if (getReg("wtime") == "30초")
                    {
                        // Both markers become AM and PM before parsing, which Convert.ToDateTime
                        // reads in any culture; it throws FormatException if the text is not a
                        // date.
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오후", "PM");
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오전", "AM");

                        DateTime time1 = Convert.ToDateTime(f_ORDER_DTE);

                        DateTime nowtime = DateTime.Now;
                        // An order time later than now gives a negative span, which never passes
                        // any threshold below.
                        TimeSpan ts = nowtime - time1;
                        // The casts truncate toward zero, so an age of 2 min 59 s gives MINUTE 2.
                        int MINUTE = (int)ts.TotalMinutes;
                        // These are the span's totals, so 1 h 2 min 10 s gives MINUTE 62 and SEC
                        // 3730.
                        int SEC = (int)ts.TotalSeconds;

                        // The test is strict, so an age of 30.9 s gives SEC 30 and waits for a
                        // later tick, while 31 s is sent.
                        if (SEC > 30)
                        {
                            ftek_gbn = "1";//배차접수내용
                            cac(F_SEQ, g_LAT, g_LNG, F_BUNGI1, F_DONGHO1, F_BLD1, F_CUST_ADDRDONGNM2, F_ETC4, F_CUST_ADDR2, F_DISTANCE, f_ongbn, F_ETC4);
                            // This runs after every row that is sent, so one tick can call it
                            // several times.
                            button4_Click(null, null);
                        }
                    }
                    if (getReg("wtime") == "1분")
                    {
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오후", "PM");
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오전", "AM");

                        DateTime time1 = Convert.ToDateTime(f_ORDER_DTE);

                        DateTime nowtime = DateTime.Now;
                        TimeSpan ts = nowtime - time1;
                        int MINUTE = (int)ts.TotalMinutes;
                        int SEC = (int)ts.TotalSeconds;

                        // Because MINUTE is truncated, an order 59 s old gives 0 and is not sent
                        // until it is a full minute old.
                        if (MINUTE >= 1)
                        {
                            ftek_gbn = "1";//배차접수내용
                            cac(F_SEQ, g_LAT, g_LNG, F_BUNGI1, F_DONGHO1, F_BLD1, F_CUST_ADDRDONGNM2, F_ETC4, F_CUST_ADDR2, F_DISTANCE, f_ongbn, F_ETC4);
                            button4_Click(null, null);
                        }
                    }
                    if (getReg("wtime") == "2분")
                    {
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오후", "PM");
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오전", "AM");

                        DateTime time1 = Convert.ToDateTime(f_ORDER_DTE);

                        DateTime nowtime = DateTime.Now;
                        TimeSpan ts = nowtime - time1;
                        int MINUTE = (int)ts.TotalMinutes;
                        int SEC = (int)ts.TotalSeconds;

                        // This sends the row at an age of 2:00, but not at 1:59.
                        if (MINUTE >= 2)
                        {
                            ftek_gbn = "1";//배차접수내용
                            cac(F_SEQ, g_LAT, g_LNG, F_BUNGI1, F_DONGHO1, F_BLD1, F_CUST_ADDRDONGNM2, F_ETC4, F_CUST_ADDR2, F_DISTANCE, f_ongbn, F_ETC4);
                            button4_Click(null, null);
                        }
                    }

                    if (getReg("wtime") == "3분")
                    {
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오후", "PM");
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오전", "AM");

                        DateTime time1 = Convert.ToDateTime(f_ORDER_DTE);

                        DateTime nowtime = DateTime.Now;
                        TimeSpan ts = nowtime - time1;
                        int MINUTE = (int)ts.TotalMinutes;
                        int SEC = (int)ts.TotalSeconds;

                        if (MINUTE >= 3)
                        {
                            ftek_gbn = "1";//배차접수내용
                            cac(F_SEQ, g_LAT, g_LNG, F_BUNGI1, F_DONGHO1, F_BLD1, F_CUST_ADDRDONGNM2, F_ETC4, F_CUST_ADDR2, F_DISTANCE, f_ongbn, F_ETC4);
                            button4_Click(null, null);
                        }
                    }
                    if (getReg("wtime") == "4분")
                    {
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오후", "PM");
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오전", "AM");

                        DateTime time1 = Convert.ToDateTime(f_ORDER_DTE);

                        DateTime nowtime = DateTime.Now;
                        TimeSpan ts = nowtime - time1;
                        int MINUTE = (int)ts.TotalMinutes;
                        int SEC = (int)ts.TotalSeconds;

                        if (MINUTE >= 4)
                        {
                            ftek_gbn = "1";//배차접수내용
                            cac(F_SEQ, g_LAT, g_LNG, F_BUNGI1, F_DONGHO1, F_BLD1, F_CUST_ADDRDONGNM2, F_ETC4, F_CUST_ADDR2, F_DISTANCE, f_ongbn, F_ETC4);
                            button4_Click(null, null);
                        }
                    }
                    if (getReg("wtime") == "5분")
                    {
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오후", "PM");
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오전", "AM");

                        DateTime time1 = Convert.ToDateTime(f_ORDER_DTE);

                        DateTime nowtime = DateTime.Now;
                        TimeSpan ts = nowtime - time1;
                        int MINUTE = (int)ts.TotalMinutes;
                        int SEC = (int)ts.TotalSeconds;

                        // !(MINUTE < 5) is the same test as MINUTE >= 5, the form the shorter
                        // waits use.
                        if (!(MINUTE < 5))
                        {
                            ftek_gbn = "1";//배차접수내용
                            cac(F_SEQ, g_LAT, g_LNG, F_BUNGI1, F_DONGHO1, F_BLD1, F_CUST_ADDRDONGNM2, F_ETC4, F_CUST_ADDR2, F_DISTANCE, f_ongbn, F_ETC4);
                            button4_Click(null, null);
                        }
                    }
                    if (getReg("wtime") == "10분")
                    {
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오후", "PM");
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오전", "AM");

                        DateTime time1 = Convert.ToDateTime(f_ORDER_DTE);

                        DateTime nowtime = DateTime.Now;
                        TimeSpan ts = nowtime - time1;
                        int MINUTE = (int)ts.TotalMinutes;
                        int SEC = (int)ts.TotalSeconds;

                        if (!(MINUTE < 10))
                        {
                            ftek_gbn = "1";//배차접수내용
                            cac(F_SEQ, g_LAT, g_LNG, F_BUNGI1, F_DONGHO1, F_BLD1, F_CUST_ADDRDONGNM2, F_ETC4, F_CUST_ADDR2, F_DISTANCE, f_ongbn, F_ETC4);
                            button4_Click(null, null);
                        }
                    }
                    if (getReg("wtime") == "20분")
                    {
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오후", "PM");
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오전", "AM");

                        DateTime time1 = Convert.ToDateTime(f_ORDER_DTE);

                        DateTime nowtime = DateTime.Now;
                        TimeSpan ts = nowtime - time1;
                        int MINUTE = (int)ts.TotalMinutes;
                        int SEC = (int)ts.TotalSeconds;

                        if (!(MINUTE < 20))
                        {
                            ftek_gbn = "1";//배차접수내용
                            cac(F_SEQ, g_LAT, g_LNG, F_BUNGI1, F_DONGHO1, F_BLD1, F_CUST_ADDRDONGNM2, F_ETC4, F_CUST_ADDR2, F_DISTANCE, f_ongbn, F_ETC4);
                            button4_Click(null, null);
                        }
                    }
                    if (getReg("wtime") == "30분")
                    {
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오후", "PM");
                        f_ORDER_DTE = f_ORDER_DTE.Replace("오전", "AM");

                        DateTime time1 = Convert.ToDateTime(f_ORDER_DTE);

                        DateTime nowtime = DateTime.Now;
                        TimeSpan ts = nowtime - time1;
                        int MINUTE = (int)ts.TotalMinutes;
                        int SEC = (int)ts.TotalSeconds;

                        if (!(MINUTE < 30))
                        {
                            ftek_gbn = "1";//배차접수내용
                            cac(F_SEQ, g_LAT, g_LNG, F_BUNGI1, F_DONGHO1, F_BLD1, F_CUST_ADDRDONGNM2, F_ETC4, F_CUST_ADDR2, F_DISTANCE, f_ongbn, F_ETC4);
                            button4_Click(null, null);
                        }
                    }

                }


            }

        }

        /// <summary>
        /// An empty handler, so the browser's load completion has no effect.
        /// </summary>
        private void webBrowser1_DocumentCompleted(object sender, System.Windows.Forms.WebBrowserDocumentCompletedEventArgs e)
        {
            
        }

        /// <summary>
        /// An empty handler, so clicks on dataGridView7 cells do nothing.
        /// </summary>
        private void dataGridView7_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Closes the panel the same way as button111Click.
        /// </summary>
        private void button20_Click(object sender, EventArgs e)
        {
            button111Click(null, null);
        }

        // Closes the waiting-order panel without dispatching, as cac does once it has dispatched.
        private void button111Click(object sender, EventArgs e)
        {
            button19.Visible = false;
            panel19.Visible = false;
        }

        /// <summary>
        /// Dispatches the selected waiting order through cac, as timer2_Tick does once the wait has
        /// passed, with the payment chosen on R_PAY1..4 (set from the row when it was clicked).
        /// </summary>
        private void button19_Click(object sender, EventArgs e)
        {
            // Returns when the grid has no rows.
            if (dataGridView1.RowCount < 1) return;
            string paytype = "";
            // The checks run in order, so if more than one button is checked the last one wins.
            // With none checked, paytype stays empty.
            if (R_PAY1.Checked == true) paytype = "1";
            if (R_PAY2.Checked == true) paytype = "3";
            if (R_PAY3.Checked == true) paytype = "7";
            if (R_PAY4.Checked == true) paytype = "2";

            // CurrentRow is the row that holds the grid's current cell. It is not limited to
            // status "00", so an order in any status can be sent from here.
            DataGridViewRow row = dataGridView1.CurrentRow;
            // F_SEQ is set before cac runs, as in timer2_Tick, so the shared field matches the
            // order being sent.
            F_SEQ = row.Cells["ff_seq"].Value.ToString();
            cac(F_SEQ, row.Cells["g_LAT"].Value.ToString(), row.Cells["g_LNG"].Value.ToString(), row.Cells["F_BUNGI1"].Value.ToString(),
                row.Cells["F_DONGHO1"].Value.ToString(), row.Cells["F_BLD1"].Value.ToString(), row.Cells["F_CUST_ADDRDONGNM2"].Value.ToString(),
                row.Cells["F_ETC4"].Value.ToString(), row.Cells["F_CUST_ADDR2"].Value.ToString(), row.Cells["F_DISTANCE"].Value.ToString(),
                row.Cells["f_ongbn"].Value.ToString(), paytype);
        }

        /// <summary>
        /// Follows the designer pattern: managed components are released only when disposing is
        /// true, and the base Form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components is only created when the designer adds a component that needs it, so
                // it can be null here.
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
