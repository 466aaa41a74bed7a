/*
 * Backs an order list screen in which a context menu, a periodic tick and a server time lookup all
 * work on dataGridView1 and on settings shared through FrmMain's static fields.
 * GridClickEventHandler reads the clicked menu item's text and the grid's current row, then hands
 * off to other handlers of the form, asking for OK first for most actions. timer_Tick advances an
 * elapsed-time cell on each order row that is still open, pausing in one mode while an FrmOrderD
 * window is open. auto_inq turns filter check boxes into flag strings and asks the database for
 * its current date and time.
 */
using System;
using System.Data;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;


namespace CUSTPOS
{
    public partial class FrmOrder : Form
    {
        /// <summary>
        /// Win32 SendMessage with lParam marshalled as a UTF-16 string pointer, so a .NET string
        /// can be passed straight into a window message; CharSet.Auto picks the wide entry point on
        /// NT-based Windows.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern Int32 SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

        // Area lists loaded at start; the order form reads them as FrmOrder.data_dong1/2.
        public static DataSet data_dong1, data_dong2;
        /// <summary>
        /// Static, so one copy is shared by every FrmOrder and can be reached from other classes in
        /// the assembly.
        /// </summary>
        internal static DataSet datasetN_DELV_dong, datasetN_DELV_GU;

        WATUTF8 watUTF8 = new WATUTF8();
        // Kept only for its type: timer_Tick looks for open forms of the same type.
        FrmOrderD frmFrmOrderD = new FrmOrderD();

        /// <summary>
        /// Created unconnected when the form is built; serverStream stays null until something
        /// assigns it.
        /// </summary>
        TcpClient tcpClient = new TcpClient();
        NetworkStream serverStream;

        public bool isStop = false;
        bool closing = false;
        int count = 0, current_row = 0, current_col = 0, v_bit = 0;

