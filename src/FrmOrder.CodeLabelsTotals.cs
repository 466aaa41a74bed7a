/*
 * Supplies the order form with three helpers: a lookup that turns a group code plus a value code
 * into a display label, a query that fetches order and payment totals through a stored procedure
 * and writes them into a button's text, and a loader that appends comma-separated rows from a text
 * file beside the executable into an existing dataset table. Inq_total shares v_curhh with the
 * rest of the form: it fills it from the database clock only when it is empty or "0", then uses it
 * to pick the procedure mode. datasetimport needs datasetN_DELV_dong to already hold a table whose
 * columns match the file's fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management;
using System.Resources;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.IO;
using System.Security.Permissions;
using AxMULTICIDLib;
using System.Drawing.Imaging;

namespace CUSTPOS
{
    public partial class FrmOrder : System.Windows.Forms.Form
    {
        #region Functions.
        /// <summary>
        /// Every if is tested separately, but the group codes are distinct and the values within a
        /// group are distinct, so at most one assignment fires. An unknown group, an unknown value
        /// or a null argument returns "". Matching is exact string equality, so "1" and "01"
        /// differ: for example ("024","03") gives 오토바이, but ("009","01") gives "" because that
        /// group uses single digits.
        /// </summary>
        public string Fn_condenm(string code, string data)
        {
            string condenm = "";

            if (code == "req")  //배송요청
            {
                if (data == "01") { condenm = "즉"; }
                if (data == "02") { condenm = "5"; }
                if (data == "03") { condenm = "10"; }
                if (data == "04") { condenm = "15"; }
                if (data == "05") { condenm = "20"; }
                if (data == "06") { condenm = "25"; }
                if (data == "07") { condenm = "30"; }
                if (data == "08") { condenm = "35"; }
                if (data == "09") { condenm = "40"; }
                if (data == "10") { condenm = "45"; }
                if (data == "11") { condenm = "50"; }
                if (data == "12") { condenm = "55"; }
                if (data == "13") { condenm = "60"; }
            }
            if (code == "009")  //접수구분 
            {
                if (data == "1") { condenm = "전화"; }
                if (data == "2") { condenm = "인터넷"; }
                if (data == "3") { condenm = "인터콜"; }
                if (data == "4") { condenm = "모바일"; }
                if (data == "5") { condenm = "방문접수"; }
                if (data == "6") { condenm = "CS"; }
                if (data == "7") { condenm = "포스"; }
            }
            if (code == "020")   //배송구분
            {
                if (data == "00") { condenm = "구분"; }
                if (data == "01") { condenm = "급송"; }
                if (data == "02") { condenm = "할증"; }
                if (data == "03") { condenm = "과적"; }
                if (data == "04") { condenm = "야간"; }
                if (data == "05") { condenm = "조조"; }
                if (data == "06") { condenm = "심야"; }
                if (data == "07") { condenm = "휴일"; }
                if (data == "08") { condenm = "택배"; }
                if (data == "09") { condenm = "당배"; }
                if (data == "10") { condenm = "펑크"; }
            }
            if (code == "023")//화물구분
            {
                if (data == "1") { condenm = "편도"; }
                if (data == "2") { condenm = "찾아오기"; }
                if (data == "3") { condenm = "외부"; }
                if (data == "4") { condenm = "왕복"; }
                if (data == "5") { condenm = "경유"; }
            }
            if (code == "024")   //차종
            {
                if (data == "01") { condenm = "퀵낭"; }
                if (data == "02") { condenm = "지하철"; }
                if (data == "03") { condenm = "오토바이"; }
                if (data == "04") { condenm = "다마스"; }
                if (data == "05") { condenm = "라보"; }
                if (data == "06") { condenm = "3밴"; }
                if (data == "07") { condenm = "6밴"; }
                if (data == "08") { condenm = "1톤"; }
                if (data == "09") { condenm = "1.4톤"; }
                if (data == "10") { condenm = "2.5톤"; }
                if (data == "11") { condenm = "3.5톤"; }
                if (data == "12") { condenm = "5톤"; }
                if (data == "13") { condenm = "8톤"; }
                if (data == "14") { condenm = "11톤"; }
                if (data == "15") { condenm = "백화점"; }
                if (data == "16") { condenm = "심부름"; }
                if (data == "17") { condenm = "대리"; }
                if (data == "18") { condenm = "승용차"; }
                if (data == "19") { condenm = "배달대행"; }
                if (data == "20") { condenm = "자체배달"; }
            }
            if (code == "025")   //물품종류
            {
                if (data == "01") { condenm = "서류"; }
                if (data == "02") { condenm = "1kg미만"; }
                if (data == "03") { condenm = "쇼핑백"; }
                if (data == "04") { condenm = "소박스"; }
                if (data == "05") { condenm = "중박스"; }
                if (data == "06") { condenm = "핸드폰"; }
                if (data == "07") { condenm = "케익"; }
                if (data == "08") { condenm = "꽃"; }
                if (data == "09") { condenm = "떡"; }
                if (data == "10") { condenm = "의류"; }
                if (data == "11") { condenm = "통닭"; }
                if (data == "12") { condenm = "피자"; }
                if (data == "13") { condenm = "족발"; }
                if (data == "14") { condenm = "화분"; }
                if (data == "15") { condenm = "푸드"; }
            }
            if (code == "008")   //지불구분
            {
                if (data == "1") { condenm = "현금"; }
                if (data == "2") { condenm = "신용"; }
                if (data == "3") { condenm = "카드"; }
                if (data == "4") { condenm = "송금"; }
                if (data == "5") { condenm = "착불"; }
                if (data == "6") { condenm = "캐시"; }
                if (data == "7") { condenm = "선결제"; }
            }
            // This group repeats the labels of group 024 for codes 04 to 14 and adds 00. Codes 01
            // to 03 and 15 to 20 have no label here, so ("019","03") returns "".
            if (code == "019")   //차량종류
            {
                if (data == "00") { condenm = "차종"; }
                if (data == "04") { condenm = "다마스"; }
                if (data == "05") { condenm = "라보"; }
                if (data == "06") { condenm = "3밴"; }
                if (data == "07") { condenm = "6밴"; }
                if (data == "08") { condenm = "1톤"; }
                if (data == "09") { condenm = "1.4톤"; }
                if (data == "10") { condenm = "2.5톤"; }
                if (data == "11") { condenm = "3.5톤"; }
                if (data == "12") { condenm = "5톤"; }
                if (data == "13") { condenm = "8톤"; }
                if (data == "14") { condenm = "11톤"; }
            }
            // The labels in this group are numbers with thousands separators, returned as text. A
            // caller that needs a numeric value must parse them and remove the commas first.
            if (code == "018")//배송거리
            {
                if (data == "01") { condenm = "3,300"; }
                if (data == "02") { condenm = "5,500"; }
                if (data == "03") { condenm = "8,800"; }
                if (data == "04") { condenm = "13,200"; }
                if (data == "05") { condenm = "22,000"; }
                if (data == "06") { condenm = "27,500"; }
            }
            if (code == "022")//오더상태. 
            {
                if (data == "00") { condenm = "대기"; }
                if (data == "01") { condenm = "접수"; }
                if (data == "02") { condenm = "공유"; }
                if (data == "03") { condenm = "오더배차"; }
                if (data == "04") { condenm = "오더픽업"; }
                if (data == "05") { condenm = "집하확인"; }
                if (data == "06") { condenm = "집하-지점도착"; }
                if (data == "07") { condenm = "집하-간선확인"; }
                if (data == "08") { condenm = "직권배송"; }
                if (data == "09") { condenm = "셔틀확인"; }
                if (data == "10") { condenm = "광역셔틀"; }
                if (data == "11") { condenm = "배송-지사도착"; }
                if (data == "12") { condenm = "배송-간선확인"; }
                if (data == "13") { condenm = "배송-지점도착"; }
                if (data == "14") { condenm = "배송확인"; }
                if (data == "15") { condenm = "배송픽업"; }
                if (data == "16") { condenm = "배송완료"; }
                if (data == "17") { condenm = "예약"; }
                if (data == "18") { condenm = "취소"; }
                if (data == "19") { condenm = "문의"; }
                if (data == "20") { condenm = "콜패스"; }
            }
            return condenm;
        }

        /// <summary>
        /// Opens a DBCONN and reads the current hour if none is cached. It then runs
        /// pr_pos_Inq_total in one of three modes and rebuilds button3.Text from the result
        /// columns.
        /// </summary>
        private void Inq_total()
        {
            //메인 창 쿼리
            DBCONN dbconn = new DBCONN();
            dbconn.Open();
            string sqlString;

            // Once v_curhh holds a nonzero hour, this method does not refresh it, so later calls
            // keep using the same hour for the mode choice.
            if (v_curhh == "0" || v_curhh == "")
            {
                // Style 108 formats the time as hh:mi:ss. Removing the colons gives hhmmss, and
                // the substring keeps the two hour digits, for example 14:05:33 becomes "140533",
                // which becomes "14". The hour comes from the database server's clock, not the
                // local machine.
                sqlString = " select  substring(Replace(Convert(varchar(8),Getdate(),108),':',''),1,2) as curhh";
                DataSet datasetN_curhh = dbconn.GetDataSet(sqlString);
                // If no row comes back, v_curhh stays empty. Convert.ToInt32 would then throw a
                // FormatException in the else branch below, so that path requires a nonempty
                // numeric hour.
                if (datasetN_curhh.Tables[0].Rows.Count > 0) { v_curhh = datasetN_curhh.Tables[0].Rows[0]["curhh"].ToString(); }
            }

            // Doubling single quotes keeps the value inside its quoted SQL literal. The ?? turns a
            // null result into "", so the procedure receives an empty string.
            string seq = (Convert.ToString(FrmMain.v_SEQ) ?? "").Replace("'", "''");

            sqlString = "";
            // When checkBox8 is checked, mode '3' runs with the two date pickers as bounds, each
            // formatted as eight digits. Because these hold only digits, they need no quote
            // escaping.
            if (checkBox8.Checked == true)
            {
                sqlString = sqlString + " exec [dbo].[pr_pos_Inq_total] '" + seq + "','3','"+T_REGDTE.Value.ToString("yyyyMMdd")+ "','" + T_REGDTE1.Value.ToString("yyyyMMdd") + "' ";
            }
            else
            {
                // Otherwise the hour picks the mode. Hours 7 to 23 give '1', and hours 0 to 6 give
                // '2'. For example, "06" fails the > 6 test and gives '2', while "07" gives '1'.
                if (Convert.ToInt32(v_curhh) < 24 && Convert.ToInt32(v_curhh) > 6)
                {
                    sqlString = sqlString + " exec [dbo].[pr_pos_Inq_total] '" + seq + "','1' ";
                }
                else
                {
                    sqlString = sqlString + " exec [dbo].[pr_pos_Inq_total] '" + seq + "','2' ";
                }
            }
            DataSet dataset = dbconn.GetDataSet(sqlString);
            if (dataset.Tables[0].Rows.Count > 0)
            {
                // The first assignment in each pass replaces button3.Text outright. With several
                // rows, only the last row's totals stay visible.
                for (int i = 0; i < dataset.Tables[0].Rows.Count; i++)
                {
                    button3.Text = "전체:" + dataset.Tables[0].Rows[i]["cnt1"].ToString() + "건";
                    button3.Text += " 현금:" + dataset.Tables[0].Rows[i]["cnt2"].ToString() + "건";
                    button3.Text += " 카드:" + dataset.Tables[0].Rows[i]["cnt3"].ToString() + "건";
                    button3.Text += " 선결제:" + dataset.Tables[0].Rows[i]["cnt4"].ToString() + "건";
                    button3.Text += " 취소:" + dataset.Tables[0].Rows[i]["cnt5"].ToString() + "건";
                    // The line break splits the button text into a line of counts followed by a
                    // line of amounts.
                    button3.Text += " 예약:" + dataset.Tables[0].Rows[i]["cnt6"].ToString() + "건" + Environment.NewLine;
                    // Each amount column must hold integer text within the Int32 range. DBNull
                    // (which gives empty text) or a decimal such as "1.5" throws a
                    // FormatException. The format "{0:#,###}" groups thousands, so 1234567 becomes
                    // "1,234,567", but zero prints as nothing because # placeholders print no
                    // digit for zero.
                    button3.Text += " 음식금액:" + string.Format("{0:#,###}", Convert.ToInt32(dataset.Tables[0].Rows[i]["cnt8"].ToString())) + "원";
                    button3.Text += " 배달비:" + string.Format("{0:#,###}", Convert.ToInt32(dataset.Tables[0].Rows[i]["cnt9"].ToString())) + "원";
                    button3.Text += ":" + string.Format("{0:#,###}", Convert.ToInt32(dataset.Tables[0].Rows[i]["cnt10"].ToString())) + "건";
                    button3.Text += " 현금결제액:" + string.Format("{0:#,###}", Convert.ToInt32(dataset.Tables[0].Rows[i]["cnt5amt"].ToString())) + "원";
                    button3.Text += " 선결제액:" + string.Format("{0:#,###}", Convert.ToInt32(dataset.Tables[0].Rows[i]["cnt4amt"].ToString())) + "원";
                    button3.Text += " 카드결제액:" + string.Format("{0:#,###}", Convert.ToInt32(dataset.Tables[0].Rows[i]["cardamt"].ToString())) + "원";
                    button3.Text += " /자체:" + dataset.Tables[0].Rows[i]["cnt7"].ToString() + "건";


                }
            }
            dbconn.Close();
        }
        #endregion Functions.

        private void imgCalendar_Click(object sender, EventArgs e)
        {
            // Opens the image's ContextMenu at (10, 20) relative to the image's top-left corner. A
            // ContextMenu must be assigned to the image first.
            imgCalendar.ContextMenu.Show(imgCalendar, new Point(10, 20));
        }

        private void datasetimport()
        {
            try
            {
                String filePath_N = System.AppDomain.CurrentDomain.BaseDirectory + "datasetN_DELV_dong.txt";

                // When the file is absent, nothing happens and the dataset keeps its current rows.
                if (File.Exists(filePath_N))
                {
                   string separatorCommas = ",";

                    // Read all data.
                    StreamReader readerAll = new StreamReader(filePath_N);
                    string allText = readerAll.ReadToEnd();
                    readerAll.Close();

                    // Split the file at its line ends (\r\n, \r or \n), which gives us all the rows
                    // in the file; blank lines give no row.
                    string[] lines = allText.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

                    // Loop on each line.
                    foreach (string line in lines)
                    {
                        // Split the line using comma as the separator, thne add it to the dataset.
                        string[] rows = line.Split(separatorCommas.ToCharArray());

                        // Rows.Add(object[]) fills the columns in order. A line with more fields
                        // than the table has columns throws an exception, while a shorter line
                        // leaves the remaining columns at their defaults. Fields are not trimmed
                        // and quoted commas are not handled. Each call appends, so importing twice
                        // duplicates every row.
                        datasetN_DELV_dong.Tables[0].Rows.Add(rows);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a read error, a missing table or a field count mismatch,
                // shows the full exception text and ends the import. Rows added before the failing
                // line stay in the table.
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
        }
    }
}
