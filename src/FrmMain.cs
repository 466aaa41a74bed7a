/*
 * Builds the shop's main POS window. The constructor connects the two embedded web browsers to the
 * form and attaches the timer, print and calendar-menu handlers. It then loads the shop's delivery
 * areas into four DataSets kept on the form, using the static v_BRAN_CD and v_SEQ session fields,
 * so these must be set before the form is constructed. The calendar menu turns a preset such as
 * today, last month or the recent three days into a start and end date in T_REGDTE and T_REGDTE1,
 * and GetMACAddress reports the hardware address of the machine's first IP-enabled network
 * adapter.
 */
using System;
using System.Drawing.Printing;
using System.Management;
using System.Net.NetworkInformation;
using System.Security;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Linq;



namespace CUSTPOS
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Its PrintPage event is bound to printDoc_PrintPage in the constructor, so any Print call
        /// on this document draws through that handler.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();
        public string s_CUST_HPNO = "1";
        public string s_CUST_TELNO = "2";
        public string s_BUNGI = "3";
        public string s_CUST_DONGHO = "4";
        public string s_FOOD_AMT = "5";
        public string s_ORDER_DELVFEE = "6"; 
        public string ss_CUST_HPNO = "1";
        public string ss_CUST_TELNO = "2";
        private int b_height = 0;

        string vv_KISA_SEQ = "";

        public bool isStop = false;


        string strldkpri = "";

        string strheader = "";
        string strheader0 = "";
        string strheader1 = "";
        string strheader2 = "";
        string strheader3 = "";
        string strheader4 = "";
        string strheader5 = "";
        string strheader6 = "";
        string strheader7 = "";
        string strheader8 = "";
        string strheader9 = "";
        string strheader10 = "";
        string strheader11 = "";
        string strheader12 = "";
        string strheader13 = "";
        string strheader14 = "";
        string strheader15 = "";
        string strheader16 = "";
        string strheader17 = "";
        string strheader18 = "";
        string strheader19 = "";
        string strheader20 = "";
        string strheader21 = "";
        string strheader22 = "";
        string strheader23 = "";
        string strheader24 = "";
        string strheader25 = "";
        string strheader26 = "";
        string strheader27 = "";
        string strheader28 = "";
        string strheader29 = "";
        string strheader30 = "";
        string strheader31 = "";
        string strheader32 = "";
        string strheader33 = "";
        string strheader34 = "";
        string strheader35 = "";
        string strheader36 = "";
        string strheader37 = "";
        string strheader38 = "";
        string strheader39 = "";
        string strheader40 = "";
        string strheader41 = "";
        string strheader42 = "";
        string strheader43 = "";
        string strheader44 = "";
        string strheader45 = "";
        string strheader46 = "";
        string strheader47 = "";
        string strheader48 = "";

        string strcurhh = "";

        int count = 0;
        int v_bit = 0;
        string v_lastfocus = "";
        string v_lastfocus1 = "";
        string v_search = "";
        string v_areanm = "";

        // The shop's delivery areas, loaded once by the constructor.
        System.Data.DataSet datasetN_DELV_dong, datasetN_DELV_GU, data_dong1, data_dong2;

        // Session: the shop and its branch, filled by Program from N_CUSTOMER and N_COMPANY.
        public static string v_BRAN_CD = "", v_SEQ = "", v_BRAN_CDNM = "", v_CUST_EMAIL = "", v_CUST_PWD = "", v_CUST_HPNO = "";
        public static string v_CUST_COMPNM = "", v_CUST_DEPT = "", v_CUST_PRS = "", v_CUST_TELNO = "", v_CUST_ADDRDONGNM = "", v_CUST_ADDRDONG = "";
        public static string v_CUST_POSTNO = "", v_CUST_ADDR = "", v_CUST_BANKCDNM = "", v_CUST_DEPNO = "", v_CUST_DEPNO_NAME = "", v_CUST_SAUPNO = "";
        public static string v_CUST_MOK = "", v_CUST_UPT = "", v_cust_amt = "", v_R_TIME_STD = "", v_R_TIME_STD1 = "", v_R_DELV_YN = "";
        public static string v_PAY_GBN = "", v_mm = "", v_R_SALE_METHOD = "", v_R_FEE_YN = "", v_R_OPEN_TIMEF = "", v_R_OPEN_TIMEE = "";
        public static string v_R_CONTRACT_CTD = "", v_CONTRACT_AUTO = "", v_R_CONTRACT_CALLCNT = "", v_R_CONTRACT_DTES = "", v_R_CONTRACT_DTEE = "", v_R_MON_FEE = "";
        public static string v_WORK_ENDCHK = "", v_FOOD_FEE = "", v_lat = "", v_lng = "", v_amt11 = "", v_bunho = "";
        public static string v_ADDR_YN = "", vf_addamt = "0", v_ADD_DELAY = "", v_CUSTOMER_LIMITAMT = "", v_F_ADJUST_AMT = "", v_F_LATYN = "";
        public static string v_F_POS_ADDRGBN = "", v_F_POS_CANCELGBN = "", v_F_POS_MAPGBN = "", v_F_STORE_CANCELM = "", v_POSCNT_YN = "", v_POS_AUTOGBN = "";
        public static string v_POS_INQGBN = "", v_R_ADD_AMT = "", v_R_ADD_METER = "", v_R_BASIC_AMT = "", v_R_BASIC_DISTANCE = "", v_R_BASIC_DISTANCEM = "";
        public static string v_R_BASIC_DISTANCEM1 = "";

        WATUTF8 watUTF8 = new WATUTF8();

        private System.ComponentModel.IContainer components = null;

        public FrmMain()
        {
            InitializeComponent();
            // Scripts in pages shown by either browser reach this form's public members through
            // window.external, so public fields and methods here are reachable from those pages.
            this.webBrowser1.ObjectForScripting = this;
            this.webBrowser2.ObjectForScripting = this;
         
            
         
            panel15.Visible = false;
          

            // Handlers are attached after InitializeComponent because timer1 and the controls only
            // exist once that call has run.
            this.timer1.Tick += new EventHandler(timer_Tick);
            this.printDoc.PrintPage += new PrintPageEventHandler(printDoc_PrintPage);

            
            // All eight items share imgClickEventHandler, which chooses the range by the item's
            // Text, so changing an item's caption means changing the matching case label too.
            this.imgCalendar.ContextMenu = new ContextMenu(
 new MenuItem[] {
 new MenuItem("오늘", new System.EventHandler(this.imgClickEventHandler)),
 new MenuItem("어제", new System.EventHandler(this.imgClickEventHandler)),
 new MenuItem("내일", new System.EventHandler(this.imgClickEventHandler)),
 new MenuItem("최근3일", new System.EventHandler(this.imgClickEventHandler)),
 new MenuItem("최근1주일", new System.EventHandler(this.imgClickEventHandler)),
            new MenuItem("최근3개월", new System.EventHandler(this.imgClickEventHandler)),
new MenuItem("지난달", new System.EventHandler(this.imgClickEventHandler)),
 new MenuItem("이번달", new System.EventHandler(this.imgClickEventHandler)) });

        




            // One connection serves all four loads and is closed once after the last query.
            DBCONN conn = new DBCONN();

            conn.Open();

            // Both session values go through QuoteSqlValue and are then placed between single
            // quotes in every statement below.
            string strBranCd = QuoteSqlValue(v_BRAN_CD);
            string strSeq = QuoteSqlValue(v_SEQ);


            // Spaces are removed from the area name, and a missing surcharge reads as 0.
            string strSQL = " select a.f_buildingbun,replace(a.f_dong_name,' ','') as f_dong_name,a.f_lat as f_lat1,a.f_lng as f_lng1,b.f_addr_name ,isnull(a.f_addamt,0) as f_addamt  ";
            strSQL += " from [dbo].[N_DELV_dong] a with(nolock)";
            strSQL += " join n_addr_code_1 b with(nolock) on a.f_addr_code_1 = b.f_addr_cd ";
            strSQL += " where a.f_bran_cd = '" + strBranCd + "' and a.f_custseq = '" + strSeq + "' order by a.f_dong_name asc";


            datasetN_DELV_dong = conn.GetDataSet(strSQL);

       

            // Gu-level areas are reshaped into the same column names as the dong query: the
            // address code stands in for f_buildingbun, the coordinates are empty and the
            // surcharge is 0, so both sets have one layout.
            strSQL = " select a.f_addr_code_1 as f_buildingbun,replace(a.f_addr_gu_gun,' ','') as f_dong_name ,'' as f_lat1,'' as f_lng1,b.f_addr_name ,0 as f_addamt    ";
            strSQL += " from [dbo].[N_DELV_GU] a with(nolock)";
            strSQL += " join n_addr_code_1 b with(nolock) on a.f_addr_code_1 = b.f_addr_cd ";
            strSQL += " where a.f_bran_cd = '" + strBranCd + "' and a.f_seq = '" + strSeq + "'  order by a.f_addr_gu_gun asc";


            datasetN_DELV_GU = conn.GetDataSet(strSQL);



            // Three SELECT statements are joined into one batch sent in a single GetDataSet call.
            // Each piece ends with "order by a.f_addr asc", and the next begins with a space
            // before "select", which keeps the words apart.
            strSQL = " select a.f_bunho,replace(a.f_dong_name,' ','') as f_dong_name1,a.f_addr,a.f_bungi,a.f_extra,a.f_lat,a.f_lng,a.f_buildingbun as f_buildingbun1,b.f_addr_name as c_addr_name ";
            // The surcharge for each address comes from the database function FN_ADDAMT, called
            // with the branch, the shop and the address code.
            strSQL += " ,case when isnull(c.f_bran_cd,'') = '' then 0 else isnull(c.f_amt,0) end as f_amt1,a.f_gbn, [dbo].[FN_ADDAMT]('" + strBranCd + "','" + strSeq + "',a.f_addr_code) as vf_addamt from [dbo].[N_DELV_DONGDETAIL] a with(nolock)";
            strSQL += " join n_addr_code_1 b with(nolock) on a.f_addr_code_1 = b.f_addr_cd ";
            strSQL += " join N_DELV_DONGDETAILCUST c with(nolock) on c.f_bran_cd = '"+ strBranCd +"'  and c.f_buildingbun = a.f_buildingbun and c.f_custseq = '" + strSeq + "' and a.f_bunho = c.f_bunho ";
            strSQL += " where a.f_bran_cd = '" + strBranCd + "'   ";
            strSQL += " order by a.f_addr asc";


            // This second statement reads the shop's own detail rows from N_DELV_DONGDETAILCUST,
            // filtered by branch and shop.
            strSQL += " select a.f_bunho,replace(a.f_dong_name,' ','') as f_dong_name1,a.f_addr,a.f_bungi,a.f_extra,a.f_lat,a.f_lng,a.f_buildingbun as f_buildingbun1,b.f_addr_name as c_addr_name ";
            strSQL += " ,isnull(f_amt,0) as f_amt1,a.f_gbn, [dbo].[FN_ADDAMT]('" + strBranCd + "','" + strSeq + "',a.f_addr_code) as vf_addamt from [dbo].[N_DELV_DONGDETAILCUST] a with(nolock)";
            strSQL += " join n_addr_code_1 b with(nolock) on a.f_addr_code_1 = b.f_addr_cd ";
            strSQL += " where a.f_bran_cd = '" + strBranCd + "'  and f_custseq = '" + strSeq + "'  ";
            strSQL += " order by a.f_addr asc";

            strSQL += " select a.f_bunho,replace(a.f_dong_name,' ','') as f_dong_name1,a.f_addr,a.f_bungi,a.f_extra,a.f_lat,a.f_lng,a.f_buildingbun as f_buildingbun1,b.f_addr_name as c_addr_name ";
            strSQL += " ,isnull(f_amt,0) as f_amt1,a.f_gbn,max(c.f_addamt) as vf_addamt from [dbo].[N_DELV_DONGDETAIL] a with(nolock)";
            strSQL += " join n_addr_code_1 b with(nolock) on a.f_addr_code_1 = b.f_addr_cd ";
            // Detail rows are matched to the shop's dong entries on the branch, both address codes
            // and f_bun.
            strSQL += " join N_DELV_DONG c with(nolock) on a.f_bran_cd = c.f_bran_cd and a.f_addr_code_1 = c.f_addr_code_1 and a.f_addr_code_2 = c.f_addr_code_2 and c.f_custseq = '" + strSeq + "' and a.f_bun = c.f_bun ";
            strSQL += " where a.f_bran_cd = '" + strBranCd + "'   ";
            // Grouping by every selected column keeps one row per detail address even when several
            // N_DELV_DONG rows match, and max(c.f_addamt) keeps the largest of their surcharges.
            strSQL += " group by a.f_bunho,a.f_dong_name,a.f_addr,a.f_bungi,a.f_extra,a.f_lat,a.f_lng,a.f_buildingbun ,b.f_addr_name  ,f_amt,a.f_gbn ";
            strSQL += " order by a.f_addr asc";

            data_dong1 = conn.GetDataSet(strSQL);




            // Addresses come from n_newaddr_2 only when their f_addr_code_1 is one of the gu codes
            // this shop has in N_DELV_GU. The surcharge is fixed at 0.
            strSQL = " select a.f_bunho,a.f_dong_name1,a.f_addr,a.f_bungi,a.f_extra,a.f_lat,a.f_lng,a.f_buildingbun1 ,a.c_addr_name  ";
            strSQL += " ,a.f_amt1,a.f_addr_code_1,0 as vf_addamt from [dbo].[n_newaddr_2] a with(nolock)";
            strSQL += " where a.f_addr_code_1 in (select a.f_addr_code_1 from [dbo].[N_DELV_GU] a with(nolock) join n_addr_code_1 b with(nolock) on a.f_addr_code_1 = b.f_addr_cd where a.f_bran_cd = '" + strBranCd + "' and a.f_seq = '" + strSeq + "' ) ";
            strSQL += " order by a.f_addr asc ";

            data_dong2 = conn.GetDataSet(strSQL);


            conn.Close();






        }

        /// <summary>
        /// The current time is read once, so every preset is worked out from the same instant. Both
        /// boxes get ToShortDateString text, which follows the current culture's short date format.
        /// </summary>
        private void imgClickEventHandler(object sender, EventArgs e)
        {
            DateTime t = DateTime.Now;
            DateTime y = t.AddDays(-1);
            DateTime x = t.AddDays(1);

            MenuItem m = sender as MenuItem;

            switch (m.Text)
            {
                case "오늘":
                    T_REGDTE.Text = t.ToShortDateString();
                    T_REGDTE1.Text = t.ToShortDateString();
                    break;
                case "어제":
                    T_REGDTE.Text = y.ToShortDateString();
                    T_REGDTE1.Text = y.ToShortDateString();
                    break;
                case "내일":
                    T_REGDTE.Text = x.ToShortDateString();
                    T_REGDTE1.Text = x.ToShortDateString();
                    break;
                // The range runs from three days before today to yesterday, so it spans three days
                // and excludes today.
                case "최근3일":

                    DateTime n = t.AddDays(-3);
                    T_REGDTE.Text = n.ToShortDateString();
                    T_REGDTE1.Text = y.ToShortDateString();
             
           

                    break;

                case "최근1주일":


                    // Runs from seven days before today to yesterday, excluding today like the
                    // three-day range.
                    DateTime n1 = t.AddDays(-7);
                    T_REGDTE.Text = n1.ToShortDateString();
                    T_REGDTE1.Text = y.ToShortDateString();
          

                    break;

                case "최근3개월":

                    // AddMonths clamps to the last valid day, so on the 31st, with a target month
                    // of 30 days, the start becomes the 30th of that month. The end is yesterday.
                    DateTime n2 = t.AddMonths(-3);
                    T_REGDTE.Text = n2.ToShortDateString();
                    T_REGDTE1.Text = y.ToShortDateString();


         

                    break;


                case "지난달":

                    // Steps back one month, then AddDays(1 - Day) moves to the first of that
                    // month. If today is the 31st and last month has 30 days, AddMonths gives the
                    // 30th and AddDays(-29) still lands on the 1st.
                    DateTime n3 = t.AddMonths(-1);
                    DateTime n4 = n3.AddDays(1 - n3.Day);


                    T_REGDTE.Text = n4.ToShortDateString();

                    // The first of last month plus one month is the first of this month, and one
                    // day less is the last day of last month, whatever that month's length.
                    DateTime n5 = n4.AddMonths(1);

                 

                    DateTime n6 = n5.AddDays(-1);

                    T_REGDTE1.Text = n6.ToShortDateString();



                    break;

                case "이번달":

                    DateTime t1 = t.AddDays(1 - t.Day);//이번달 첫날을 구한다
                    T_REGDTE.Text = t1.ToShortDateString();

                    DateTime n7 = t1.AddMonths(1); //다음달의 첫날

                
                    DateTime n8 = n7.AddDays(-1); //이번달의 마지막 날

                    T_REGDTE1.Text = n8.ToShortDateString();



                    break;
            }
        }





        /// <summary>
        /// Reads every Win32_NetworkAdapterConfiguration instance through WMI and keeps the
        /// MacAddress of the first one whose IPEnabled is true. Later adapters are not checked once
        /// a value is found, but the loop keeps going so that every ManagementObject is disposed.
        /// If no adapter is IP-enabled, the result is an empty string.
        /// </summary>
        private string GetMACAddress()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();

            string MACAddress = String.Empty;
            foreach (ManagementObject mo in moc)
            {
                if (MACAddress == String.Empty)
                {
                    if ((bool)mo["IPEnabled"] == true) MACAddress = mo["MacAddress"].ToString();
                }
                mo.Dispose();
            }

            // Removes the colon separators, so the address comes back as twelve hex digits with
            // nothing between them.
            MACAddress = MACAddress.Replace(":", "");

            return MACAddress;
        }




    }
}
