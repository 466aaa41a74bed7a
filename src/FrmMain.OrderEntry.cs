/*
 * Order-entry logic for the main form. Code lookups turn stored codes into display labels, four
 * methods play alert sounds, and Inq_total counts today's orders for the shop. The grid, cancel,
 * reset, map and keypad handlers move order data between dataGridView1, the entry fields and the
 * N_ORDER table. dataGridView1_CellClick fills the entry fields and sets T_SEQ to the selected
 * order's id, or clears it for status-16 and "취소" rows. button5_Click_1 cancels only when T_SEQ is
 * set, and it writes status '18', the value Inq_total counts as cancelled and the grid click
 * skips.
 */
#region USING ===========================================================================================
using System;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices.Expando;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Net.Mail;
using System.Net.Sockets;
using System.Management;

#endregion

namespace CUSTPOS
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Maps a code group and a code value to a display label by plain string comparison. Each
        /// group is a separate if, so an unknown group, or a value not listed in its group, falls
        /// through and returns the empty string; a null argument also returns "". Example:
        /// Fn_condenm("022", "18") returns "취소", the label for the status button5_Click_1 writes on
        /// cancel, while Fn_condenm("022", "18 ") with a trailing space returns "".
        /// </summary>
        public string Fn_condenm(string code, string data)
        {
            // Starts empty so that every unmatched case returns "" rather than null.
            string rtnval = "";

            // Group "req" uses the same "01" to "07" codes that dataGridView1_CellClick maps onto
            // R_TIME1 to R_TIME7.
            if (code == "req")
            {
                if (data == "01") {rtnval = "즉";}
                if (data == "02") {rtnval = "5";}
                if (data == "03") {rtnval = "10";}
                if (data == "04") {rtnval = "15";}
                if (data == "05") {rtnval = "20";}
                if (data == "06") {rtnval = "25";}
                if (data == "07") {rtnval = "30";}
            }

            // Groups "009", "023" and "008" use single-digit values, while the other groups use
            // two-digit zero-padded ones, so "1" and "01" are not interchangeable and the wrong
            // width returns "".
            if (code == "009")
            {
                if (data == "1") {rtnval = "전화";}
                if (data == "2") {rtnval = "인터넷";}
                if (data == "3") {rtnval = "인터콜";}
                if (data == "4") {rtnval = "모바일";}
                if (data == "5") {rtnval = "방문접수";}
                if (data == "6") {rtnval = "CS";}
                if (data == "7") {rtnval = "포스";}
            }

            // In this group and in "019", "00" maps to a heading-like label and not to an ordinary
            // entry.
            if (code == "020")
            {
                if (data == "00") {rtnval = "구분";}
                if (data == "01") {rtnval = "급송";}
                if (data == "02") {rtnval = "할증";}
                if (data == "03") {rtnval = "과적";}
                if (data == "04") {rtnval = "야간";}
                if (data == "05") {rtnval = "조조";}
                if (data == "06") {rtnval = "심야";}
                if (data == "07") {rtnval = "휴일";}
                if (data == "08") {rtnval = "택배";}
                if (data == "09") {rtnval = "당배";}
                if (data == "10") {rtnval = "펑크";}
            }

            if (code == "023")
            {
                if (data == "1") {rtnval = "편도";}
                if (data == "2") {rtnval = "찾아오기";}
                if (data == "3") {rtnval = "외부";}
                if (data == "4") {rtnval = "왕복";}
                if (data == "5") {rtnval = "경유";}
            }

            if (code == "024")
            {
                if (data == "01") {rtnval = "(주)샘플상사";}
                if (data == "02") {rtnval = "지하철";}
                if (data == "03") {rtnval = "오토바이";}
                if (data == "04") {rtnval = "다마스";}
                if (data == "05") {rtnval = "라보";}
                if (data == "06") {rtnval = "3밴";}
                if (data == "07") {rtnval = "6밴";}
                if (data == "08") {rtnval = "1톤";}
                if (data == "09") {rtnval = "1.4톤";}
                if (data == "10") {rtnval = "2.5톤";}
                if (data == "11") {rtnval = "3.5톤";}
                if (data == "12") {rtnval = "5톤";}
                if (data == "13") {rtnval = "8톤";}
                if (data == "14") {rtnval = "11톤";}
                if (data == "15") {rtnval = "백화점";}
                if (data == "16") {rtnval = "심부름";}
                if (data == "17") {rtnval = "대리";}
                if (data == "18") {rtnval = "승용차";}
                if (data == "19") {rtnval = "배달대행";}
                if (data == "20") {rtnval = "자체배달";}
            }

            if (code == "025")
            {
                if (data == "01") {rtnval = "서류";}
                if (data == "02") {rtnval = "1kg미만";}
                if (data == "03") {rtnval = "쇼핑백";}
                if (data == "04") {rtnval = "소박스";}
                if (data == "05") {rtnval = "중박스";}
                if (data == "06") {rtnval = "핸드폰";}
                if (data == "07") {rtnval = "케익";}
                if (data == "08") {rtnval = "꽃";}
                if (data == "09") {rtnval = "떡";}
                if (data == "10") {rtnval = "의류";}
                if (data == "11") {rtnval = "통닭";}
                if (data == "12") {rtnval = "피자";}
                if (data == "13") {rtnval = "족발";}
                if (data == "14") {rtnval = "화분";}
                if (data == "15") {rtnval = "푸드";}
            }

            if (code == "008")
            {
                if (data == "1") {rtnval = "현금";}
                if (data == "2") {rtnval = "신용";}
                if (data == "3") {rtnval = "카드";}
                if (data == "4") {rtnval = "송금";}
                if (data == "5") {rtnval = "착불";}
                if (data == "6") {rtnval = "캐시";}
                if (data == "7") {rtnval = "선결제";}
            }

            // Group "019" repeats the "04" to "14" entries of group "024" and adds "00"; it has no
            // "01" to "03", so those values return "".
            if (code == "019")
            {
                if (data == "00") {rtnval = "차종";}
                if (data == "04") {rtnval = "다마스";}
                if (data == "05") {rtnval = "라보";}
                if (data == "06") {rtnval = "3밴";}
                if (data == "07") {rtnval = "6밴";}
                if (data == "08") {rtnval = "1톤";}
                if (data == "09") {rtnval = "1.4톤";}
                if (data == "10") {rtnval = "2.5톤";}
                if (data == "11") {rtnval = "3.5톤";}
                if (data == "12") {rtnval = "5톤";}
                if (data == "13") {rtnval = "8톤";}
                if (data == "14") {rtnval = "11톤";}
            }

            // Amounts come back as text that already has thousands separators, for example
            // "3,300". A caller that needs a number must strip the commas before parsing.
            if (code == "018")
            {
                if (data == "01") {rtnval = "3,300";}
                if (data == "02") {rtnval = "5,500";}
                if (data == "03") {rtnval = "8,800";}
                if (data == "04") {rtnval = "13,200";}
                if (data == "05") {rtnval = "22,000";}
                if (data == "06") {rtnval = "27,500";}
            }

            // Status group. "18" is the value the cancel handler writes and Inq_total counts
            // separately, "04" is the status that blocks a cancel, and "16" is the status
            // dataGridView1_CellClick treats as closed.
            if (code == "022")
            {
                if (data == "00") {rtnval = "대기";}
                if (data == "01") {rtnval = "접수";}
                if (data == "02") {rtnval = "공유";}
                if (data == "03") {rtnval = "오더배차";}
                if (data == "04") {rtnval = "오더픽업";}
                if (data == "05") {rtnval = "집하확인";}
                if (data == "06") {rtnval = "집하-지점도착";}
                if (data == "07") {rtnval = "집하-간선확인";}
                if (data == "08") {rtnval = "직권배송";}
                if (data == "09") {rtnval = "셔틀확인";}
                if (data == "10") {rtnval = "광역셔틀";}
                if (data == "11") {rtnval = "배송-지사도착";}
                if (data == "12") {rtnval = "배송-간선확인";}
                if (data == "13") {rtnval = "배송-지점도착";}
                if (data == "14") {rtnval = "배송확인";}
                if (data == "15") {rtnval = "배송픽업";}
                if (data == "16") {rtnval = "배송완료";}
                if (data == "17") {rtnval = "예약";}
                if (data == "18") {rtnval = "취소";}
                if (data == "19") {rtnval = "문의";}
                if (data == "20") {rtnval = "콜패스";}
            }

            return rtnval;

        }
        //배차벨
        public void orderbell()
        {
            // A new SoundPlayer is built on every call from a relative file name, so the wav is
            // looked up from the process's current directory. Play returns without waiting for the
            // sound to end.
            System.Media.SoundPlayer a_Sound = new System.Media.SoundPlayer("배차.wav");
            a_Sound.Play();
        }

        //완료벨
        public void orderbell1()
        {
            // Same pattern as orderbell, with its own wav file.
            System.Media.SoundPlayer a_Sound = new System.Media.SoundPlayer("완료.wav");
            a_Sound.Play();
        }

        //배차취소벨
        public void orderbell2()
        {
            System.Media.SoundPlayer a_Sound = new System.Media.SoundPlayer("배차취소.wav");
            a_Sound.Play();
        }

        //등록된 고객이 아닙니다.
        public void orderbell3()
        {
            System.Media.SoundPlayer a_Sound = new System.Media.SoundPlayer("등록고객아님.wav");
            a_Sound.Play();
        }


        /// <summary>
        /// Writes five order counts to t1 to t5 for the shop identified by v_BRAN_CD and v_SEQ,
        /// limited to today and to the opening window in v_R_OPEN_TIMEF and v_R_OPEN_TIMEE. Each
        /// count is followed by the 건 suffix.
        /// </summary>
        private void Inq_total()
        {
            DBCONN dbcon = new DBCONN();
            dbcon.Open();
            string a_Query = "";
            a_Query = " Select  ";
            a_Query = a_Query + "  sum(1)  as cnt1    ";
            // cnt2 to cnt4 count only orders whose status is not '18', split by F_ETC4 values 1, 3
            // and 7. These are the same values that check R_PAY1 to R_PAY3 in
            // dataGridView1_CellClick. cnt5 counts the '18' orders and cnt1 counts every matching
            // row.
            a_Query = a_Query + "  ,sum(case when a.f_status != '18' and a.F_ETC4 = '1' then 1 else 0 end) as cnt2    ";
            a_Query = a_Query + "  ,sum(case when a.f_status != '18' and a.F_ETC4 = '3' then 1 else 0 end) as cnt3    ";
            a_Query = a_Query + "  ,sum(case when a.f_status != '18' and a.F_ETC4 = '7' then 1 else 0 end) as cnt4    ";
            a_Query = a_Query + "  ,sum(case when a.f_status = '18' then 1 else 0 end) as cnt5    ";
            // with(nolock) reads without waiting on locks held by other sessions, so the counts
            // can include rows that another session has not yet committed.
            a_Query = a_Query + " from N_ORDER a with(nolock) ";
            a_Query = a_Query + " where a.F_BRAN_CD = '" + QuoteSqlValue(v_BRAN_CD) + "' and a.F_CUSTOMER_SEQ = '" + QuoteSqlValue(v_SEQ) + "' ";

            // The open and close times are compared as integers, so both must be numeric strings;
            // non-numeric text makes Convert.ToInt32 throw before any query runs. Example: "0900"
            // and "2200" give 900 < 2200 and take this branch, while "2200" and "0600" take the
            // else branch.
            if (Convert.ToInt32(v_R_OPEN_TIMEF) < Convert.ToInt32(v_R_OPEN_TIMEE))
            {
                a_Query = a_Query + "    and f_order_dte = convert(varchar,getdate(),112) ";
                // Server time becomes HHMM text. Style 114 gives hh:mi:ss:mmm, the colons are
                // removed, and substring from 0 with length 5 keeps four characters because SQL
                // Server counts position 0 as one before the first character. Example:
                // 14:05:30:123 becomes "1405". The bounds are compared as text, so they must be
                // zero-padded to four digits, like "0900".
                a_Query = a_Query + "    and substring(replace(convert(varchar,getdate(),114),':',''),0,5) between '" + v_R_OPEN_TIMEF + "' and '" + v_R_OPEN_TIMEE + "' ";
            }
            else
            {
                // Used when the open time is not before the close time. It matches today's orders
                // whose current time is after the open time, or before both the close and the open
                // time; style 112 gives today's date as yyyymmdd for the f_order_dte match.
                a_Query = a_Query + "    and ((f_order_dte = convert(varchar,getdate(),112) and substring(replace(convert(varchar,getdate(),114),':',''),0,5) > '" + v_R_OPEN_TIMEF + "')  ";
                a_Query = a_Query + "    or ((f_order_dte = convert(varchar,getdate(),112) and substring(replace(convert(varchar,getdate(),114),':',''),0,5) < '" + v_R_OPEN_TIMEE + "') and (f_order_dte = convert(varchar,getdate(),112) and substring(replace(convert(varchar,getdate(),114),':',''),0,5) < '" + v_R_OPEN_TIMEF + "')))  ";
            }
            
            DataSet ds = dbcon.GetDataSet(a_Query);
            int cnt;
            cnt = 0;

            // An aggregate query with no GROUP BY returns one row even when nothing matches. The
            // sums are then NULL, ToString gives "", and each label shows only the suffix.
            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    t1.Text = ds.Tables[0].Rows[i]["cnt1"].ToString() + "건";
                    t2.Text = ds.Tables[0].Rows[i]["cnt2"].ToString() + "건";
                    t3.Text = ds.Tables[0].Rows[i]["cnt3"].ToString() + "건";
                    t4.Text = ds.Tables[0].Rows[i]["cnt4"].ToString() + "건";
                    t5.Text = ds.Tables[0].Rows[i]["cnt5"].ToString() + "건";
                }
            }

            dbcon.Close();
        }

        /// <summary>
        /// Loads the current grid row into the entry form. Every column named below must exist in
        /// dataGridView1, or the indexer throws. The v_F_SEQ and v_F_BRAN_CD locals hold this
        /// order's values, not the shop's v_SEQ and v_BRAN_CD that Inq_total and the cancel
        /// handler use.
        /// </summary>
        void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid exits early; every read below goes through CurrentRow.
            if (dataGridView1.Rows.Count == 0)
            { return; }

            string v_F_SEQ = dataGridView1.CurrentRow.Cells["F_SEQ"].Value.ToString();
            string v_STATUS = dataGridView1.CurrentRow.Cells["F_STATUS"].Value.ToString();

            // Cancelled rows are ignored entirely, so the form keeps whatever it showed before the
            // click.
            if (v_STATUS == "18")
            {
                return; 
            }
            string v_STATUSNM = dataGridView1.CurrentRow.Cells["F_STATUSNM"].Value.ToString();
            string v_F_BRAN_CD = dataGridView1.CurrentRow.Cells["F_BRAN_CD"].Value.ToString();
            string v_F_ORDER_DTE = dataGridView1.CurrentRow.Cells["F_ORDER_DTE"].Value.ToString();
            string v_F_ORDER_TIME = dataGridView1.CurrentRow.Cells["F_ORDER_TIME"].Value.ToString();
            string v_F_DAY_SEQ = dataGridView1.CurrentRow.Cells["F_DAY_SEQ"].Value.ToString();
            
            string v_F_CUSTOMER_SEQ = dataGridView1.CurrentRow.Cells["F_CUSTOMER_SEQ"].Value.ToString();
            string v_F_CUST_COMPNM = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM"].Value.ToString();
            string v_F_CUST_PRS = dataGridView1.CurrentRow.Cells["F_CUST_PRS"].Value.ToString();
            string v_F_CUST_HPNO = dataGridView1.CurrentRow.Cells["F_CUST_HPNO"].Value.ToString();
            string v_F_CUST_DEPT = dataGridView1.CurrentRow.Cells["F_CUST_DEPT"].Value.ToString();
            string v_F_CUST_TELNO = dataGridView1.CurrentRow.Cells["F_CUST_TELNO"].Value.ToString();
            string v_F_CUST_ADDRDONG = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONG"].Value.ToString();
            string v_F_CUST_ADDRDONGNM = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM"].Value.ToString();
            string v_F_CUST_POSTNO = dataGridView1.CurrentRow.Cells["F_CUST_POSTNO"].Value.ToString();
            string v_F_CUST_ADDR = dataGridView1.CurrentRow.Cells["F_CUST_ADDR"].Value.ToString();
            string v_F_CUST_ADDR_DETAIL = dataGridView1.CurrentRow.Cells["F_CUST_ADDR_DETAIL"].Value.ToString();

            string v_F_CUST_COMPNM1 = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM1"].Value.ToString();
            string v_F_CUST_PRS1 = dataGridView1.CurrentRow.Cells["F_CUST_PRS1"].Value.ToString();
            string v_F_CUST_HPNO1 = dataGridView1.CurrentRow.Cells["F_CUST_HPNO1"].Value.ToString();
            string v_F_CUST_DEPT1 = dataGridView1.CurrentRow.Cells["F_CUST_DEPT1"].Value.ToString();
            string v_F_CUST_TELNO1 = dataGridView1.CurrentRow.Cells["F_CUST_TELNO1"].Value.ToString();
            string v_F_CUST_ADDRDONG1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONG1"].Value.ToString();
            string v_F_CUST_ADDRDONGNM1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM1"].Value.ToString();
            string v_F_CUST_POSTNO1 = dataGridView1.CurrentRow.Cells["F_CUST_POSTNO1"].Value.ToString();
            string v_F_CUST_ADDR1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDR1"].Value.ToString();
            string v_F_CUST_ADDR1_DETAIL = dataGridView1.CurrentRow.Cells["F_CUST_ADDR1_DETAIL"].Value.ToString();

            string v_F_CUST_COMPNM2 = dataGridView1.CurrentRow.Cells["F_CUST_COMPNM2"].Value.ToString();
            string v_F_CUST_PRS2 = dataGridView1.CurrentRow.Cells["F_CUST_PRS2"].Value.ToString();
            string v_F_CUST_HPNO2 = dataGridView1.CurrentRow.Cells["F_CUST_HPNO2"].Value.ToString();
            string v_F_CUST_DEPT2 = dataGridView1.CurrentRow.Cells["F_CUST_DEPT2"].Value.ToString();
            string v_F_CUST_TELNO2 = dataGridView1.CurrentRow.Cells["F_CUST_TELNO2"].Value.ToString();
            string v_F_CUST_ADDRDONG2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONG2"].Value.ToString();
            string v_F_CUST_ADDRDONGNM2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM2"].Value.ToString();
            string v_F_CUST_POSTNO2 = dataGridView1.CurrentRow.Cells["F_CUST_POSTNO2"].Value.ToString();
            string v_F_CUST_ADDR2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDR2"].Value.ToString();
            string v_F_CUST_ADDR2_DETAIL = dataGridView1.CurrentRow.Cells["F_CUST_ADDR2_DETAIL"].Value.ToString();
            
            string v_F_ORDER_TONGB = dataGridView1.CurrentRow.Cells["F_ORDER_TONGB"].Value.ToString();
            string v_F_ORDER_TONGBNM = dataGridView1.CurrentRow.Cells["F_ORDER_TONGBNM"].Value.ToString();
            string v_F_ORDER_DELV = dataGridView1.CurrentRow.Cells["F_ORDER_DELV"].Value.ToString();
            string v_F_ORDER_DELVNM = dataGridView1.CurrentRow.Cells["F_ORDER_DELVNM"].Value.ToString();
            string v_F_ORDER_FEETYPE = dataGridView1.CurrentRow.Cells["F_ORDER_FEETYPE"].Value.ToString();
            string v_F_ORDER_FEETYPENM = dataGridView1.CurrentRow.Cells["F_ORDER_FEETYPENM"].Value.ToString();
            string v_F_ORDER_FEE = dataGridView1.CurrentRow.Cells["F_ORDER_FEE"].Value.ToString();
            string v_F_KISA_FEE = dataGridView1.CurrentRow.Cells["F_KISA_FEE"].Value.ToString();
            string v_F_ORDER_RATE = dataGridView1.CurrentRow.Cells["F_ORDER_RATE"].Value.ToString();
            string v_F_ORDER_ADDFEE = dataGridView1.CurrentRow.Cells["F_ORDER_ADDFEE"].Value.ToString();
            string v_F_ORDER_TFEE = dataGridView1.CurrentRow.Cells["F_ORDER_TFEE"].Value.ToString();
            string v_F_ORDER_DISFEE = dataGridView1.CurrentRow.Cells["F_ORDER_DISFEE"].Value.ToString();
            string v_F_ORDER_CARDFEE = dataGridView1.CurrentRow.Cells["F_ORDER_CARDFEE"].Value.ToString();
            string v_F_ORDER_TOTFEE = dataGridView1.CurrentRow.Cells["F_ORDER_TOTFEE"].Value.ToString();
            string v_F_ORDER_BIGO = dataGridView1.CurrentRow.Cells["F_ORDER_BIGO"].Value.ToString();
            string v_F_KISA_SEQ = dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
            string v_F_KISA_NM = dataGridView1.CurrentRow.Cells["F_KISA_NM"].Value.ToString();
            string v_F_KISA_GROUPCD = dataGridView1.CurrentRow.Cells["F_KISA_GROUPCD"].Value.ToString();
            string v_F_KISA_GROUPCDNM = dataGridView1.CurrentRow.Cells["F_KISA_GROUPCDNM"].Value.ToString();
            string v_F_ORDER_BARCODE = dataGridView1.CurrentRow.Cells["F_ORDER_BARCODE"].Value.ToString();
            string v_F_ORDER_RSVCHK = dataGridView1.CurrentRow.Cells["F_ORDER_RSVCHK"].Value.ToString();
            string v_F_ORDER_RSVDTE = dataGridView1.CurrentRow.Cells["F_ORDER_RSVDTE"].Value.ToString();
            string v_F_ORDER_RSVTIME = dataGridView1.CurrentRow.Cells["F_ORDER_RSVTIME"].Value.ToString();
            string v_F_ORDER_RSVMINUTE = dataGridView1.CurrentRow.Cells["F_ORDER_RSVMINUTE"].Value.ToString();
            string v_F_ETC1 = dataGridView1.CurrentRow.Cells["F_ETC1"].Value.ToString();
            string v_F_ETC2 = dataGridView1.CurrentRow.Cells["F_ETC2"].Value.ToString();
            string v_F_ETC3 = dataGridView1.CurrentRow.Cells["F_ETC3"].Value.ToString();
            string v_F_ETC4 = dataGridView1.CurrentRow.Cells["F_ETC4"].Value.ToString();
            string v_F_RECV_SEQ = dataGridView1.CurrentRow.Cells["F_RECV_SEQ"].Value.ToString();
            string v_F_RECV_SEQNM = dataGridView1.CurrentRow.Cells["F_RECV_SEQNM"].Value.ToString();
            string v_F_REGDTE = dataGridView1.CurrentRow.Cells["F_REGDTE"].Value.ToString();

            string v_F_CUSTOMER_SEQ1 = dataGridView1.CurrentRow.Cells["F_CUSTOMER_SEQ1"].Value.ToString();
            string v_F_CUSTOMER_SEQ2 = dataGridView1.CurrentRow.Cells["F_CUSTOMER_SEQ2"].Value.ToString();
            string v_F_KISA_JOBGBNM = dataGridView1.CurrentRow.Cells["F_KISA_JOBGBNM"].Value.ToString();

            string v_F_CUST_ADDRDONGNM_O = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM_O"].Value.ToString();
            string v_F_CUST_ADDRDONGNM_O1 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM_O1"].Value.ToString();
            string v_F_CUST_ADDRDONGNM_O2 = dataGridView1.CurrentRow.Cells["F_CUST_ADDRDONGNM_O2"].Value.ToString();
            string v_F_FOOD_AMT = dataGridView1.CurrentRow.Cells["F_FOOD_AMT"].Value.ToString();
            string v_F_REQ_TIME = dataGridView1.CurrentRow.Cells["F_REQ_TIME"].Value.ToString();
            string v_F_DELV_GBN = dataGridView1.CurrentRow.Cells["F_DELV_GBN"].Value.ToString();
            string v_F_CUST_B_GBN = dataGridView1.CurrentRow.Cells["F_CUST_B_GBN"].Value.ToString();
            string v_F_DISTANCE = dataGridView1.CurrentRow.Cells["F_DISTANCE"].Value.ToString();

            string v_F_LAT2 = dataGridView1.CurrentRow.Cells["F_LAT2"].Value.ToString();
            string v_F_LNG2 = dataGridView1.CurrentRow.Cells["F_LNG2"].Value.ToString();
            string v_F_BLD1 = dataGridView1.CurrentRow.Cells["F_BLD1"].Value.ToString();
            string v_F_BUNGI1 = dataGridView1.CurrentRow.Cells["F_BUNGI1"].Value.ToString();
            string v_F_DONGHO1 = dataGridView1.CurrentRow.Cells["F_DONGHO1"].Value.ToString();
            string v_F_DELV_GOODS = dataGridView1.CurrentRow.Cells["F_DELV_GOODS"].Value.ToString();
            string v_F_FOOD_PRICE = dataGridView1.CurrentRow.Cells["F_FOOD_PRICE"].Value.ToString();
            string v_p1_ADDR = dataGridView1.CurrentRow.Cells["p1_ADDR"].Value.ToString();

            // F_DELV_GOODS and F_FOOD_PRICE hold '^'-separated lists that pair by position. Empty
            // pieces are skipped in both lists, so "A^B^" with "3000^5000^" gives two rows: A at
            // 3000 and B at 5000. The price list must not have more non-empty pieces than the
            // goods list, or Rows[i] is out of range. When the goods text is empty the prices are
            // not read and the grid stays cleared.
            dataGridView13.Rows.Clear();
            if(v_F_DELV_GOODS != "")
            {
                string[] loStr = v_F_DELV_GOODS.Split('^');
                string[] loStr1 = v_F_FOOD_PRICE.Split('^');

                int i = 0;
                int n = 0;
                foreach(string s in loStr)
                {
                    if (s != "")
                    {
                        n = dataGridView13.Rows.Add();
                        dataGridView13.Rows[n].Cells["v_goodsnm"].Value = s;
                    }
                }
                foreach (string s in loStr1)
                {
                    if (s != "")
                    {
                        dataGridView13.Rows[i].Cells["v_amt"].Value = s;
                        ++i;
                    }
                }
            }

            // textBox1 keeps the raw '^'-joined goods text, not the split rows.
            textBox1.Text = v_F_DELV_GOODS;

            // The entry fields take the "2"-suffixed customer columns, plus the "1"-suffixed
            // building, lot and unit columns. The delivery fee box gets the total fee column,
            // F_ORDER_TOTFEE.
            t_lat.Text = v_F_LAT2;
            t_lng.Text = v_F_LNG2;
            T_CUST_HPNO.Text = v_F_CUST_HPNO2;
            T_CUST_ADDRDONGNM.Text = v_F_CUST_ADDRDONGNM2;
            T_CUST_BLD.Text = v_F_BLD1;
            T_BUNGI.Text = v_F_BUNGI1;
            T_CUST_DONGHO.Text = v_F_DONGHO1;
            T_ORDER_DELVFEE.Text = v_F_ORDER_TOTFEE;

            v_amt11 = "0";

            T_ORDER_DISTANCE.Text = "0";
            T_FOOD_AMT.Text = "0";

            T_ORDER_BIGO.Text = v_F_ORDER_BIGO;
            T_CUSTOMER_SEQ.Text = v_F_CUSTOMER_SEQ2;
            T_CUST_ADDRDONG.Text = v_F_CUST_ADDRDONG2;
            T_CUST_TELNO.Text = v_F_CUST_TELNO2;
            T_CUST_COMPNM.Text = v_F_CUST_COMPNM2;
            T_SEQ.Text = v_F_SEQ;
            // These two assignments replace the "0" values set a few lines above.
            T_FOOD_AMT.Text = v_F_FOOD_AMT;

            T_ORDER_DISTANCE.Text = v_F_DISTANCE;
            T_ADDR.Text = v_p1_ADDR;

            // An F_ETC4 value other than "1", "3" or "7" checks nothing, so the earlier radio
            // selection in that group stays.
            if (v_F_ETC4 == "1") { R_PAY1.Checked = true; }
            if (v_F_ETC4 == "3") { R_PAY2.Checked = true; }
            if (v_F_ETC4 == "7") { R_PAY3.Checked = true; }

            // The same "01" to "07" codes as the "req" group in Fn_condenm; any other value leaves
            // the time buttons as they were.
            if (v_F_REQ_TIME == "01") { R_TIME1.Checked = true; }
            if (v_F_REQ_TIME == "02") { R_TIME2.Checked = true; }
            if (v_F_REQ_TIME == "03") { R_TIME3.Checked = true; }
            if (v_F_REQ_TIME == "04") { R_TIME4.Checked = true; }
            if (v_F_REQ_TIME == "05") { R_TIME5.Checked = true; }
            if (v_F_REQ_TIME == "06") { R_TIME6.Checked = true; }
            if (v_F_REQ_TIME == "07") { R_TIME7.Checked = true; }

            if (v_F_DELV_GBN == "1") { R_DELV1.Checked = true; }
            if (v_F_DELV_GBN == "2") { R_DELV2.Checked = true; }

            // This is the only flag here that is set both ways; the radio groups above are only
            // ever set, never cleared.
            if (v_F_CUST_B_GBN == "1") { T_CUST_B_GBN.Checked = true; }
            else {T_CUST_B_GBN.Checked = false; }


            // For status "16", cancel and button116 are disabled and T_SEQ is cleared, so button6
            // shows its new-order label in green instead of the edit label.
            if (v_STATUS == "16")
            {
                button5.Enabled = false;
                button116.Enabled = false;

                T_SEQ.Text = "";
                button6.Text = "콜주문";
                button6.BackColor = Color.GreenYellow;
            }
            else
            {
                button5.Enabled = true;
                // This compares the status name, not the code. A row labelled "취소" gets the same
                // new-order look, but button5 stays enabled; with T_SEQ empty, pressing it only
                // shows the select-an-order message.
                if (v_STATUSNM == "취소")
                {
                    T_SEQ.Text = "";
                    button116.Enabled = false;

                    button6.Text = "콜주문";
                    button6.BackColor = Color.GreenYellow;
                }
                else
                {
                    // Any other status keeps T_SEQ set to the row's F_SEQ and switches button6 to
                    // its edit label in red.
                    button6.Text = "콜수정";
                    button6.BackColor = Color.Red;
                    button116.Enabled = true;
                    button116.ForeColor = System.Drawing.Color.Black;
                }
            }

        
            // Clicking column index 7 also opens panel42 for the row's F_KISA_NM and f_kisa_hpno,
            // so this depends on the column order of dataGridView1. vv_KISA_SEQ is set before the
            // empty-phone check, so it changes even when the panel stays hidden.
            if (dataGridView1.CurrentCell.ColumnIndex == 7)
            {
                string v_kisahpno = dataGridView1.CurrentRow.Cells["f_kisa_hpno"].Value.ToString();
                vv_KISA_SEQ = dataGridView1.CurrentRow.Cells["F_KISA_SEQ"].Value.ToString();
                if (v_kisahpno == "") { return; }
                textBox17.Text = "";
                panel42.Visible = true;
                panel42.BringToFront();
                // Each time the panel opens, the amount starts at "0" and textBox17 is emptied and
                // focused.
                T_KISA_AMT.Text = "0";
                label53.Text = v_F_KISA_NM + ":" + v_kisahpno;
                textBox17.Focus();
            }
        
        }

        /// <summary>
        /// Resets the entry form to a blank new order. It clears the fields, empties T_SEQ so
        /// cancel and edit have no target, clears the goods grid and selects R_DELV2. Distance and
        /// food amount go to "0" rather than "". button106 to button108 are re-enabled and
        /// recoloured here, although dataGridView1_CellClick never changes them.
        /// </summary>
        void button2_Click(object sender, EventArgs e)
        {
            button116.Enabled = false;

            textBox1.Text = "";
            T_CUST_HPNO.Text = "";
            T_CUST_ADDRDONGNM.Text = "";
            T_CUST_BLD.Text = "";
            T_BUNGI.Text = "";
            T_CUST_DONGHO.Text = "";
            T_ORDER_DELVFEE.Text = "";

            T_ORDER_DISTANCE.Text = "0";
            T_FOOD_AMT.Text = "0";

            T_ORDER_BIGO.Text = "";
            T_CUSTOMER_SEQ.Text = "";
            T_CUST_ADDRDONG.Text = "";
            T_CUST_TELNO.Text = "";
            T_CUST_COMPNM.Text = "";
            T_SEQ.Text = ""; 
            T_ADDR.Text = "";
            T_GBN.Text = ""; 

            T_CUST_B_GBN.Checked = false; 

            button5.Enabled = true;

            button106.Enabled = true;
            button107.Enabled = true;
            button108.Enabled = true;

            dataGridView13.Rows.Clear();

            button6.Text = "콜주문";
            button6.BackColor = Color.GreenYellow;

            button106.BackColor = Color.GreenYellow;
            button107.BackColor = Color.GreenYellow;
            button108.BackColor = Color.GreenYellow;
            R_DELV2.Checked = true;

        }
        //취소
        void button5_Click_1(object sender, EventArgs e)
        {
            // T_SEQ is the only link to the selected order. It is empty after button2_Click, or
            // after clicking a status-16 or "취소" row.
            if (T_SEQ.Text == "")
            {
                MessageBox.Show("주문내역을 선택하세요");
                return;
            }

            // Anything but OK in the confirmation box stops the cancel before any connection work
            // is done.
            if (DialogResult.OK != MessageBox.Show("콜취소 하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation)) { return; }

            string a_Query = "";
            DBCONN dbcon = new DBCONN();
            dbcon.Open();
            string v_F_PROC = "";
            string v_F_STATUS = "";
            string v_GOODSAMT = "0";
            string v_DELV_GBN = "";

            // The status is read fresh from the database, not from the grid, so a change made
            // after the grid loaded is seen here. isnull turns a NULL status into 0.
            a_Query = " select isnull(f_status,0) as   f_status, F_DELV_GBN ";
            a_Query = a_Query + " from N_ORDER with(nolock)";
            a_Query = a_Query + " where f_seq = '" + QuoteSqlValue(T_SEQ.Text) + "' ";

            DataSet ds = dbcon.GetDataSet(a_Query);

            if (ds.Tables[0].Rows.Count > 0)
            {
                v_F_STATUS = ds.Tables[0].Rows[0]["f_status"].ToString();
                v_DELV_GBN = ds.Tables[0].Rows[0]["F_DELV_GBN"].ToString();
            }

            // Only status "04" blocks the cancel. An order id that is not found leaves
            // v_F_STATUS "" and the update still runs.
            if (v_F_STATUS == "04")
            {
                MessageBox.Show("오더픽업되어서 취소할 수 없습니다");
                // The connection is closed before the early return; the normal path closes it
                // after the update.
                dbcon.Close();
                return;
            }

            // The cancel sets status '18', F_MYSQL_DELV '2', f_regdte to the server time, and
            // F_RECV_SEQ to the shop's v_SEQ.
            a_Query = " UPDATE N_ORDER set f_status = '18' ,F_MYSQL_DELV='2', f_regdte = getdate() ";
            a_Query = a_Query + " ,F_RECV_SEQ = '" + QuoteSqlValue(v_SEQ) + "'";
            a_Query = a_Query + " where f_seq = '" + QuoteSqlValue(T_SEQ.Text) + "'";

            //콜백횟수차감
            if (v_DELV_GBN == "2")
            {
                // Appended to the same batch string, so both UPDATEs go out in one ExecuteSQL
                // call. The N_CUSTOMER row whose f_seq is v_SEQ loses one from R_CONTRACT_USECNT,
                // with NULL counted as 0, so a NULL becomes -1.
                a_Query += " UPDATE N_CUSTOMER set R_CONTRACT_USECNT = isnull(R_CONTRACT_USECNT,0) -1 ";
                a_Query = a_Query + " where f_seq = '" + SqlText(v_SEQ) + "'";
            }

            dbcon.ExecuteSQL(a_Query);
            
            dbcon.Close();

            // Runs after the connection is closed and passes null sender and args, so
            // button7_Click must not read either.
            button7_Click(null, null);
        }

        void button4_Click(object sender, EventArgs e)
        {
            // Closing the main form this way goes through the normal Form close sequence.
            this.Close();
        }

        void radioButton9_Click(object sender, EventArgs e)
        {
            // Forwards to dataGridView2_CellClick with null sender and args, so that handler must
            // work without them.
            dataGridView2_CellClick(null, null);
        }

        void button3_Click(object sender, EventArgs e)
        {
            // The button text holds the toggle state. The map label brings webBrowser1 to the
            // front and posts the address; any other text sends the browser back and restores the
            // label.
            if (button3.Text == "지도보기")
            {
                webBrowser1.BringToFront();

                // Fixed values posted as s_lat and s_lng on every request; strperson is always
                // empty and position is always "3".
                string s_lat = "37.555244";
                string s_lng = "126.970882";

                string strperson = "";
                string position = "3";
                string address = "";

                // radioButton3 decides whether the lot text comes before or after the building
                // text in the address.
                if (radioButton3.Checked)
                {
                    address = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_BLD.Text.Trim();
                }
                else
                {
                    address = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_CUST_BLD.Text.Trim() + " " + T_BUNGI.Text.Trim();
                }

                // Tabs 2 and 3 replace the built address with textBox6 or textBox2. Both checks
                // run in turn, so only one of them can match the selected index.
                if (tabControl2.SelectedIndex == 2)
                {
                    address = textBox6.Text;
                }

                if (tabControl2.SelectedIndex == 3)
                {
                    address = textBox2.Text;
                }

                // When T_CUST_DONGHO has text, Replace removes every occurrence of it from the
                // address, including inside other parts. Example: unit "10" turns lot "210" into
                // "2".
                if (T_CUST_DONGHO.Text != "")
                {
                    // The body is the fields joined with '&' as they stand, sent as UTF-8 bytes.
                    // The header string is passed as the Navigate headers argument so the page
                    // receives a form post.
                    webBrowser1.Navigate("http://maps.example/gmap/gmapdelv.php", "", System.Text.Encoding.UTF8.GetBytes("address=" + address.Replace(T_CUST_DONGHO.Text, "") + "&strperson=" + strperson + "&position=" + position + "&s_lat=" + s_lat + "&s_lng=" + s_lng), "Content-Type: application/x-www-form-urlencoded");
                }
                else
                {
                    webBrowser1.Navigate("http://maps.example/gmap/gmapdelv.php", "", System.Text.Encoding.UTF8.GetBytes("address=" + address + "&strperson=" + strperson + "&position=" + position + "&s_lat=" + s_lat + "&s_lng=" + s_lng), "Content-Type: application/x-www-form-urlencoded");
                }

                button3.Text = "지도닫기";

            }
            else
            {
                webBrowser1.SendToBack();
                button3.Text = "지도보기";
            }
        }

        public void Setlat(object msg, object msg1)
        {
        }
    
        //백스페이스
        void backButton_Click_1(object sender, EventArgs e)
        {
            // v_lastfocus names the field the on-screen keypad targets. Each line compares it with
            // one s_ field and drops the last character of the matching box, so "0101" becomes
            // "010"; the Length check leaves an empty box alone, since new string with a negative
            // length would throw.
            if (v_lastfocus == s_CUST_DONGHO) { if (T_CUST_DONGHO.Text.Length > 0) { char[] array = T_CUST_DONGHO.Text.ToCharArray(); string returnstr = new string(array, 0, T_CUST_DONGHO.Text.Length - 1); T_CUST_DONGHO.Text = returnstr; } }
            if (v_lastfocus == s_CUST_HPNO) { if (T_CUST_HPNO.Text.Length > 0) { char[] array = T_CUST_HPNO.Text.ToCharArray(); string returnstr = new string(array, 0, T_CUST_HPNO.Text.Length - 1); T_CUST_HPNO.Text = returnstr; } }
            if (v_lastfocus == s_CUST_TELNO) { if (T_CUST_TELNO.Text.Length > 0) { char[] array = T_CUST_TELNO.Text.ToCharArray(); string returnstr = new string(array, 0, T_CUST_TELNO.Text.Length - 1); T_CUST_TELNO.Text = returnstr; } }
            if (v_lastfocus == s_BUNGI) { if (T_BUNGI.Text.Length > 0) { char[] array = T_BUNGI.Text.ToCharArray(); string returnstr = new string(array, 0, T_BUNGI.Text.Length - 1); T_BUNGI.Text = returnstr; } }
            if (v_lastfocus == s_FOOD_AMT) { if (T_FOOD_AMT.Text.Length > 0) { char[] array = T_FOOD_AMT.Text.ToCharArray(); string returnstr = new string(array, 0, T_FOOD_AMT.Text.Length - 1); T_FOOD_AMT.Text = returnstr; } }
            if (v_lastfocus == s_ORDER_DELVFEE) { if (T_ORDER_DELVFEE.Text.Length > 0) { char[] array = T_ORDER_DELVFEE.Text.ToCharArray(); string returnstr = new string(array, 0, T_ORDER_DELVFEE.Text.Length - 1); T_ORDER_DELVFEE.Text = returnstr; } }
        }
        //지우기
        void deleteButton_Click_1(object sender, EventArgs e)
        {
            // Clears the whole text of the box that v_lastfocus matches, where backButton_Click_1
            // removes only one character. An already empty box is not reassigned.
            if (v_lastfocus == s_CUST_DONGHO) { if (T_CUST_DONGHO.Text.Length > 0) { T_CUST_DONGHO.Text = ""; } }
            if (v_lastfocus == s_CUST_HPNO) { if (T_CUST_HPNO.Text.Length > 0) { T_CUST_HPNO.Text = ""; } }
            if (v_lastfocus == s_CUST_TELNO) { if (T_CUST_TELNO.Text.Length > 0) { T_CUST_TELNO.Text = ""; } }
            if (v_lastfocus == s_BUNGI) { if (T_BUNGI.Text.Length > 0) { T_BUNGI.Text = ""; } }
            if (v_lastfocus == s_FOOD_AMT) { if (T_FOOD_AMT.Text.Length > 0) { T_FOOD_AMT.Text = ""; } }
            if (v_lastfocus == s_ORDER_DELVFEE) { if (T_ORDER_DELVFEE.Text.Length > 0) { T_ORDER_DELVFEE.Text = ""; } }
        }
    }
}