        /// <summary>
        /// Every one of these string fields starts as an empty string rather than null, so it can
        /// be compared with "" or concatenated before anything assigns it.
        /// </summary>
        string F_SEQ = "", Fr_CUST_ADDR2 = "", pr_ADDR = "", pr_BUNGI = "", pr_DONGHO = "", pr_CUSTOMER_ADDRDONGNM = "", pr_CUSTOMER_ADDR = "", pr_CUST_ADDR2 = "";
        string ftek_gbn = "", strcurhh = "", strldkpri = "", v_F_CLOSEGBN = "", v_F_STOREKONGI = "", v_curhh = "";
        string vv_KISA_SEQ = "", vf_baecha = "", vf_ongbn = "", vp1_ADDR = "";
        string strheader = "", strheader0 = "", strheader1 = "", strheader2 = "", strheader3 = "", strheader4 = "", strheader5 = "", strheader6 = "", strheader7 = "", strheader8 = "";
        string strheader9 = "", strheader10 = "", strheader11 = "", strheader12 = "", strheader13 = "", strheader14 = "", strheader15 = "", strheader16 = "", strheader17 = "", strheader18 = "";
        string strheader19 = "", strheader20 = "", strheader21 = "", strheader22 = "", strheader23 = "", strheader24 = "", strheader25 = "", strheader26 = "", strheader27 = "", strheader28 = "";
        string strheader29 = "", strheader30 = "", strheader31 = "", strheader32 = "", strheader33 = "", strheader34 = "", strheader35 = "", strheader36 = "", strheader37 = "", strheader38 = "";
        string strheader39 = "", strheader40 = "", strheader41 = "", strheader42 = "", strheader43 = "", strheader44 = "", strheader45 = "", strheader46 = "", strheader47 = "", strheader48 = "";
        string vF_BLD1 = "", vF_BRAN_CD = "", vF_BUNGI1 = "", vF_CUSTOMER_SEQ = "", vF_CUSTOMER_SEQ1 = "", vF_CUSTOMER_SEQ2 = "";
        string vF_CUST_ADDR = "", vF_CUST_ADDR1 = "", vF_CUST_ADDR2 = "", vF_CUST_ADDRDONG = "", vF_CUST_ADDRDONG1 = "", vF_CUST_ADDRDONG2 = "";
        string vF_CUST_ADDRDONGNM = "", vF_CUST_ADDRDONGNM1 = "", vF_CUST_ADDRDONGNM2 = "", vF_CUST_ADDRDONGNM_O = "", vF_CUST_ADDRDONGNM_O1 = "", vF_CUST_ADDRDONGNM_O2 = "";
        string vF_CUST_B_GBN = "", vF_CUST_COMPNM = "", vF_CUST_COMPNM1 = "", vF_CUST_COMPNM2 = "", vF_CUST_DEPT = "", vF_CUST_DEPT1 = "";
        string vF_CUST_DEPT2 = "", vF_CUST_HPNO = "", vF_CUST_HPNO1 = "", vF_CUST_HPNO2 = "", vF_CUST_POSTNO = "", vF_CUST_POSTNO1 = "";
        string vF_CUST_POSTNO2 = "", vF_CUST_PRS = "", vF_CUST_PRS1 = "", vF_CUST_PRS2 = "", vF_CUST_TELNO = "", vF_CUST_TELNO1 = "";
        string vF_CUST_TELNO2 = "", vF_CUST_YAKDO = "", vF_CUST_YAKDO1 = "", vF_CUST_YAKDO2 = "", vF_DAY_SEQ = "", vF_DELV_GBN = "";
        string vF_DISTANCE = "", vF_DONGHO1 = "", vF_ETC1 = "", vF_ETC2 = "", vF_ETC3 = "", vF_ETC4 = "";
        string vF_FOOD_AMT = "", vF_FOOD_NM = "", vF_FOOD_PRICE = "", vF_KISA_FEE = "", vF_KISA_GROUPCD = "", vF_KISA_GROUPCDNM = "";
        string vF_KISA_JOBGBNM = "", vF_KISA_NM = "", vF_KISA_SEQ = "", vF_LAT2 = "", vF_LNG2 = "", vF_ORDER_ADDFEE = "";
        string vF_ORDER_BARCODE = "", vF_ORDER_BIGO = "", vF_ORDER_CARDFEE = "", vF_ORDER_DELV = "", vF_ORDER_DELVFEEH = "", vF_ORDER_DELVFEES = "";
        string vF_ORDER_DELVNM = "", vF_ORDER_DISFEE = "", vF_ORDER_DTE = "", vF_ORDER_FEE = "", vF_ORDER_FEETYPE = "", vF_ORDER_FEETYPENM = "";
        string vF_ORDER_RATE = "", vF_ORDER_RSVCHK = "", vF_ORDER_RSVDTE = "", vF_ORDER_RSVMINUTE = "", vF_ORDER_RSVTIME = "", vF_ORDER_TFEE = "";
        string vF_ORDER_TIME = "", vF_ORDER_TONGB = "", vF_ORDER_TONGBNM = "", vF_ORDER_TOTFEE = "", vF_RECV_SEQ = "", vF_RECV_SEQNM = "";
        string vF_REGDTE = "", vF_REQ_TIME = "", vF_STATUSNM = "";

        public FrmOrder()
        {
            // InitializeComponent must run first because it creates webBrowser1, which the next
            // line uses.
            InitializeComponent();
            // Script in the page hosted by webBrowser1 can reach this form's public members
            // through window.external.
            this.webBrowser1.ObjectForScripting = this;
        }

