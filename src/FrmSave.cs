/*
 * Confirms and stores one phone order. The caller fills the public p_ fields, and s_seq when
 * editing, before showing the form. Load turns their codes into a read-only summary. Confirm opens
 * one DBCONN, resolves the customer number, then either inserts an N_ORDER row or updates the
 * existing one from the same column list, and adjusts the shop's used contract-call count. p_seq
 * carries the order's F_SEQ back to the caller; cancel leaves it "".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CUSTPOS
{
    // Shows the order filled in by the caller and, once confirmed, writes it to N_ORDER.
    public partial class FrmSave : Form
    {
        public string p_lat = "";
        public string p_lng = "";
        public string p_ADDRDONGNM = "";
        public string p_ORDER_DELVFEE = "";
        public string p_CUSTOMER_SEQ = "";
        public string p_CUSTOMER_COMPNM = "";
        public string p_CUSTOMER_HPNO = "";
        public string p_CUSTOMER_TELNO = "";
        public string p_CUSTOMER_ADDRDONG = "";
        public string p_CUSTOMER_ADDRDONGNM = "";
        public string p_CUSTOMER_POSTNO = "";
        public string p_CUSTOMER_ADDR = "";
        public string p_CUSTOMER_YAKDO = "";
        public string p_BIGO = "";
        public string p_ORDER_FOODFEE = "";
        public string p_FOOD_FEE = "";
        public string p_REQ_TIME = "";
        public string p_DELV = "";
        public string s_seq = "";
        public string p_PAY = "";
        public string p_CUST_B_GBN = "";
        public string p_F_DISTANCE = "";
        public string p_ADDR = "";
        public string p_BUNGI = "";
        public string p_DONGHO = "";
        public string p_CUST_ADDR2 = "";
        public string p_FOOD_NM = "";
        public string p_FOOD_AMT = "";

        // F_SEQ of the saved order. It stays "" when the order is not saved.
        public string p_seq = "";

        public FrmSave()
        {
            InitializeComponent();
        }

        private void FrmSave_Load(object sender, EventArgs e)
        {
            // s_seq is the order being edited, "" for a new one.
            if (s_seq == "") { this.Text = "콜주문"; } else { this.Text = "콜수정"; }

            // Only pay codes 1, 3 and 7 get a label; any other code shows as an empty 결제 line.
            string v_pay = "";
            if (p_PAY == "1") { v_pay = "현금"; }
            if (p_PAY == "3") { v_pay = "카드"; }
            if (p_PAY == "7") { v_pay = "선결제"; }
            string v_req = "";
            if (p_REQ_TIME == "01") { v_req = "즉시"; }
            else if (p_REQ_TIME != "") { v_req = ((Convert.ToInt32(p_REQ_TIME) - 1) * 5).ToString() + "분"; }
            string v_delv = "";
            if (p_DELV == "1") { v_delv = "자체배달"; }
            if (p_DELV == "2") { v_delv = "배달대행"; }

            // Food names arrive '^'-separated with a trailing caret: "A^B^" becomes "A, B".
            textBox1.Text = "고객전화 : " + p_CUSTOMER_HPNO + "\r\n"
                + "주소 : " + p_CUST_ADDR2 + " " + p_DONGHO + "\r\n"
                + "음식 : " + p_FOOD_NM.TrimEnd('^').Replace("^", ", ") + "\r\n"
                + "음식금액 : " + p_ORDER_FOODFEE + "원\r\n"
                + "배달비 : " + p_ORDER_DELVFEE + "원\r\n"
                + "결제 : " + v_pay + "\r\n"
                + "요청시간 : " + v_req + "\r\n"
                + "배달구분 : " + v_delv + "\r\n"
                + "요청사항 : " + p_BIGO;
        }

        //확인(저장)
        private void button1_Click(object sender, EventArgs e)
        {
            // This one connection serves every query below. If any of them throws, Close and the
            // assignment to p_seq are not reached, so the caller sees "".
            DBCONN dc = new DBCONN();
            dc.Open();

            // A customer that customersave has just added comes without its number, so it is
            // looked up by phone in the shop's customer book.
            string v_cust_seq = p_CUSTOMER_SEQ;
            if (v_cust_seq == "" || v_cust_seq == "0")
            {
                // isnull(max(SEQ),0) yields one row even when no customer matches, so the number
                // falls back to "0".
                DataSet ds_cust = dc.GetDataSet(" select isnull(max(SEQ),0) as SEQ from N_CUSTOMER_CUST with(nolock) where F_SEQ = @p0 and F_CUST_HPNO = @p1", FrmMain.v_SEQ, p_CUSTOMER_HPNO);
                v_cust_seq = ds_cust.Tables[0].Rows[0]["SEQ"].ToString();
            }

            // The columns the order lists read back, bound to @p0..@p22 in this order.
            string[] cols = { "F_CUST_HPNO2", "F_CUST_TELNO2", "F_CUST_COMPNM2", "F_CUST_ADDRDONG2", "F_CUST_ADDRDONGNM2", "F_CUSTOMER_SEQ2",
                "F_BLD", "F_BUNGI", "F_DONGHO", "P1_ADDR", "F_CUST_ADDR2", "F_ORDER_TOTFEE", "F_FOOD_AMT", "F_FOOD_NM", "F_FOOD_PRICE",
                "F_ORDER_BIGO", "F_ETC4", "F_REQ_TIME", "F_DELV_GBN", "F_CUST_B_GBN", "F_DISTANCE", "F_LAT", "F_LNG" };
            // Matched to cols by position, so the two lists must stay the same length and order.
            // Fields do not map by name: p_ORDER_DELVFEE goes to F_ORDER_TOTFEE and p_PAY to
            // F_ETC4.
            List<object> vals = new List<object> { p_CUSTOMER_HPNO, p_CUSTOMER_TELNO, p_CUSTOMER_COMPNM, p_CUSTOMER_ADDRDONG, p_CUSTOMER_ADDRDONGNM, v_cust_seq,
                p_CUSTOMER_ADDR, p_BUNGI, p_DONGHO, p_ADDR, p_CUST_ADDR2, p_ORDER_DELVFEE, p_ORDER_FOODFEE, p_FOOD_NM, p_FOOD_AMT,
                p_BIGO, p_PAY, p_REQ_TIME, p_DELV, p_CUST_B_GBN, p_F_DISTANCE, p_lat, p_lng };
            string v_seq = "";
            // An agency order ('2') uses one of the shop's contract calls; cancelling gives it back
            // (FrmMain.button5_Click_1).
            int v_usecnt = p_DELV == "2" ? 1 : 0;
            string strSQL = "";

            if (s_seq == "")
            {
                // Daily number: today's orders of this shop so far, plus one.
                DataSet ds = dc.GetDataSet(" select count(*)+1 as F_DAY_SEQ from N_ORDER with(nolock) where F_CUSTOMER_SEQ = @p0 and F_ORDER_DTE = convert(varchar,getdate(),112)", FrmMain.v_SEQ);
                // These three become @p23, @p24 and @p25, right after the 23 column values.
                vals.Add(FrmMain.v_BRAN_CD);
                vals.Add(FrmMain.v_SEQ);
                vals.Add(ds.Tables[0].Rows[0]["F_DAY_SEQ"].ToString());

                // Status '01' 접수, order kind '7' 포스 (code groups 022 and 009).
                strSQL = " insert into N_ORDER (F_BRAN_CD,F_CUSTOMER_SEQ,F_DAY_SEQ,F_ORDER_DTE,F_ORDER_TIME,F_INPUTDTE,F_REGDTE,F_STATUS,F_ORDER_GBN";
                for (int i = 0; i < cols.Length; i++) { strSQL += "," + cols[i]; }
                // F_ORDER_DTE is yyyymmdd (style 112). F_ORDER_TIME is HHmm: 14:05:33 becomes
                // "140533", and its first four characters give "1405".
                strSQL += " ) values (@p23,@p24,@p25,convert(varchar,getdate(),112),substring(replace(convert(varchar,getdate(),108),':',''),1,4),getdate(),getdate(),'01','7'";
                for (int i = 0; i < cols.Length; i++) { strSQL += ",@p" + i; }
                strSQL += ")";
                dc.ExecuteSQL(strSQL, vals.ToArray());

                // The new order's number is read back as the shop's highest F_SEQ.
                ds = dc.GetDataSet(" select max(F_SEQ) as F_SEQ from N_ORDER with(nolock) where F_BRAN_CD = @p0 and F_CUSTOMER_SEQ = @p1", FrmMain.v_BRAN_CD, FrmMain.v_SEQ);
                v_seq = ds.Tables[0].Rows[0]["F_SEQ"].ToString();
            }
            else
            {
                DataSet ds = dc.GetDataSet(" select isnull(F_DELV_GBN,'') as F_DELV_GBN from N_ORDER with(nolock) where F_SEQ = @p0", s_seq);
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0]["F_DELV_GBN"].ToString() == "2")
                {
                    // The net change in agency use: old '2' and new '2' gives 1-1 = 0, so nothing
                    // is counted. Old '2' and new '1' gives -1, which returns a call. Old '1' and
                    // new '2' gives +1.
                    v_usecnt = v_usecnt - 1;
                }
                // Added as @p23, the key used by the where clause.
                vals.Add(s_seq);

                strSQL = " update N_ORDER set F_REGDTE = getdate()";
                for (int i = 0; i < cols.Length; i++) { strSQL += "," + cols[i] + " = @p" + i; }
                strSQL += " where F_SEQ = @p23";
                dc.ExecuteSQL(strSQL, vals.ToArray());
                v_seq = s_seq;
            }

            if (v_usecnt != 0)
            {
                // Adds the signed change, so -1 gives a call back. A NULL count is treated as 0.
                dc.ExecuteSQL(" UPDATE N_CUSTOMER set R_CONTRACT_USECNT = isnull(R_CONTRACT_USECNT,0) + @p0 where f_seq = @p1", v_usecnt, FrmMain.v_SEQ);
            }
            dc.Close();

            // Set only after every write has run.
            p_seq = v_seq;
            this.Close();
        }

        //취소
        private void button2_Click(object sender, EventArgs e)
        {
            // Closing without confirming leaves p_seq "", which tells the caller nothing was
            // saved.
            this.Close();
        }
    }
}
