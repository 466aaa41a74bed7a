/*
 * Builds and prints the current order from the form's controls, loads the order list from a
 * delimited string into the grid, and posts map filters to the embedded browser. Print refreshes
 * print.ini through Load_Initvaluefile and make_setupfile, then starts posprint.exe, so the file
 * is rewritten before that process starts. Setlat2 takes '|'-separated records of '^'-separated
 * fields. It can first ring a bell for orders whose status changed, then clears and refills
 * dataGridView1 by field position, then colours rows by status. auto_inq reads the database
 * server's clock and posts store settings to webBrowser2. All of these share the form's controls
 * and form-level fields such as v_SEQ, v_R_OPEN_TIMEF, v_CUST_COMPNM, b_height and v_search.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;

using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;


using Microsoft.Win32;
using System.Management;
using System.Data.SqlClient;

using System.Net.Sockets;

using System.Xml.Serialization;
using System.Drawing.Drawing2D;


namespace CUSTPOS
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Reads one value under the current user's "Pos" registry subkey. It returns an empty
        /// string when the subkey is missing, so callers cannot tell a missing key from an empty
        /// value.
        /// </summary>
        string getReg1(string regVal)
        {
            RegistryKey reg = Registry.CurrentUser;

            // The path is relative to HKEY_CURRENT_USER, and OpenSubKey returns null when the
            // subkey does not exist. The second argument asks for write access even though only a
            // read follows.
            reg = reg.OpenSubKey("Pos", true);
            if (reg == null) return "";

            // Convert.ToString turns a null object into an empty string, so a missing value name
            // also gives "" rather than null.
            return Convert.ToString(reg.GetValue(regVal));
        }



        /// <summary>
        /// Starts the external printing program after print.ini has been rewritten. The order
        /// matters because posprint.exe is started right after the file is closed. Process.Start
        /// does not wait, so Print returns while the printer program may still be running.
        /// </summary>
        void Print()
        {
            Load_Initvaluefile();

            //프로세스 생성및 실행.


            Process process = new Process();
            // The executable is found in the application's base directory, not the current working
            // directory, so launching the app from another folder still finds it.
            process.StartInfo.FileName = System.AppDomain.CurrentDomain.BaseDirectory + @"posprint.exe";
            // Sets the working directory to the base directory, so any relative file paths inside
            // posprint.exe resolve next to print.ini.
            process.StartInfo.WorkingDirectory = System.AppDomain.CurrentDomain.BaseDirectory;
            process.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            process.Start();

        }

        /// <summary>
        /// print.ini is written whether or not initsetup.ini is in the current working directory.
        /// </summary>
        void Load_Initvaluefile()
        {
            // Only opened to check that initsetup.ini can be read. Its contents are not parsed
            // here.
            FileStream inf = null;
            StreamReader outf = null;
            string file = "initsetup.ini";

            // initsetup.ini is looked up relative to the current working directory, while
            // print.ini is always written under the base directory. If the working directory
            // changes, this check can take either branch.
            if (!File.Exists(file))
            {
                make_setupfile();
            }
            else
            {

                // In this branch make_setupfile runs only after the open succeeds. If opening
                // throws an IOException, the message box is shown and print.ini is not rewritten
                // on this call.
                try
                {
                    //파일 열기.
                    inf = new FileStream(file, FileMode.OpenOrCreate, FileAccess.Read);
                    outf = new StreamReader(inf, System.Text.Encoding.Default);

                    string data = string.Empty;
                    // Rewrites print.ini while initsetup.ini is still open for reading. The two
                    // files differ, so the reader does not affect the write.
                    make_setupfile();
                }
                catch (System.IO.IOException f)
                {
                    // Only IOException is handled. Exceptions raised inside make_setupfile that it
                    // does not catch itself, such as a NullReferenceException from a grid cell,
                    // pass through to the caller of Print.
                    MessageBox.Show(f.Message);
                }
                finally
                {
                    //사용한 리소스를 해제.
                    if (outf != null) outf.Close();
                    // Runs whether or not an exception occurred, so initsetup.ini is released
                    // before Print starts the external process.
                    if (inf != null) inf.Close();
                }
            }
        }

        /// <summary>
        /// Writes the order shown on the form to print.ini as plain lines, in this order:
        /// timestamp, '^'-joined goods names, food amount, payment label, phone, address, memo,
        /// company name, '^'-joined amounts. The payment label line is written only when one of the
        /// three payment radio buttons is checked. Without it, every later line moves up by one, so
        /// the reader must allow for a missing line.
        /// </summary>
        void make_setupfile()
        {
            FileStream inf = null;
            StreamWriter outf = null;

            // 기존 파일 삭제 
            string path = System.AppDomain.CurrentDomain.BaseDirectory + "print.ini";
            // The old file must be deleted because FileMode.OpenOrCreate below does not truncate.
            // A shorter new order would otherwise leave bytes from the previous one at the end.
            // File.Delete does not throw when the file is absent. This call sits outside the try,
            // so an IOException here, for example a locked file, reaches the caller of Print.
            System.IO.File.Delete(path);


            //파일  쓰기.
            try
            {
                //파일 열기.
                inf = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
                outf = new StreamWriter(inf, System.Text.Encoding.Default);

                string data = string.Empty;

                string v_TONG_GBN_NM = "";
                string p_Value = "";
                string p_amt = "";



                // The three checks run in sequence, so if several radio buttons were checked the
                // last one would win. If none is checked the code stays "" and no payment line is
                // written.
                if (R_PAY1.Checked)
                {
                    v_TONG_GBN_NM = "1";
                }
                if (R_PAY2.Checked)
                {
                    // Example: with R_PAY2 checked the code becomes "3", and the check on that
                    // code below writes the card label.
                    v_TONG_GBN_NM = "3";
                }
                if (R_PAY3.Checked)
                {
                    v_TONG_GBN_NM = "7";
                }

                // Each row adds its name and amount followed by '^', so two rows "A" and "B" give
                // "A^B^". Trim removes only whitespace, so the trailing caret stays. A row whose
                // cell Value is null throws NullReferenceException, which the IOException handler
                // below does not catch.
                for (int i = 0; i < dataGridView13.Rows.Count; i++)
                {
                    p_Value = p_Value + dataGridView13.Rows[i].Cells["v_goodsnm"].Value.ToString() + "^";
                    p_amt = p_amt + dataGridView13.Rows[i].Cells["v_amt"].Value.ToString() + "^";

                }

                // Removes thousands separators so the file holds a bare number, for example
                // "12,500" becomes "12500".
                string v_food_amt = T_FOOD_AMT.Text.Replace(",", "");

                
                // DateTime.ToString() uses the current culture's short date and long time pattern,
                // so the format of this line depends on the machine's regional settings.
                outf.WriteLine(DateTime.Now.ToString());
                outf.WriteLine(p_Value.Trim()); 
                outf.WriteLine(v_food_amt.Trim());                 
                // Exactly one label is written at most, because v_TONG_GBN_NM holds a single code
                // chosen above.
                if (v_TONG_GBN_NM == "1")
                {
                    outf.WriteLine("현금"); 
                }
                if (v_TONG_GBN_NM == "3")
                {
                    outf.WriteLine("카드"); 
                }

                if (v_TONG_GBN_NM == "7")
                {
                    outf.WriteLine("선결제"); 
                }

                // Joins road address, dong name, lot number and building with single spaces. Only
                // the dong name and building are trimmed, and empty parts still add their
                // separating space.
                string v_ADDR = T_ADDR.Text + " " +
                            T_CUST_ADDRDONGNM.Text.Trim() + " " +
                            T_BUNGI.Text + " " +
                            T_CUST_BLD.Text.Trim();


                // Hyphens are removed so the phone is digits only, for example "02-123-4567"
                // becomes "021234567".
                outf.WriteLine(T_CUST_HPNO.Text.Replace("-", "").Trim());
                outf.WriteLine(v_ADDR);
                outf.WriteLine(T_ORDER_BIGO.Text.Trim());


                // v_CUST_COMPNM is a form-level field, not a control. If it is null at this point,
                // Trim throws.
                outf.WriteLine(v_CUST_COMPNM.Trim()); 
                // The amounts are written in the same row order as the names on the second line,
                // so a reader can pair them by position.
                outf.WriteLine(p_amt.Trim()); 
            }
            catch (System.IO.IOException e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                //사용한 리소스를 해제.
                if (outf != null) outf.Close();
                if (inf != null) inf.Close();
            }
        }


        /// <summary>
        /// Draws one receipt page with fixed text. Each line advances yPos by 20, starting at 5.
        /// Tracing the code: the header is drawn at 5, the ticket line at 25, the date at 45 and
        /// the first rule at 65. yPos then steps twice to 105, leaving an empty band, and the
        /// second rule is drawn at 105 and the amount at 125. e.HasMorePages is never set to true,
        /// so only one page prints.
        /// </summary>
        public void printDoc_PrintPage(System.Object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;



            Font titlefont = new Font("김", 10);

            float v_fheight = titlefont.GetHeight();

            int x = 0;
            int y = 0;
            int yPos = 5;

            // PaperSize width is in hundredths of an inch, so 50 is half an inch. The height is
            // copied from the current paper size.
            e.PageSettings.PaperSize = new System.Drawing.Printing.PaperSize("Custom", 50, e.PageSettings.PaperSize.Height);

            g.DrawString("Welcome to MSST", new Font("맑은고딕", 8), new SolidBrush(Color.Black), x, y + yPos);
            yPos += 20;


            g.DrawString("티켓:4525554654545", new Font("맑은고딕", 14), new SolidBrush(Color.Black), x, y + yPos);
            yPos += 20;
            g.DrawString("티켓일자 :21/12/215", new Font("맑은고딕", 14), new SolidBrush(Color.Black), x, y + yPos);
            yPos += 20;

            string v_print = "------------------------------------------";
            g.DrawString(v_print, new Font("맑은고딕", 14), new SolidBrush(Color.Black), x, y + yPos);
            yPos += 20;


            // The amount text is prepared here but drawn last, below the second rule.
            string v_amt = "금액 = 2566";


            yPos += 20;



            v_print = "------------------------------------------";
            g.DrawString(v_print, new Font("맑은고딕", 14), new SolidBrush(Color.Black), x, y + yPos);
            yPos += 20;
            g.DrawString(v_amt, new Font("맑은고딕", 14), new SolidBrush(Color.Black), x, y + yPos);




        }



        /// <summary>
        /// Same lookup as getReg1 but under the current user's "ResCust" subkey. It returns "" when
        /// the subkey or the value is missing.
        /// </summary>
        string getReg(string regVal)
        {
            RegistryKey reg = Registry.CurrentUser;

            reg = reg.OpenSubKey("ResCust", true);
            if (reg == null) return "";

            return Convert.ToString(reg.GetValue(regVal));
        }

        /// <summary>
        /// Maps a date's day of the week to its Korean name; for example, a Saturday gives "토요일".
        /// The seven cases cover every DayOfWeek value a DateTime can return.
        /// </summary>
        public static string WeekDay(DateTime dateTime)
        {
            string name = "";
            switch (dateTime.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    name = "월요일";
                    break;
                case DayOfWeek.Tuesday:
                    name = "화요일";
                    break;
                case DayOfWeek.Wednesday:
                    name = "수요일";
                    break;
                case DayOfWeek.Thursday:
                    name = "목요일";
                    break;
                case DayOfWeek.Friday:
                    name = "금요일";
                    break;
                case DayOfWeek.Saturday:
                    name = "토요일";
                    break;
                case DayOfWeek.Sunday:
                    name = "일요일";
                    break;
                default:  // default는 어떤 경우에도 실행X
                    break;
            }
            return name;
        }


        /// <summary>
        /// The body is empty, so any timer wired to this handler does no work when it ticks.
        /// </summary>
        public void timer_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Posts the store's filter settings to the map page shown in webBrowser2. Each checkbox is
        /// sent as "1" when checked and as an empty value, not "0", when unchecked. The date and
        /// time come from the database server, not the local clock, so the page and the order data
        /// share one clock.
        /// </summary>
        void auto_inq()
        {




            string cbox1 = "";
            string cbox2 = "";
            string cbox3 = "";
            string cbox4 = "";
            string cbox10 = "";


            // Empty opening times default to "00". The form-level fields themselves are changed,
            // so later readers also see "00".
            if (v_R_OPEN_TIMEF == "") v_R_OPEN_TIMEF = "00";
            if (v_R_OPEN_TIMEE == "") v_R_OPEN_TIMEE = "00";

            if (checkBox1.Checked)
            {
                cbox1 = "1";
            }
            if (checkBox2.Checked)
            {
                cbox2 = "1";
            }
            if (checkBox3.Checked)
            {
                cbox3 = "1";
            }
            if (checkBox4.Checked)
            {
                cbox4 = "1";
            }
            if (checkBox10.Checked)
            {
                cbox10 = "1";
            }


            // The connection is opened only to read the server clock, and it is closed before the
            // browser request is sent.
            DBCONN db = new DBCONN();

            db.Open();

            string v_SQL = "";
            string v_curdte = "";
            string v_curhm = "";

            // Style 112 gives yyyymmdd. Style 114 gives hh:mi:ss:mmm; with the colons removed, SQL
            // Server's substring from position 0 with length 5 returns only four characters.
            // Example: 14:07:33:120 becomes "140733120", then "1407", so curhm is hhmi.
            v_SQL = "  select convert(varchar,getdate(),112) as curdte, substring(replace(convert(varchar,getdate(),114),':',''),0,5) as curhm";

            DataSet ds = db.GetDataSet(v_SQL);

            // If the query returns no row, both values stay "" and are posted as empty fields.
            if (ds.Tables[0].Rows.Count > 0)
            {
                v_curdte = ds.Tables[0].Rows[0]["curdte"].ToString();
                v_curhm = ds.Tables[0].Rows[0]["curhm"].ToString();
            }


            db.Close();



            // The body is the UTF-8 bytes of a name=value string, and the header marks it as a
            // form post. The values are joined as they are, without URL encoding.
            webBrowser2.Navigate("http://posvendor.example/storen/maptest1.php", "", System.Text.Encoding.UTF8.GetBytes(
                    "f_customer_seq=" + v_SEQ +
                    "&v_R_OPEN_TIMEF=" + v_R_OPEN_TIMEF +
                    "&v_R_OPEN_TIMEE=" + v_R_OPEN_TIMEE +
                    "&checkBox1=" + cbox1 +
                    "&checkBox2=" + cbox2 +
                    "&checkBox3=" + cbox3 +
                    "&checkBox4=" + cbox4 +
                    "&checkBox10=" + cbox10 +
                    "&curdte=" + v_curdte +
                    "&curhm=" + v_curhm), "Content-Type: application/x-www-form-urlencoded");


        }






        /// <summary>
        /// Rebuilds dataGridView1 from msg, which holds records split by '|' with fields split by
        /// '^'. Each field's position picks its column: position 1 is the status and position 48 is
        /// the order sequence. When checkBox5 is checked, the rows still in the grid are compared
        /// with the incoming records first, so status changes can ring a bell before the grid is
        /// cleared.
        /// </summary>
        public void Setlat2(object msg)
        {
            // An empty message returns at once and leaves the grid as it is. ToString is called on
            // msg, so msg must not be null.
            if (msg.ToString() == "")
                return;

            int rowindex = 0;



            //새로운 주문 번호검색을위해 
            string v_seq = "";
            string v_status = "";
            string v_beforestatus = "";
            int num = 0;

            string[] records = msg.ToString().Split('|');
            // String.Split always returns at least one element, so reversNum is at least 1 for any
            // message that gets past the empty check.
            int reversNum = records.Length;


            if (reversNum > 0)
            {

                // The alert pass must run before Rows.Clear below, because it reads each old row's
                // sequence and status as the "before" state.
                if (checkBox5.Checked)
                {
                    for (int i = 0; i < dataGridView1.Rows.Count; i++)
                    {
                        v_seq = dataGridView1.Rows[i].Cells["F_SEQ"].Value.ToString();
                        v_beforestatus = dataGridView1.Rows[i].Cells["F_STATUS"].Value.ToString();

                        foreach (string value in records)
                        {
                            // num is reset for each record so that it counts field positions
                            // within that record.
                            num = 0;
                            if (value != "")
                            {
                                string[] field = value.ToString().Split('^');

                                foreach (string value1 in field)
                                {
                                    // Position 1 is reached before position 48, so by the time the
                                    // sequence is compared, v_status holds the status of the same
                                    // record.
                                    if (num == 1)
                                    {
                                        v_status = value1.ToString();

                                    }


                                    if (num == 48)
                                    {
                                        // 주문 상태 변경 알림
                                        if (v_seq == value1.ToString() && v_beforestatus != v_status)
                                        {
                                            if (v_status == "03") orderbell();
                                            if (v_status == "16") orderbell1();
                                            if (v_status == "01") orderbell2();
                                        }

                                    }

                                    num++;

                                }
                            }

                        }
                    }


                }


            }

            // The grid is emptied and refilled only from msg, so an order missing from the message
            // disappears from the list.
            dataGridView1.Rows.Clear();

            // Only IOException is caught. A FormatException from the numeric conversions or an
            // ArgumentOutOfRangeException from Substring below leaves this method, and the grid
            // keeps the rows added up to that point.
            try
            {
                foreach (string value in records)
                {

                    num = 0;

                    //Row추가
                    if (value != "")
                    {
                        // Empty records, such as the one produced by a trailing '|', add no row,
                        // though they were already counted in reversNum.
                        string[] field = value.ToString().Split('^');

                        // reversNum counts down from records.Length, and empty records are included
                        // in that length. For "a|b|c" the bunho values are 2, 1, 0. With a
                        // trailing '|' there are four records, so they become 3, 2, 1.
                        rowindex = dataGridView1.Rows.Add();
                        reversNum--;

                        foreach (string value1 in field)
                        {
                            //Value를 Cell에
                            if (num == 0)
                            {
                                // Position 0 does not store its own value. It gives the row its
                                // descending number in the "bunho" column.
                                dataGridView1.Rows[rowindex].Cells["bunho"].Value = reversNum;

                            }
                            if (num == 1)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_STATUS"].Value = value1.ToString();
                                // The status is kept raw and also translated through Fn_condenm
                                // with code group "022". The raw value may be overwritten at
                                // position 67, but the translated name keeps the position-1 value.
                                dataGridView1.Rows[rowindex].Cells["F_STATUSNM"].Value = Fn_condenm("022", value1.ToString());
                            }
                            if (num == 2)
                            {
                                // The requested time is stored both as a name looked up through
                                // the "req" group and as the raw value.
                                dataGridView1.Rows[rowindex].Cells["F_REQ_TIMENM"].Value = Fn_condenm("req", value1.ToString());
                                dataGridView1.Rows[rowindex].Cells["F_REQ_TIME"].Value = value1.ToString();
                            }
                            if (num == 3)
                            {
                                dataGridView1.Rows[rowindex].Cells["f_durtime"].Value = value1.ToString();
                            }
                            if (num == 4)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ETC4NM"].Value = value1.ToString();
                            }
                            if (num == 5)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDR2"].Value = value1.ToString();
                            }
                            if (num == 6)
                            {
                                // Formats with thousands separators, so "12500" becomes "12,500".
                                // The "#,###" pattern prints nothing for 0, so a zero total shows
                                // an empty cell. A non-numeric value throws FormatException.
                                if (value1.ToString().Trim() != "")
                                    dataGridView1.Rows[rowindex].Cells["F_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(value1.ToString()));
                            }
                            if (num == 7)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_KISA_NM"].Value = value1.ToString();
                            }
                            if (num == 8)
                            {
                                dataGridView1.Rows[rowindex].Cells["f_kisa_hpno"].Value = value1.ToString();
                            }
                            if (num == 9)
                            {
                                // Parsed as a double, and "#,###" rounds away the fraction, so
                                // "1234.6" shows as "1,235".
                                if (value1.ToString().Trim() != "")
                                    dataGridView1.Rows[rowindex].Cells["F_FOOD_AMT"].Value = string.Format("{0:#,###}", Convert.ToDouble(value1.ToString()));
                            }

                            if (num == 10)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_DELV_GBNNM"].Value = value1.ToString();
                            }
                            if (num == 11)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_APPR_NO"].Value = value1.ToString();
                            }
                            if (num == 12)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CARD_AMT"].Value = value1.ToString();
                            }
                            if (num == 13)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_BIGO"].Value = value1.ToString();
                            }
                            if (num == 14)
                            {
                                // This date may be replaced at position 115, which is written
                                // later in the same loop when the record has that many fields.
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_DTE"].Value = value1.ToString();
                            }
                            if (num == 15)
                            {
                                // Times arrive as hhmm, so "0930" becomes "09:30". An empty value
                                // or "0" leaves the cell empty. Any other value shorter than four
                                // characters makes Substring throw. Positions 16 to 18 follow the
                                // same rule.
                                if (value1.ToString() != "" && value1.ToString() != "0")
                                    dataGridView1.Rows[rowindex].Cells["F_ORDER_TIME"].Value = value1.ToString().Substring(0, 2) + ":" + value1.ToString().Substring(2, 2);
                            }
                            if (num == 16)
                            {
                                if (value1.ToString() != "" && value1.ToString() != "0")
                                    dataGridView1.Rows[rowindex].Cells["F_SELECT_TIME"].Value = value1.ToString().Substring(0, 2) + ":" + value1.ToString().Substring(2, 2);
                            }
                            if (num == 17)
                            {
                                if (value1.ToString() != "" && value1.ToString() != "0")
                                    dataGridView1.Rows[rowindex].Cells["F_PICK_TIME"].Value = value1.ToString().Substring(0, 2) + ":" + value1.ToString().Substring(2, 2);
                            }
                            if (num == 18)
                            {
                                if (value1.ToString() != "" && value1.ToString() != "0")
                                    dataGridView1.Rows[rowindex].Cells["F_END_TIME"].Value = value1.ToString().Substring(0, 2) + ":" + value1.ToString().Substring(2, 2);
                            }
                            if (num == 19)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_HPNO2"].Value = value1.ToString();
                            }
                            if (num == 20)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_DELV_GOODS"].Value = value1.ToString();
                            }
                            if (num == 21)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_DELV_GBN"].Value = value1.ToString();
                            }
                            if (num == 22)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_DAY_SEQ"].Value = value1.ToString();
                            }
                            if (num == 23)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ETC2NM"].Value = value1.ToString();
                            }
                            if (num == 24)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ETC1NM"].Value = value1.ToString();
                            }
                            if (num == 25)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ETC3NM"].Value = value1.ToString();
                            }
                            if (num == 26)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_COMPNM"].Value = value1.ToString();
                            }
                            if (num == 27)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_DEPT"].Value = value1.ToString();
                            }
                            if (num == 28)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_PRS"].Value = value1.ToString();
                            }
                            if (num == 29)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_HPNO"].Value = value1.ToString();
                            }
                            if (num == 30)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDRDONGNM1"].Value = value1.ToString();
                            }
                            if (num == 31)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDRDONGNM2"].Value = value1.ToString();
                            }
                            if (num == 32)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_KISA_FEE"].Value = value1.ToString();
                            }
                            if (num == 33)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_RATE"].Value = value1.ToString();
                            }
                            if (num == 34)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_RECV_SEQNM"].Value = value1.ToString();
                            }
                            if (num == 35)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_GBN"].Value = value1.ToString();
                            }
                            if (num == 36)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_BRAN_CDNM"].Value = value1.ToString();
                            }
                            if (num == 37)
                            {
                                dataGridView1.Rows[rowindex].Cells["K_BRAN_CDNM"].Value = value1.ToString();
                            }
                            if (num == 38)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_TELNO"].Value = value1.ToString();
                            }
                            if (num == 39)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDR"].Value = value1.ToString();
                            }
                            if (num == 40)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_YAKDO"].Value = value1.ToString();
                            }
                            if (num == 41)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_ADDFEE"].Value = value1.ToString();
                            }
                            if (num == 42)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_TFEE"].Value = value1.ToString();
                            }
                            if (num == 43)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_DISFEE"].Value = value1.ToString();
                            }
                            if (num == 44)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_CARDFEE"].Value = value1.ToString();
                            }
                            if (num == 45)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_HALFEE"].Value = value1.ToString();
                            }
                            if (num == 46)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_BARCODE"].Value = value1.ToString();
                            }
                            if (num == 47)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_REGDTE"].Value = value1.ToString();
                            }
                            if (num == 48)
                            {
                                dataGridView1.Rows[rowindex].Cells["f_seq"].Value = value1.ToString();
                            }
                            if (num == 49)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_COMPNM1"].Value = value1.ToString();
                            }
                            if (num == 50)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_PRS1"].Value = value1.ToString();
                            }
                            if (num == 51)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_HPNO1"].Value = value1.ToString();
                            }
                            if (num == 52)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDR1"].Value = value1.ToString();
                            }
                            if (num == 53)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_DEPT1"].Value = value1.ToString();
                            }
                            if (num == 54)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_TELNO1"].Value = value1.ToString();
                            }
                            if (num == 55)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDRDONG1"].Value = value1.ToString();
                            }
                            if (num == 56)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_POSTNO1"].Value = value1.ToString();
                            }
                            if (num == 57)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_YAKDO1"].Value = value1.ToString();
                            }
                            if (num == 58)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_TONGB"].Value = value1.ToString();
                            }
                            if (num == 59)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_DELV"].Value = value1.ToString();
                            }
                            if (num == 60)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_FEETYPE"].Value = value1.ToString();
                            }
                            if (num == 61)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_FEE"].Value = value1.ToString();
                            }
                            if (num == 62)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_KISA_SEQ"].Value = value1.ToString();
                            }
                            if (num == 63)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_KISA_GROUPCD"].Value = value1.ToString();
                            }
                            if (num == 64)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_KISA_PSEQ"].Value = value1.ToString();
                            }
                            if (num == 65)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_KISA_CARGB"].Value = value1.ToString();
                            }
                            if (num == 66)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_PAY_GBN"].Value = value1.ToString();
                            }
                            if (num == 67)
                            {
                                // Overwrites the F_STATUS written at position 1. The row colouring
                                // below uses this later value when the record reaches position 67.
                                dataGridView1.Rows[rowindex].Cells["F_STATUS"].Value = value1.ToString();
                            }
                            if (num == 68)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_BRAN_CD"].Value = value1.ToString();
                            }
                            if (num == 69)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUSTOMER_SEQ"].Value = value1.ToString();
                            }
                            if (num == 70)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_KISA_PNM"].Value = value1.ToString();
                            }
                            if (num == 71)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDRDONG"].Value = value1.ToString();
                            }
                            if (num == 72)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_POSTNO"].Value = value1.ToString();
                            }
                            if (num == 73)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDRDONGNM"].Value = value1.ToString();
                            }
                            if (num == 74)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUSTOMER_SEQ1"].Value = value1.ToString();
                            }
                            if (num == 75)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUSTOMER_SEQ2"].Value = value1.ToString();
                            }
                            if (num == 76)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_COMPNM2"].Value = value1.ToString();
                            }
                            if (num == 77)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_PRS2"].Value = value1.ToString();
                            }
                            if (num == 78)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_DEPT2"].Value = value1.ToString();
                            }
                            if (num == 79)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_TELNO2"].Value = value1.ToString();
                            }
                            if (num == 80)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDRDONG2"].Value = value1.ToString();
                            }
                            if (num == 81)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_POSTNO2"].Value = value1.ToString();
                            }
                            if (num == 82)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_YAKDO2"].Value = value1.ToString();
                            }
                            if (num == 83)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_RSVCHK"].Value = value1.ToString();
                            }
                            if (num == 84)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_RSVDTE"].Value = value1.ToString();
                            }
                            if (num == 85)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_RSVTIME"].Value = value1.ToString();
                            }
                            if (num == 86)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_RSVMINUTE"].Value = value1.ToString();
                            }
                            if (num == 87)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_DELVNM"].Value = value1.ToString();
                            }
                            if (num == 88)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_TONGBNM"].Value = value1.ToString();
                            }
                            if (num == 89)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_FEETYPENM"].Value = value1.ToString();
                            }
                            if (num == 90)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ETC1"].Value = value1.ToString();
                            }
                            if (num == 91)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ETC2"].Value = value1.ToString();
                            }
                            if (num == 92)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ETC3"].Value = value1.ToString();
                            }
                            if (num == 93)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ETC4"].Value = value1.ToString();
                            }
                            if (num == 94)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_RECV_SEQ"].Value = value1.ToString();
                            }
                            if (num == 95)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_KISA_GROUPCDNM"].Value = value1.ToString();
                            }
                            if (num == 96)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_KISA_JOBGBNM"].Value = value1.ToString();
                            }
                            if (num == 97)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_BUNGI"].Value = value1.ToString();
                            }
                            if (num == 98)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_BUNGI1"].Value = value1.ToString();
                            }
                            if (num == 99)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_BUNGI2"].Value = value1.ToString();
                            }
                            if (num == 100)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDR_DETAIL"].Value = value1.ToString();
                            }
                            if (num == 101)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDR1_DETAIL"].Value = value1.ToString();
                            }
                            if (num == 102)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDR2_DETAIL"].Value = value1.ToString();
                            }
                            if (num == 103)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_MILEAGE"].Value = value1.ToString();
                            }
                            if (num == 104)
                            {
                                dataGridView1.Rows[rowindex].Cells["f_bran_telno"].Value = value1.ToString();
                            }
                            if (num == 105)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_B_GBN"].Value = value1.ToString();
                            }
                            if (num == 106)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_CUST_E_GBN"].Value = value1.ToString();
                            }
                            if (num == 107)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_DISTANCE"].Value = value1.ToString();
                            }
                            if (num == 108)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_LAT2"].Value = value1.ToString();
                            }
                            if (num == 109)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_LNG2"].Value = value1.ToString();
                            }
                            if (num == 110)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_BLD1"].Value = value1.ToString();
                            }
                            if (num == 111)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_BUNGI1"].Value = value1.ToString();
                            }
                            if (num == 112)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_DONGHO1"].Value = value1.ToString();
                            }
                            if (num == 113)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_FOOD_PRICE"].Value = value1.ToString();
                            }
                            if (num == 114)
                            {
                                dataGridView1.Rows[rowindex].Cells["p1_ADDR"].Value = value1.ToString();
                                // Besides the address, the three alternate dong-name columns are
                                // reset to empty strings whenever the record reaches position 114.
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDRDONGNM_O"].Value = "";
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDRDONGNM_O1"].Value = "";
                                dataGridView1.Rows[rowindex].Cells["F_CUST_ADDRDONGNM_O2"].Value = "";
                            }
                            if (num == 115)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_DTE"].Value = value1.ToString();
                            }
                            if (num == 116)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_DELVFEES"].Value = value1.ToString();
                            }
                            if (num == 117)
                            {
                                dataGridView1.Rows[rowindex].Cells["F_ORDER_DELVFEEH"].Value = value1.ToString();
                            }
                            if (num == 118)
                            {
                                dataGridView1.Rows[rowindex].Cells["f_baecha"].Value = value1.ToString();
                            }

                            // Fields past position 118 are ignored. A shorter record leaves the
                            // remaining cells of its row unset.
                            num++;

                        }
                    }
                }
            }
            catch (System.IO.IOException)
            {
            }


            // Cleared before v_status is reused to hold each row's status in the colouring loop.
            v_status = "";



            for (int i = 0; i < dataGridView1.Rows.Count; i++)
            {
                // Every row needs a non-null F_STATUS, so each non-empty record must have at least
                // two fields. Otherwise Value is null and ToString throws here.
                v_status = dataGridView1.Rows[i].Cells["F_STATUS"].Value.ToString();


                // Statuses "01" and "16" mark only grid column 5, while "03", "04", "17" and "18"
                // tint every column of the row. "02", "14" and any other code leave the default
                // style.
                switch (v_status)
                {

                    case "01":   //배차중
                        // Column 5 is chosen by index, so reordering the grid's columns changes
                        // which cell gets the highlight.
                        dataGridView1[5, i].Style.BackColor = Color.LightYellow;

                        break;
                    case "02":   //배차완료

                        break;
                    case "03":     //배송완료
                        for (int ii = 0; ii < dataGridView1.ColumnCount; ii++)
                        {
                            dataGridView1[ii, i].Style.BackColor = Color.LightGreen;
                        }

                        break;
                    case "04":      //배송시작
                        for (int ii = 0; ii < dataGridView1.ColumnCount; ii++)
                        {
                            dataGridView1[ii, i].Style.BackColor = Color.Orange;
                        }

                        break;
                    case "14":     //센터접수

                        break;
                    case "16":    //매장접수
                        dataGridView1[5, i].Style.ForeColor = Color.LightSeaGreen;

                        break;
                    case "18":     //주문마감
                        for (int ii = 0; ii < dataGridView1.ColumnCount; ii++)
                        {
                            dataGridView1[ii, i].Style.BackColor = Color.LightGray;
                        }

                        break;
                    case "17":     //주문취소
                        for (int ii = 0; ii < dataGridView1.ColumnCount; ii++)
                        {
                            dataGridView1[ii, i].Style.BackColor = Color.LightPink;
                        }

                        break;
                }
            }

        }

        /// <summary>
        /// When maximized, panel12 fills the primary screen's working-area height minus the space
        /// down to just below button5. Example: a working height of 1040 and button5 at Top 100
        /// with Height 30 gives 1040 - (100 + 60 + 30) = 850. In any other window state the height
        /// goes back to the saved b_height.
        /// </summary>
        private void FrmMain_Resize(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                // The height always comes from the primary screen, even if the form is maximized
                // on another monitor.
                int height = Screen.PrimaryScreen.WorkingArea.Height;
                int height2 = button5.Top + button5.Height * 2 + 30;
                panel12.Height = height - height2;

            }
            else
                panel12.Height = b_height;

        }

        /// <summary>
        /// Only sets the form-level v_search flag to "1". No search is run by this handler itself.
        /// </summary>
        private void button16_Click(object sender, EventArgs e)
        {
            v_search = "1";
        }

    }
}