        /// <summary>
        /// Shared Click handler for context menu items: the item's Text picks the action, so a menu
        /// caption and its case label must match exactly, and a caption with no case does nothing.
        /// </summary>
        private void GridClickEventHandler(object sender, EventArgs e)
        {
            int grow = 0;

            MenuItem m = sender as MenuItem;

            string sMnu = m.Text;


            // CurrentCellAddress.Y is -1 when the grid has no current cell; the row's cells are
            // then not read, and the actions that need a row check the grid themselves.
            grow = this.dataGridView1.CurrentCellAddress.Y;

            // Status and branch code of the current row, or empty strings when there is no current
            // row.
            string pStatus = grow < 0 ? "" : this.dataGridView1.Rows[grow].Cells["F_STATUS"].Value.ToString();
            string pBranCd = grow < 0 ? "" : this.dataGridView1.Rows[grow].Cells["F_BRAN_CD"].Value.ToString();

            switch (sMnu)
            {
                case "주문수정":
                    if (DialogResult.OK == MessageBox.Show("주문수정하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        // Handlers are called directly with a null sender and null event args, so
                        // each of them must work without reading either.
                        dataGridView1_CellDoubleClick(null, null);
                    }
                    break;
                case "주문취소":
                    // No confirmation here; button7_Click runs at once.
                    button7_Click(null, null);
                    break;
                case "기사송금":
                    if (DialogResult.OK == MessageBox.Show("기사송금하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        this.button11_Click(null, null);
                    }
                    break;
                case "영수증출력":
                    if (DialogResult.OK == MessageBox.Show("영수증출력하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        print();
                    }
                    break;
                case "엑셀출력":
                    if (DialogResult.OK == MessageBox.Show("엑셀출력하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        MessageBox.Show("준비중입니다");
                    }
                    break;

                case "SMS보내기":
                    MessageBox.Show("준비중입니다");
                    break;

                case "고객SMS보내기":
                    MessageBox.Show("준비중입니다");
                    break;
                case "기사공지보내기":
                    // These two cases call button8_Click and button9_Click without a confirmation
                    // prompt.
                    button8_Click(null, null);
                    break;
                case "회사공지보내기":
                    this.button9_Click(null, null);
                    break;

            }
        }

        /// <summary>
        /// Does nothing at all while checkBox8 is checked.
        /// </summary>
        public void timer_Tick(object sender, EventArgs e)
        {
            if (!checkBox8.Checked)
            {
                bool bSkipSec = false;

                //  자동갱신 수정화면 열었을때 대기

                foreach (Form openForm in Application.OpenForms)
                {
                    // Compares exact runtime types, so a form derived from FrmOrderD would not
                    // count; any match sets bSkipSec.
                    if (openForm.GetType() == frmFrmOrderD.GetType())
                    {
                        bSkipSec = true;
                    }
                }


                // With v_POS_AUTOGBN set to "N", the tick is skipped while such a form is open;
                // any other value runs the same steps without that check.
                if (FrmMain.v_POS_AUTOGBN == "N")
                {
                    if (!bSkipSec)
                    {
                        try
                        {
                            DateTime getTime = DateTime.Now;
                            // HH is the 24-hour hour, so this matches every tick during the minute
                            // after midnight, and each of those ticks rewrites T_REGDTE1 with the
                            // new day's short date.
                            if (getTime.ToString("HH") == "00" && getTime.ToString("mm") == "01")
                            {
                                T_REGDTE1.Text = getTime.ToShortDateString();
                            }

                            // Elapsed times are advanced only when the inquiry flag is "0" or a
                            // search box or checkBox5 narrows the list; otherwise the tick ends
                            // after the date step.
                            if ((FrmMain.v_POS_INQGBN == "0") || checkBox8.Checked || (s_comp_nm.Text != "") || (textBox1.Text != "") || checkBox5.Checked == true)
                            {
                                string fstatusnm = "";
                                string dur_time = "0";

                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    fstatusnm = this.dataGridView1.Rows[i].Cells["F_STATUSNM"].Value.ToString();
                                    // Rows whose status name is "배송완료" or "취소" are frozen; every
                                    // other row gains one per tick.
                                    if (fstatusnm != "배송완료" && fstatusnm != "취소")
                                    {
                                        dur_time = this.dataGridView1.Rows[i].Cells["f_durtime"].Value.ToString();
                                        if (dur_time == "")
                                        {
                                            dur_time = "0";
                                        }
                                        // The cell holds a number as text: "" becomes "0" and then
                                        // "1", and "14" becomes "15"; a non-numeric value throws
                                        // and lands in the catch below.
                                        dur_time = Convert.ToString(Convert.ToDouble(dur_time) + 1);
                                        this.dataGridView1.Rows[i].Cells["f_durtime"].Value = dur_time;
                                    }

                                }

                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception raised in the tick is shown in full in a message box,
                            // and the tick then ends normally.
                            MessageBox.Show(ex.ToString());
                        }
                    }
                }
                else
                {
                    try
                    {
                        DateTime getTime = DateTime.Now;
                        if (getTime.ToString("HH") == "00" && getTime.ToString("mm") == "01")
                        {
                            T_REGDTE1.Text = getTime.ToShortDateString();
                        }

                        if ((FrmMain.v_POS_INQGBN == "0") || checkBox8.Checked || (s_comp_nm.Text != "") || (textBox1.Text != "") || checkBox5.Checked == true)
                        {
                            string fstatusnm = "";
                            string dur_time = "0";

                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                fstatusnm = this.dataGridView1.Rows[i].Cells["F_STATUSNM"].Value.ToString();
                                if (fstatusnm != "배송완료" && fstatusnm != "취소")
                                {
                                    dur_time = this.dataGridView1.Rows[i].Cells["f_durtime"].Value.ToString();
                                    if (dur_time == "")
                                    {
                                        dur_time = "0";
                                    }
                                    dur_time = Convert.ToString(Convert.ToDouble(dur_time) + 1);
                                    this.dataGridView1.Rows[i].Cells["f_durtime"].Value = dur_time;
                                }

                            }

                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }

            }
        }

        /// <summary>
        /// Reads the filter check boxes into flag strings, then fetches the database server's date
        /// and time through a DBCONN that this method opens and closes itself.
        /// </summary>
        private void auto_inq()
        {
            string Row1 = "";
            string Row2 = "";
            string Row3 = "";
            string Row4 = "";
            string Row5 = "";
            string Row6 = "";
            string Row7 = "";
            string Row8 = "";

            string Row9 = "";
            string Row10 = "";

            if (FrmMain.v_R_OPEN_TIMEF == "")
            {
                // Empty opening hours are replaced by "00" and written back to FrmMain's statics,
                // so every later reader sees "00" instead of an empty string.
                FrmMain.v_R_OPEN_TIMEF = "00";
            }

            if (FrmMain.v_R_OPEN_TIMEE == "")
            {
                FrmMain.v_R_OPEN_TIMEE = "00";
            }

            // Each flag is "1" when its box is checked and stays "" otherwise; checkBox5 and
            // checkBox8 have no flag here.
            if (checkBox1.Checked == true) Row1 = "1";
            if (checkBox2.Checked == true) Row2 = "1";
            if (checkBox3.Checked == true) Row3 = "1";
            if (checkBox4.Checked == true) Row4 = "1";
            if (checkBox6.Checked == true) Row5 = "1";
            if (checkBox7.Checked == true) Row6 = "1";

            if (chk1.Checked || chk2.Checked || chk3.Checked || chk4.Checked == true)
            {
                if (chk1.Checked == true) Row7 = "1";
                if (chk2.Checked == true) Row8 = "1";
                if (chk3.Checked == true) Row9 = "1";
                if (chk4.Checked == true) Row10 = "1";
            }

            DBCONN dD = new DBCONN();

            dD.Open();
            string select_query;

            string CURDTE = "";
            string CURHM = "";


            #region 현재 일자 시간 set        

            // Time comes from the database server, not the local clock: style 112 gives eight
            // digits for year, month and day, and style 114 gives hh:mi:ss:mmm. With the colons
            // removed, SUBSTRING from position 0 for 5 characters yields only the first four
            // digits, so "13:45:07:123" becomes "134507123" and then "1345".
            select_query = "  select convert(varchar,getdate(),112) as curdte, substring(replace(convert(varchar,getdate(),114),':',''),0,5) as curhm";

            DataSet ds1 = dD.GetDataSet(select_query);

            // If the result has no row, CURDTE and CURHM stay empty.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                CURDTE = ds1.Tables[0].Rows[0]["curdte"].ToString();
                CURHM = ds1.Tables[0].Rows[0]["curhm"].ToString();
            }

            #endregion

            dD.Close();
        }
    }
}
