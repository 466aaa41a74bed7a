/*
 * Handles part of the order form: printing a receipt for the selected grid row, turning a chosen
 * month into a date range, and opening a new-order popup after the business checks pass. Receipts
 * follow print → Print1 → Load_Initvaluefile → make_setupfile. The last of these reads the current
 * row itself and writes the shared field pr_CUST_ADDR2, so print must set that field before
 * calling Print1. The registry readers supply the receipt switch and printer type. A TCP client
 * sends one request and shows each reply in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Data;
using Microsoft.Win32;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
 

namespace CUSTPOS
{    
    public partial class FrmOrder : Form
    {
        #region 메세지
        public void setMessage(Object msg)
        {
            // ToString is called on msg directly, so passing null throws NullReferenceException
            // instead of showing an empty box.
            MessageBox.Show(msg.ToString());
        }
        #endregion
        #region 포스뱅크 인터넷접속
        /// <summary>
        /// Sends a single ASCII "1", then starts a background loop. Each pass reads up to 4096
        /// bytes, shows them, and waits 500 ms. The loop ends when a read fails or the server
        /// closes the connection (no bytes read).
        /// </summary>
        private void cmdConnect()
        {           
            // Host and port come from the PosBankHost and PosBankPort app settings; a missing port
            // converts to 0 and a non-numeric one throws FormatException. Connect blocks the
            // calling thread until it succeeds or fails.
            tcpClient.Connect(System.Configuration.ConfigurationManager.AppSettings["PosBankHost"], Convert.ToInt32(System.Configuration.ConfigurationManager.AppSettings["PosBankPort"]));
               
            serverStream = tcpClient.GetStream();                                       
            byte[] message = System.Text.Encoding.ASCII.GetBytes("1");         

            // The request is the single byte for the ASCII digit one; Flush pushes it out before
            // the read loop starts.
            serverStream.Write(message, 0, message.Length);
            serverStream.Flush();

           // The task runs on a thread-pool thread and is not awaited, so cmdConnect returns as
           // soon as the request is sent.
           Task testTask = Task.Factory.StartNew(() =>
           {
               while (true)
               {
                   // The shared serverStream field is reassigned on every pass from the same
                   // tcpClient.
                   serverStream = tcpClient.GetStream();
                   Byte[] readBuffer = new Byte[4096];
                   int numberOfBytesRead = 0;
                    try
                    {
                        numberOfBytesRead = serverStream.Read(readBuffer, 0, 4096);
                    }                            
                   catch
                        {

                        }
                    if (numberOfBytesRead == 0) break;

                      //接收的数据
                    System.Text.ASCIIEncoding ae = new System.Text.ASCIIEncoding();
                    // Each read is decoded on its own, so a reply split across two reads appears
                    // as two message boxes, and any byte above 127 is shown as '?'.
                    AddMessage(ae.GetString(readBuffer, 0, numberOfBytesRead));

                    // Bytes that arrive during the pause wait in the socket buffer and can be
                    // merged into the next 4096-byte read.
                    System.Threading.Thread.Sleep(500);
                }

           });    
        }
           
        private void AddMessage(string msg)
        {
            // MessageBox.Show blocks its calling thread until dismissed, so when called from the
            // read loop no further reads happen until the box is closed.
            MessageBox.Show(msg);
        }
#endregion
        #region 접속
         public void externalfn()
         {
             MessageBox.Show("1");    
          }
        #endregion
        #region 출력
         public void print()
         {
             // An empty grid returns here before any CurrentRow cell is read.
             if (dataGridView1.RowCount < 1)
             {
                 return;
             }
             //지번주소
             pr_ADDR= dataGridView1.CurrentRow.Cells["F_CUST_ADDR2"].Value.ToString();
             //동번지
             pr_BUNGI = dataGridView1.CurrentRow.Cells["F_BUNGI1"].Value.ToString();
             //상세동번지
             pr_DONGHO = dataGridView1.CurrentRow.Cells["F_DONGHO1"].Value.ToString();
             //행정동
             pr_CUSTOMER_ADDRDONGNM =dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM2"].Value.ToString();
             //상세주소
             pr_CUSTOMER_ADDR = dataGridView1.CurrentRow.Cells["F_BLD1"].Value.ToString();

            
             // The flag only moves the lot number. With parts "A", "B", "12", "C", "101", a value
             // of "1" gives "A B 12 C 101" and any other value gives "A B C 12 101". Empty parts
             // leave double spaces.
             if (FrmMain.v_ADDR_YN == "1")
             {              
                 Fr_CUST_ADDR2 = pr_ADDR.Trim() + " " + pr_CUSTOMER_ADDRDONGNM.Trim() + " " + pr_BUNGI.Trim() + " " + pr_CUSTOMER_ADDR.Trim() + " " + pr_DONGHO.Trim();
             }
             else
             {
                 Fr_CUST_ADDR2 = pr_ADDR.Trim() + " " + pr_CUSTOMER_ADDRDONGNM.Trim() + " " + pr_CUSTOMER_ADDR.Trim() + " " + pr_BUNGI.Trim() + " " + pr_DONGHO.Trim();
             }
             
             //영수증 출력사용여부 확인
             string StrLvalue = "";
              
             // getReg returns an empty string when the key or value is missing, so a receipt is
             // printed only when the stored value is exactly "1".
             StrLvalue = getReg("receipt");

             if (StrLvalue == "1")
             {
                 // make_setupfile writes pr_CUST_ADDR2 into print.ini, so it is assigned here
                 // before Print1 runs.
                 pr_CUST_ADDR2 = Fr_CUST_ADDR2;
                 Print1();
             }

         }
        #endregion
        #region 영수증
        private void Print1()
        {
            // Each comparison reopens the registry key. The first two vendor values launch
            // posprint1.exe and the third launches posprint.exe. Any other value, including an
            // empty one, writes no print.ini and starts nothing.
            if (getReg("CIDGBN1") == "빅솔론" || getReg("CIDGBN1") == "앱손")
            { 
                // print.ini is fully written and closed before the executable starts, because
                // Load_Initvaluefile runs synchronously and its writer is closed in a finally
                // block.
                Load_Initvaluefile();

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "posprint1.exe";
                // The working directory is set to the base directory, the same folder where
                // make_setupfile writes print.ini.
                p.StartInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                // The process is started but not waited on, so print returns while the printing
                // program may still be running.
                p.Start();
            }
            if (getReg("CIDGBN1") == "포스뱅크")
            {
                Load_Initvaluefile();

                System.Diagnostics.Process p = new System.Diagnostics.Process();
                p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "posprint.exe";
                p.StartInfo.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
                p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                p.Start();
            }
        }
        /// <summary>
        /// The relative path resolves against the current working directory. print.ini is rebuilt
        /// either way; if initsetup.ini exists there, it is opened and closed first.
        /// </summary>
        private void Load_Initvaluefile()
        {
            FileStream fs = null;
            StreamReader reader = null;
            string strPath = "initsetup.ini";             
            if (!File.Exists(strPath))
                make_setupfile();
            else
            { 
                try
                {            
                    // The stream is opened with read access only and the reader never reads from
                    // it. The IOException catch covers this open and the File.Delete call inside
                    // make_setupfile, which sits outside that method's own try.
                    fs = new FileStream(strPath, FileMode.OpenOrCreate, FileAccess.Read);
                    reader = new StreamReader(fs, System.Text.Encoding.Default);
                    make_setupfile();
                }
                catch (IOException IOE)
                {
                    MessageBox.Show(IOE.Message);
                }
                finally
                {
                    if (reader != null)
                        reader.Close();
                    if (fs != null)
                        fs.Close();
                }
            }
        }

        private void make_setupfile()
        {          
            FileStream fs = null;
            StreamWriter writer = null;
            string printIniPath = AppDomain.CurrentDomain.BaseDirectory + "print.ini";        
            // Removes the base-directory copy first, so that the write below starts an empty file.
            System.IO.File.Delete(printIniPath);

            try
            {              
                // The old file was deleted just before, so OpenOrCreate always creates a new,
                // empty file here.
                fs = new FileStream(printIniPath, FileMode.OpenOrCreate, FileAccess.Write);
                writer = new StreamWriter(fs, System.Text.Encoding.Default);
                 
                // Cells holding DBNull give empty strings, but a null Value throws
                // NullReferenceException. That is not an IOException, so it escapes this method
                // after the finally block closes the file.
                vF_FOOD_NM  =  dataGridView1.CurrentRow.Cells["F_DELV_GOODS"].Value.ToString();
                vF_FOOD_PRICE  =  dataGridView1.CurrentRow.Cells["F_FOOD_PRICE"].Value.ToString();
                vF_CUST_HPNO2  =  dataGridView1.CurrentRow.Cells["F_CUST_HPNO2"].Value.ToString();
                vF_ORDER_BIGO  =  dataGridView1.CurrentRow.Cells["F_ORDER_BIGO"].Value.ToString();
                vF_FOOD_AMT = dataGridView1.CurrentRow.Cells["F_FOOD_AMT"].Value.ToString();
                vF_ETC4 = dataGridView1.CurrentRow.Cells["F_ETC4"].Value.ToString();
                
                // print.ini is written one field per line in a fixed order: timestamp in the
                // current culture, goods, amount, payment label, phone, address, remark, company
                // name, then the amount again.
                writer.WriteLine(DateTime.Now);                 
                writer.WriteLine(vF_FOOD_NM.Trim());
                writer.WriteLine(vF_FOOD_AMT.Trim()); 
                // Codes "1", "3" and "7" become the cash, card and prepaid labels. Any other code
                // writes no line, which moves every later field up by one line.
                if (vF_ETC4 == "1")
                {
                    writer.WriteLine("현금");
                }
                if (vF_ETC4 == "3")
                {
                    writer.WriteLine("카드");
                }
                
                if (vF_ETC4 == "7")
                {
                    writer.WriteLine("선결제");
                }
                
                // Dashes are removed, so "02-123-4567" becomes "021234567".
                writer.WriteLine(vF_CUST_HPNO2.Replace("-", ""));
                writer.WriteLine(pr_CUST_ADDR2);
                writer.WriteLine(vF_ORDER_BIGO.Trim());
                writer.WriteLine(FrmMain.v_CUST_COMPNM.Trim());                                
                writer.WriteLine(vF_FOOD_AMT.Trim());                   
               
            }
            catch (IOException IOE)
            {
                MessageBox.Show(IOE.Message);
            }
            finally
            {
                if (writer != null)
                    writer.Close();
                if (fs != null)
                    fs.Close();
            }
         }
        #endregion
        #region 레지스트리 읽어오기       
        private string getReg(string regVal)
        {
            // The ResCust key under HKEY_CURRENT_USER is opened with write access although it is
            // only read. A missing value gives Convert.ToString(null), which is an empty string,
            // the same result as a missing key.
            RegistryKey key = Registry.CurrentUser;
            key = key.OpenSubKey("ResCust", true);
            if (key == null)
                return "";
            else
                return Convert.ToString(key.GetValue(regVal));
        }

        private string getReg1(string regVal)
        {
            RegistryKey key = Registry.CurrentUser;
            // Same as getReg but under the Pos subkey.
            key = key.OpenSubKey("Pos", true);
            if (key == null)
                return "";
            else
                return Convert.ToString(key.GetValue(regVal));
        }

        #endregion

        #region 기본설정

        private void FrmOrder_Shown(object sender, EventArgs e)
        {

        }
         

        #endregion

        #region dll등록
        private static void Registar_Dlls(string filePath)
        {
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = "regsvr32.exe";
                // The /s switch runs regsvr32 silently, and the quotes keep a path that contains
                // spaces as one argument.
                p.StartInfo.Arguments = "/s \"" + filePath + "\"";
                p.StartInfo.UseShellExecute = false;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.RedirectStandardOutput = true;
                p.Start();
                // The call blocks until regsvr32 exits. The exit code is not checked and any
                // exception is swallowed, so callers get no sign of success or failure.
                p.WaitForExit();
                p.Close();
            }
            catch (Exception)
            {
            }

        }
        #endregion

        #region 월별 조회
        private void s_month_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While count is 0 the handler does nothing and the date pickers stay as they are.
            if (count == 0)
            {
                return;
            }
             
            // The year is taken from the first four characters of T_REGDTE's text, so that text
            // must start with a four-digit year or Convert.ToInt32 throws.
            int nyear = Convert.ToInt32(T_REGDTE.Text.Substring(0, 4));              
            string startDate = "";
            string endDate = "";
            string lastDay = "";
            string monthText = "";
             
            monthText = s_month.Text;
            // Only the labels "1월" to "12월" match. Any other text leaves both pickers unchanged.
            switch (monthText)
            {
                case "1월":
                    s_month.SelectedIndex = 0;
                    lastDay = GetLastDayOfMonth(nyear, 1).ToString();

                    // Both strings are built before either picker is changed, so the end year is
                    // read from T_REGDTE1's old value, while the last day uses T_REGDTE's year.
                    // February in a leap start year ends on day 29 even if T_REGDTE1 holds another
                    // year.
                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-01-" + lastDay;

                    // The pickers take yyyy-MM-dd text, such as YYYY-04-01 to YYYY-04-30 for
                    // April.
                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;
                case "2월":
                    s_month.SelectedIndex = 1;
                    lastDay = GetLastDayOfMonth(nyear, 2).ToString();

                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-02-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;
                case "3월":
                    s_month.SelectedIndex = 2;
                    lastDay = GetLastDayOfMonth(nyear, 3).ToString();

                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-03-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;

                case "4월":
                    s_month.SelectedIndex = 3;
                    lastDay = GetLastDayOfMonth(nyear, 4).ToString();

                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-04-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;
                case "5월":
                    s_month.SelectedIndex = 4;
                    lastDay = GetLastDayOfMonth(nyear, 5).ToString();

                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-05-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;
                case "6월":
                    s_month.SelectedIndex = 5;
                    lastDay = GetLastDayOfMonth(nyear, 6).ToString();

                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-06-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;
                case "7월":
                    s_month.SelectedIndex = 6;
                    lastDay = GetLastDayOfMonth(nyear, 7).ToString();

                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-07-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;
                case "8월":
                    s_month.SelectedIndex = 7;
                    lastDay = GetLastDayOfMonth(nyear, 8).ToString();

                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-08-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;
                case "9월":
                    s_month.SelectedIndex = 8;
                    lastDay = GetLastDayOfMonth(nyear, 9).ToString();

                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-09-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;
                case "10월":
                    s_month.SelectedIndex = 9;
                    lastDay = GetLastDayOfMonth(nyear, 10).ToString();

                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-10-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;
                case "11월":
                    s_month.SelectedIndex = 10;
                    lastDay = GetLastDayOfMonth(nyear, 11).ToString();


                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-11-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;

                case "12월":
                    s_month.SelectedIndex = 11;
                    lastDay = GetLastDayOfMonth(nyear, 12).ToString();

                    startDate = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-" + "01";
                    endDate = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-12-" + lastDay;

                    T_REGDTE.Text = startDate;
                    T_REGDTE1.Text = endDate;

                    break;
            }
        }

        /// <summary>
        /// Gets the last day by taking the first of the month, adding one month and going back one
        /// day. For February of a leap year, that goes to the first of March and back to day 29. A
        /// year below 1 or a month outside 1 to 12 returns -1. December 9999 also returns -1,
        /// because AddMonths goes past DateTime.MaxValue and the exception is caught.
        /// </summary>
        public static int GetLastDayOfMonth(int nYear, int nMonth)
        {
            int nReturn = -1;
            try
            {
                if (nYear >= 1 && 1 <= nMonth && nMonth <= 12)
                {
                    DateTime dt = new DateTime(nYear, nMonth, 1);
                    dt = dt.AddMonths(1);
                    dt = dt.AddDays(-1);
                    nReturn = dt.Day;
                }
            }
            catch (Exception ex)
            {
                // 매월 1일자로 문자열이 만들어지는데 예외가 발생하면 
                // 연 또는 월에 이상이 있는 로직오류 또는 프로그램 상의 문제
                ex.ToString();
            }
            return nReturn;
        }

        #endregion

        #region 스25
        private void button5_Click(object sender, EventArgs e)
        {
            // Either closing flag stops here with the same message before any database work.
            if (v_F_CLOSEGBN == "1")
            {
                MessageBox.Show("금일 영업을 종료합니다");
                return;
            }
            else if (FrmMain.v_WORK_ENDCHK == "1")
            {
                MessageBox.Show("금일 영업을 종료합니다");
                return;
            }
            DBCONN db = new DBCONN();
            db.Open();

            // cnt is contracted calls minus used calls, with nulls counted as 0. curtime is the
            // server's current time as HHmm. For example, "14:30:05:123" loses its colons, and
            // SUBSTRING from position 0 with length 5 keeps "1430". todte is today as yyyymmdd.
            string strSql = " select isnull(a.R_CONTRACT_CALLCNT,0)-isnull(a.R_CONTRACT_USECNT,0) as cnt ,substring(replace(convert(varchar,getdate(),114),':',''),0,5) as curtime,a.R_CONTRACT_DTEE,convert(varchar,getdate(),112) as todte   ";
            strSql += " ,isnull(b.F_WORK_END,'') as F_WORK_END,isnull(F_CUST_AMT1,0) as f_cust_amt from n_customer a with(nolock)";
            strSql += " join n_company b with(nolock) on a.f_bran_cd = b.f_bran_cd";
            // Single quotes in v_SEQ are doubled so the value stays inside the SQL string literal.
            strSql += " where a.f_seq = '" + Convert.ToString(FrmMain.v_SEQ).Replace("'", "''") + "'";
            DataSet ds = db.GetDataSet(strSql);

            // When no row comes back, every time and contract check is skipped. The balance check
            // then uses whatever value FrmMain.v_cust_amt already held.
            if (ds.Tables[0].Rows.Count > 0)
            {
                FrmMain.v_cust_amt = ds.Tables[0].Rows[0]["f_cust_amt"].ToString();
                 
                string STRWORKEND = ds.Tables[0].Rows[0]["F_WORK_END"].ToString();
                string STRCURTIME = ds.Tables[0].Rows[0]["curtime"].ToString();

                if (STRWORKEND != "")
                {
                    // A closing time is enforced only in the gap between it and the next opening.
                    // With opening 0900, end 0200 and now 0300, the check sees 300 < 900 and 300 >
                    // 200 and blocks.
                    if (Convert.ToInt32(STRCURTIME) <  Convert.ToInt32(FrmMain.v_R_OPEN_TIMEF) && Convert.ToInt32(STRCURTIME) > Convert.ToInt32(STRWORKEND))
                    {
                        MessageBox.Show("업무시간이 종료되었습니다\n업무종료시간: " + STRWORKEND);
                        db.Close();
                        return;
                    }                    
                }

                // Times are compared as HHmm integers. For a same-day window such as 0900-2200, a
                // time before 0900 or after 2200 is blocked. For an overnight window such as
                // 1700-0300, only times after 0300 and before 1700 are blocked. Times equal to
                // either bound are allowed.
                if (Convert.ToInt32(FrmMain.v_R_OPEN_TIMEF) < Convert.ToInt32(FrmMain.v_R_OPEN_TIMEE))
                {
                    if (Convert.ToInt32(FrmMain.v_R_OPEN_TIMEF) > Convert.ToInt32(STRCURTIME))
                    {
                        MessageBox.Show("업무시간이 아닙니다\n업무시간: " + FrmMain.v_R_OPEN_TIMEF + "-" + FrmMain.v_R_OPEN_TIMEE);
                        db.Close();
                        return;
                    }
                    if (Convert.ToInt32(FrmMain.v_R_OPEN_TIMEE) < Convert.ToInt32(STRCURTIME))
                    {
                        MessageBox.Show("업무시간이 아닙니다\n업무시간: " + FrmMain.v_R_OPEN_TIMEF + "-" + FrmMain.v_R_OPEN_TIMEE);
                        db.Close();
                        return;
                    }
                }
                else
                {
                    if (Convert.ToInt32(STRCURTIME) < Convert.ToInt32(FrmMain.v_R_OPEN_TIMEF) && Convert.ToInt32(STRCURTIME) > Convert.ToInt32(FrmMain.v_R_OPEN_TIMEE))
                    {

                        MessageBox.Show("업무시간이 아닙니다\n업무시간: " + FrmMain.v_R_OPEN_TIMEF + "-" + FrmMain.v_R_OPEN_TIMEE);
                        db.Close();
                        return;
                    }
                }

                if (FrmMain.v_R_CONTRACT_CTD == "3")
                {
                    // For contract type "3", the contract end date and today are compared as
                    // yyyymmdd integers, so the end date itself still passes.
                    if (Convert.ToInt32(ds.Tables[0].Rows[0]["R_CONTRACT_DTEE"].ToString()) < Convert.ToInt32(ds.Tables[0].Rows[0]["todte"].ToString()))
                    {
                        MessageBox.Show("기간이 만료되었습니다. 계약갱신 후 사용하세요");
                        db.Close();
                        return;
                    }
                }

                if (FrmMain.v_R_CONTRACT_CTD == "2" || (FrmMain.v_R_CONTRACT_CTD == "4"))
                {
                    // Types "2" and "4" are blocked only when the remaining count is exactly "0".
                    // A negative remainder such as "-1" passes this check.
                    if (ds.Tables[0].Rows[0]["cnt"].ToString() == "0")
                    {
                        MessageBox.Show("사용가능 계약콜이 없습니다 계약갱신 후 사용하세요");
                        db.Close();
                        return;
                    }
                }
            }                
            // The connection is closed on every return path above before the popup is built.
            db.Close();

            // A limit of "0" turns this check off. Otherwise a balance strictly below the limit
            // blocks, and both strings are parsed with the current culture.
            if (FrmMain.v_CUSTOMER_LIMITAMT != "0" && Convert.ToDouble(FrmMain.v_cust_amt) < Convert.ToDouble(FrmMain.v_CUSTOMER_LIMITAMT))
            {
                MessageBox.Show("상점적립금이 한도금액 이하입니다. 한도금액(" + FrmMain.v_CUSTOMER_LIMITAMT + ")\n가상계좌에 입금하시고 사용하세요");
                return;
            }

             vF_STATUSNM = "";
            FrmOrderD frmb = new FrmOrderD();
            // Only the side effect on P_ORDERPOP_POS is used. frmb is not shown yet, so it is not
            // counted: with two order popups open, the new one goes to x = 10 + 20 + 20 = 50.
            this.FormIsExist_Order(frmb.GetType());                        
            frmb.Location = new Point(Common.order_global.P_ORDERPOP_POS, 10);
            frmb.p_seq = "";
            // An empty p_seq together with the new-order value of p_gbn opens the popup for a new
            // order, not an existing one.
            frmb.p_gbn = "신규";
            if (chkvoice.Checked == true)
            {
                frmb.p_chkvoice = "1";
            }
            else
            { frmb.p_chkvoice = ""; }
            //접수후 재호출
            frmb.FormSendEvent += new FrmOrderD.FormSendDataHandler(CallFunc);
            // Show(this) makes this form the owner while leaving both forms usable, because the
            // popup is not modal.
            frmb.Show(this);
        }

        private bool FormIsExist_Order(Type tp)
        {
            // The offset restarts at 10 on every call and grows by 20 for each open form of
            // exactly the given type. The method always returns false.
            Common.order_global.P_ORDERPOP_POS = 10;
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == tp)
                {
                    Common.order_global.P_ORDERPOP_POS = Common.order_global.P_ORDERPOP_POS + 20;
                }
            }
            return false;
        }


        /// <summary>
        /// Only an exact type match counts, so subclasses of tp are not found. The first match is
        /// brought to the front and true is returned.
        /// </summary>
        private bool FormIsExist(Type tp)
        {
            foreach (Form f in Application.OpenForms)
            {
                if (f.GetType() == tp)
                {
                    f.Activate();
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
