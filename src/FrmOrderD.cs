/*
 * Runs the phone-order entry form: it opens either on an existing order to edit (p_seq) or on a
 * caller's number (p_cidhpno), and turns the address picked from lists into an order handed to
 * FrmSave. dataview1 fills the area grid from the lists FrmOrder keeps. A click on an area fills
 * the building grid, and a click on a building copies its address, coordinates and extra amount
 * into the text boxes and FrmMain.vf_addamt. A double click in the customer history grid reloads
 * those lists for the customer's area type. The flag v_dataGridView6_CellDoubleClick keeps that
 * reload from overwriting the customer's address, and count keeps the grids empty until Load has
 * run. Saving checks business hours and the contract, adds a new caller to the customer book, then
 * raises FormSendEvent and closes once FrmSave reports a saved order.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Security.Permissions;

namespace CUSTPOS
{
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust")]
    [ComVisible(true)]
    public partial class FrmOrderD : Form
    {
        // 접수후 재호출: FrmOrder reloads its list when an order is saved here.
        public delegate void FormSendDataHandler(object obj);
        /// <summary>
        /// Raised only from button6_Click, with the order number FrmSave returns, and only when
        /// that number is non-empty; with no subscriber nothing is sent, but the form still closes.
        /// </summary>
        public event FormSendDataHandler FormSendEvent;

        // Set by FrmOrder before Show: the order to edit, the caller's customer and number,
        // the voice option and "신규"/"고객".
        public string p_seq = "", p_c_seq = "", p_chkvoice = "", p_gbn = "", p_cidhpno = "";

        /// <summary>
        /// Zero until FrmOrderD_Load adds one. While it is zero, both dataview1 and
        /// dataGridView2_CellClick do nothing, so the default radio and combo settings in Load
        /// cannot fill the grids early.
        /// </summary>
        int count = 0;
        /// <summary>
        /// Coordinates are parsed with this culture so that "37.5" reads as a decimal point on any
        /// machine locale.
        /// </summary>
        IFormatProvider invC = CultureInfo.InvariantCulture;
        /// <summary>
        /// v_search is the initial consonant the road-name building list is filtered on (button8
        /// sets "ㄱ"). s_f_gbn is "1" or "2" from s_gbn. v_dataGridView6_CellDoubleClick is "1" only
        /// while a history double click reloads the lists.
        /// </summary>
        string v_search = "", g_bungi = "", s_f_gbn = "1", v_dataGridView6_CellDoubleClick = "";
        /// <summary>
        /// v_bunho and v_amt11 hold the number and f_amt1 of the chosen building row ("" and "0"
        /// when none is chosen). v_ADDR_YN is "1" or "2" by address type. vv_lat1/vv_lng1 are the
        /// chosen building's coordinates, "0" when there are none.
        /// </summary>
        string v_bunho = "", v_amt11 = "", v_ADDR_YN = "1", vv_lat1 = "", vv_lng1 = "";
        string p_CUSTOMER_ADDRDONGNM = "", F_CUST_ADDR2NM = "", F_CUST_ADDR2NMn = "";
        // Kept from an order being edited and saved back with it.
        string v_FOOD_NM = "", v_FOOD_AMT = "", v_CUST_B_GBN = "0";

        /// <summary>
        /// WebBrowser.ObjectForScripting needs a COM-visible object, which is why the class carries
        /// ComVisible(true).
        /// </summary>
        public FrmOrderD()
        {
            InitializeComponent();
            // The map page calls Setlat and map_show1 through window.external.
            this.webBrowser1.ObjectForScripting = this;
        }

        /// <summary>
        /// The defaults are set first: request time 04, payment 1, delivery 2, radioButton3 and
        /// s_gbn index 0. Only then is count raised and the area grid filled. An order being edited
        /// overrides these defaults in order_select.
        /// </summary>
        private void FrmOrderD_Load(object sender, EventArgs e)
        {
            R_TIME4.Checked = true;
            R_PAY1.Checked = true;
            R_DELV2.Checked = true;
            radioButton10.Checked = true;
            radioButton3.Checked = true;
            s_gbn.SelectedIndex = 0;

            // dataview1 does nothing while count is zero.
            count = count + 1;
            dataview1();

            // Editing an order wins over a caller's number. order_select reads the number stored
            // on the order and calls cust_list itself.
            if (p_seq != "")
            {
                order_select();
            }
            else if (p_cidhpno != "")
            {
                // The caller's number is shown as it came in; cust_list strips hyphens only for
                // its query.
                T_CUST_HPNO.Text = p_cidhpno;
                cust_list(p_cidhpno);
                // Only a new caller gets the sound (when the voice option is "1") and the loading
                // form. An already registered caller ("고객") just gets the history list.
                if (p_gbn == "신규")
                {
                    if (p_chkvoice == "1")
                    {
                        orderbell3();
                    }
                    // The loading form is painted by Refresh and then closed after an 800 ms
                    // Sleep. The UI thread is blocked for that time, so the form gets no input
                    // while it shows.
                    LoadingForm loadingFm = new LoadingForm();
                    loadingFm.Show();
                    loadingFm.Refresh();
                    System.Threading.Thread.Sleep(800);
                    loadingFm.Close();
                    loadingFm.Dispose();
                }
            }
        }

        // 등록고객아님
        public void orderbell3()
        {
            // SoundPlayer.Play loads the file from a path relative to the current directory and
            // plays it on another thread. Any exception, such as a missing file, is swallowed, so
            // entry goes on silently.
            try
            {
                System.Media.SoundPlayer sp = new System.Media.SoundPlayer("등록고객아님.wav");
                sp.Play();
            }
            catch
            {
            }
        }

        //주문수정: the order's own values, as FrmMain loads a row of its list
        private void order_select()
        {
            // Loads one order by its sequence number and spreads its stored values over the form's
            // boxes and radio buttons.
            DBCONN dc = new DBCONN();
            dc.Open();
            string sql = " select F_CUST_HPNO2,F_CUST_TELNO2,F_CUST_COMPNM2,F_CUST_ADDRDONG2,F_CUST_ADDRDONGNM2,F_CUSTOMER_SEQ2,F_BLD,F_BUNGI,F_DONGHO,p1_ADDR,F_LAT,F_LNG";
            sql += " ,F_ORDER_TOTFEE,F_ORDER_DELVFEES,F_ORDER_DELVFEEH,F_DISTANCE,F_FOOD_AMT,F_FOOD_NM,F_FOOD_PRICE,F_ORDER_BIGO,F_ETC4,F_REQ_TIME,F_DELV_GBN,F_CUST_B_GBN";
            sql += " from N_ORDER with(nolock) where F_SEQ = @p0";
            // The order number in p_seq is the query's only parameter.
            DataSet ds = dc.GetDataSet(sql, p_seq);
            dc.Close();
            // An unknown order number leaves the form with its Load defaults, as for a new order,
            // and the button keeps its original caption.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return;
            }
            DataRow r = ds.Tables[0].Rows[0];
            T_CUST_HPNO.Text = r["F_CUST_HPNO2"].ToString();
            T_CUST_TELNO.Text = r["F_CUST_TELNO2"].ToString();
            T_CUST_COMPNM.Text = r["F_CUST_COMPNM2"].ToString();
            T_CUST_ADDRDONG.Text = r["F_CUST_ADDRDONG2"].ToString();
            T_CUST_ADDRDONGNM.Text = r["F_CUST_ADDRDONGNM2"].ToString();
            p_c_seq = r["F_CUSTOMER_SEQ2"].ToString();
            T_CUST_BLD.Text = r["F_BLD"].ToString();
            T_BUNGI.Text = r["F_BUNGI"].ToString();
            T_CUST_DONGHO.Text = r["F_DONGHO"].ToString();
            T_ADDR.Text = r["p1_ADDR"].ToString();
            t_lat.Text = r["F_LAT"].ToString();
            t_lng.Text = r["F_LNG"].ToString();
            // The order's total fee goes into the delivery fee box; the split parts go into the
            // two boxes after it.
            T_ORDER_DELVFEE.Text = r["F_ORDER_TOTFEE"].ToString();
            T_ORDER_DELVFEES.Text = r["F_ORDER_DELVFEES"].ToString();
            T_ORDER_DELVFEEH.Text = r["F_ORDER_DELVFEEH"].ToString();
            T_ORDER_DISTANCE.Text = r["F_DISTANCE"].ToString();
            T_FOOD_AMT.Text = r["F_FOOD_AMT"].ToString();
            T_ORDER_BIGO.Text = r["F_ORDER_BIGO"].ToString();
            // Food name and price have no boxes on this form; they are held here and passed
            // unchanged to FrmSave on save.
            v_FOOD_NM = r["F_FOOD_NM"].ToString();
            v_FOOD_AMT = r["F_FOOD_PRICE"].ToString();
            // Any value other than "1", including an empty or null column, becomes "0".
            v_CUST_B_GBN = r["F_CUST_B_GBN"].ToString() == "1" ? "1" : "0";
            // An order that is edited starts with no building amount, just as a history double
            // click leaves it.
            v_amt11 = "0";

            // Payment codes 1, 3 and 7 match the three payment buttons. Any other code leaves
            // R_PAY1, which Load already checked.
            string v_F_ETC4 = r["F_ETC4"].ToString();
            if (v_F_ETC4 == "1") { R_PAY1.Checked = true; }
            if (v_F_ETC4 == "3") { R_PAY2.Checked = true; }
            if (v_F_ETC4 == "7") { R_PAY3.Checked = true; }

            // Codes "01" to "07" select the matching time button. An unmatched code keeps R_TIME4
            // from Load.
            string v_F_REQ_TIME = r["F_REQ_TIME"].ToString();
            if (v_F_REQ_TIME == "01") { R_TIME1.Checked = true; }
            if (v_F_REQ_TIME == "02") { R_TIME2.Checked = true; }
            if (v_F_REQ_TIME == "03") { R_TIME3.Checked = true; }
            if (v_F_REQ_TIME == "04") { R_TIME4.Checked = true; }
            if (v_F_REQ_TIME == "05") { R_TIME5.Checked = true; }
            if (v_F_REQ_TIME == "06") { R_TIME6.Checked = true; }
            if (v_F_REQ_TIME == "07") { R_TIME7.Checked = true; }

            // Codes other than "1" or "2" keep R_DELV2 from Load.
            if (r["F_DELV_GBN"].ToString() == "1") { R_DELV1.Checked = true; }
            if (r["F_DELV_GBN"].ToString() == "2") { R_DELV2.Checked = true; }

            button6.Text = "콜수정";
            // The history list is filled but not auto-selected here: cust_list only double-clicks
            // a row when p_seq is empty, so the order's own address stays in place.
            if (T_CUST_HPNO.Text != "")
            {
                cust_list(T_CUST_HPNO.Text);
            }
        }

        //고객이력: the shop's customers with this number, one row per address
        private void cust_list(string hpno)
        {
            // Looks the number up in the shop's customer book (rows where f_seq is FrmMain.v_SEQ)
            // and binds the matches to dataGridView6.
            DBCONN dc = new DBCONN();
            dc.Open();
            string sql = " select a.seq as F_SEQ1,[dbo].[FN_HANDPH](a.f_cust_hpno) as f_hpno,a.f_cust_compnm as f_custnm,a.f_cust_addr as f_addr1,";
            sql += " a.F_CUST_BLD as F_CUST_BLD2,a.F_BUNGI as F_BUNGI2,a.F_CUST_DONGHO as F_CUST_DONGHO2,a.F_CUST_ADDRDONG as F_CUST_ADDRDONG3,a.F_CUST_ADDRDONGNM as F_CUST_ADDRDONGNM3,F_SIGUN,isnull(a.F_GBN,'O') as F_GBN1";
            sql += " from N_CUSTOMER_CUST a with(nolock) where a.f_seq = @p0";
            // A row matches when the number equals any of its eleven phone columns. F_GBN is read
            // as 'O' when it is null, which later selects radioButton3.
            sql += " and @p1 in (a.f_cust_hpno,a.F_CUST_TELNO,a.F_CUST_HPNO1,a.F_CUST_HPNO2,a.F_CUST_HPNO3,a.F_CUST_HPNO4,a.F_CUST_HPNO5,a.F_CUST_HPNO6,a.F_CUST_HPNO7,a.F_CUST_HPNO8,a.F_CUST_HPNO9)";
            // Hyphens are removed first, so "010-1234-5678" is looked up as "01012345678".
            DataSet ds = dc.GetDataSet(sql, FrmMain.v_SEQ, hpno.Replace("-", ""));
            dc.Close();
            dataGridView6.DataSource = ds.Tables[0];

            // The caller's own customer row fills the address, as a double click on it does.
            for (int i = 0; i < dataGridView6.Rows.Count; i++)
            {
                // A row is picked only for a new order (p_seq empty) with a known customer number.
                // Only the first matching row is used, and the loop stops there.
                if (p_c_seq != "" && dataGridView6.Rows[i].Cells["F_SEQ1"].Value.ToString() == p_c_seq && p_seq == "")
                {
                    dataGridView6.CurrentCell = dataGridView6.Rows[i].Cells["F_SEQ1"];
                    // The handler reads CurrentRow, not its event arguments, so null arguments are
                    // enough once CurrentCell has been moved.
                    dataGridView6_CellDoubleClick(null, null);
                    break;
                }
            }
        }

        /// <summary>
        /// Copies the chosen history row into the address boxes after switching the area type to
        /// match the row's F_GBN1.
        /// </summary>
        private void dataGridView6_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid or no current row leaves the form unchanged.
            if (dataGridView6.Rows.Count == 0 || dataGridView6.CurrentRow == null)
            {
                return;
            }
            // The building list is refilled for the customer's area without overwriting the
            // customer's address.
            v_dataGridView6_CellDoubleClick = "1";
            // 'O' selects radioButton3 and anything else selects radioButton2. Setting Checked
            // does not raise Click, so each handler is called directly to reload the area and
            // building lists and set s_gbn.
            if (dataGridView6.CurrentRow.Cells["F_GBN1"].Value.ToString() == "O")
            {
                radioButton3.Checked = true;
                radioButton3_Click(null, null);
            }
            else
            {
                radioButton2.Checked = true;
                radioButton2_Click(null, null);
            }
            // The boxes are filled after the radio click handlers have run, because those handlers
            // reload the lists and would otherwise overwrite these boxes.
            T_CUST_HPNO.Text = dataGridView6.CurrentRow.Cells["f_hpno"].Value.ToString();
            T_CUST_COMPNM.Text = dataGridView6.CurrentRow.Cells["f_custnm"].Value.ToString();
            T_CUST_BLD.Text = dataGridView6.CurrentRow.Cells["F_CUST_BLD2"].Value.ToString();
            T_BUNGI.Text = dataGridView6.CurrentRow.Cells["F_BUNGI2"].Value.ToString();
            T_CUST_DONGHO.Text = dataGridView6.CurrentRow.Cells["F_CUST_DONGHO2"].Value.ToString();
            T_CUST_ADDRDONG.Text = dataGridView6.CurrentRow.Cells["F_CUST_ADDRDONG3"].Value.ToString();
            T_CUST_ADDRDONGNM.Text = dataGridView6.CurrentRow.Cells["F_CUST_ADDRDONGNM3"].Value.ToString();
            T_ADDR.Text = dataGridView6.CurrentRow.Cells["F_SIGUN"].Value.ToString();
            p_c_seq = dataGridView6.CurrentRow.Cells["F_SEQ1"].Value.ToString();
            // The history row has no coordinates, so the ones from the reloaded lists are cleared
            // and the three fee boxes reset to zero.
            t_lat.Text = "";
            t_lng.Text = "";
            T_ORDER_DELVFEE.Text = "0";
            T_ORDER_DELVFEES.Text = "0";
            T_ORDER_DELVFEEH.Text = "0";
            // No building row was chosen, so no building fee or extra amount carries over.
            v_amt11 = "0";
            FrmMain.vf_addamt = "0";
            // The flag is cleared only after every reload above has finished, so later clicks in
            // the building grid work normally again.
            v_dataGridView6_CellDoubleClick = "";

            // No stored coordinates: the map finds the address by its text and reports the
            // point back through Setlat, which prices it.
            vv_lat1 = "0";
            vv_lng1 = "0";
            // map_show is used when the reloaded building grid has rows, and map_show1 when it is
            // empty.
            if (dataGridView4.RowCount > 0)
            {
                map_show();
            }
            else
            {
                map_show1();
            }
        }

        /// <summary>
        /// Index 0 gives "1" and index 1 gives "2". radioButton3 and radioButton2 set indexes 0 and
        /// 1, so the map page type follows the address type.
        /// </summary>
        private void s_gbn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // 1: 지번 map pages, 2: 도로명 map pages
            s_f_gbn = Convert.ToString(s_gbn.SelectedIndex + 1);
        }

        //콜주문: the same checks and the same save dialog as FrmMain's order button
        private void button6_Click(object sender, EventArgs e)
        {
            if (FrmMain.v_WORK_ENDCHK == "1")
            {
                MessageBox.Show("금일 영업을 종료합니다");
                return;
            }
            // A caller with no customer number ("" or "0") is first inserted into the customer
            // book by customersave.
            if (p_c_seq == "" || p_c_seq == "0")
            {
                customersave();
            }

            DBCONN dc = new DBCONN();
            dc.Open();
            // curtime takes style 114 (hh:mi:ss:mmm), removes the colons and keeps four
            // characters. For example, 14:37:05:123 becomes "143705123" and then "1437". todte is
            // today as yyyymmdd, and cnt is the contracted calls minus the used ones, with nulls
            // counted as zero.
            string strSQL = " select isnull(R_CONTRACT_CALLCNT,0)-isnull(R_CONTRACT_USECNT,0) as cnt ,substring(replace(convert(varchar,getdate(),114),':',''),0,5) as curtime,R_CONTRACT_DTEE,convert(varchar,getdate(),112) as todte   ";
            strSQL += " from n_customer with(nolock) where f_seq = @p0";
            DataSet ds_tmp11 = dc.GetDataSet(strSQL, FrmMain.v_SEQ);
            dc.Close();
            // If the shop row is missing, all three contract and hours checks are skipped.
            if (ds_tmp11.Tables[0].Rows.Count > 0)
            {
                int v_gtime = Convert.ToInt32(ds_tmp11.Tables[0].Rows[0]["curtime"].ToString());
                int v_timef = Convert.ToInt32(FrmMain.v_R_OPEN_TIMEF);
                int v_timee = Convert.ToInt32(FrmMain.v_R_OPEN_TIMEE);
                // A same-day window blocks before the start and after the end; an overnight one
                // only between the end and the start.
                if ((v_timef < v_timee && (v_timef > v_gtime || v_timee < v_gtime)) || (v_timef >= v_timee && v_gtime < v_timef && v_gtime > v_timee))
                {
                    MessageBox.Show("업무시간이 아닙니다" + "\n" + "업무시간: " + FrmMain.v_R_OPEN_TIMEF + "-" + FrmMain.v_R_OPEN_TIMEE);
                    return;
                }
                // Contract type "3" is date-limited. The end date and today, both yyyymmdd
                // numbers, are compared, so any end date before today blocks the order.
                if (FrmMain.v_R_CONTRACT_CTD == "3" && Convert.ToInt32(ds_tmp11.Tables[0].Rows[0]["R_CONTRACT_DTEE"].ToString()) < Convert.ToInt32(ds_tmp11.Tables[0].Rows[0]["todte"].ToString()))
                {
                    MessageBox.Show("기간이 만료되었습니다. 계약갱신 후 사용하세요");
                    return;
                }
                // Contract types "2" and "4" are count-limited and block when the remaining count
                // reads "0".
                if ((FrmMain.v_R_CONTRACT_CTD == "2" || FrmMain.v_R_CONTRACT_CTD == "4") && ds_tmp11.Tables[0].Rows[0]["cnt"].ToString() == "0")
                {
                    MessageBox.Show("사용가능 계약콜이 없습니다 계약갱신 후 사용하세요");
                    return;
                }
            }
            // The area name is the one required address field; an empty one moves focus to its
            // box.
            if (T_CUST_ADDRDONGNM.Text == "")
            {
                MessageBox.Show("시,동명을 선택하세요");
                T_CUST_ADDRDONGNM.Focus();
                return;
            }

            // These codes are the same ones order_select reads back, so a saved order reloads into
            // the same payment, time and delivery buttons.
            string p_PAY = "", p_REQ_TIME = "", p_DELV = "";
            if (R_PAY1.Checked == true) { p_PAY = "1"; }
            if (R_PAY2.Checked == true) { p_PAY = "3"; }
            if (R_PAY3.Checked == true) { p_PAY = "7"; }
            if (R_TIME1.Checked == true) { p_REQ_TIME = "01"; }
            if (R_TIME2.Checked == true) { p_REQ_TIME = "02"; }
            if (R_TIME3.Checked == true) { p_REQ_TIME = "03"; }
            if (R_TIME4.Checked == true) { p_REQ_TIME = "04"; }
            if (R_TIME5.Checked == true) { p_REQ_TIME = "05"; }
            if (R_TIME6.Checked == true) { p_REQ_TIME = "06"; }
            if (R_TIME7.Checked == true) { p_REQ_TIME = "07"; }
            if (R_DELV1.Checked == true) { p_DELV = "1"; }
            if (R_DELV2.Checked == true) { p_DELV = "2"; }

            FrmSave FrmSave1 = new FrmSave();
            FrmSave1.p_lat = t_lat.Text;
            FrmSave1.p_lng = t_lng.Text;
            FrmSave1.p_ADDRDONGNM = T_CUST_ADDRDONGNM.Text.Replace(",", "");
            // Commas are removed and an empty box becomes "0", so "3,000" is sent as "3000".
            FrmSave1.p_ORDER_DELVFEE = T_ORDER_DELVFEE.Text.Replace(",", "") == "" ? "0" : T_ORDER_DELVFEE.Text.Replace(",", "");
            FrmSave1.p_CUSTOMER_SEQ = p_c_seq;
            FrmSave1.p_CUSTOMER_COMPNM = T_CUST_COMPNM.Text;
            FrmSave1.p_CUSTOMER_HPNO = T_CUST_HPNO.Text.Replace("-", "");
            FrmSave1.p_CUSTOMER_TELNO = T_CUST_TELNO.Text.Replace("-", "");
            FrmSave1.p_CUSTOMER_ADDRDONG = T_CUST_ADDRDONG.Text;
            FrmSave1.p_CUSTOMER_ADDRDONGNM = T_CUST_ADDRDONGNM.Text;
            FrmSave1.p_CUSTOMER_POSTNO = "";
            FrmSave1.p_CUSTOMER_ADDR = T_CUST_BLD.Text;
            FrmSave1.p_CUSTOMER_YAKDO = "";
            FrmSave1.p_BIGO = T_ORDER_BIGO.Text;
            FrmSave1.p_ORDER_FOODFEE = T_FOOD_AMT.Text.Replace(",", "") == "" ? "0" : T_FOOD_AMT.Text.Replace(",", "");
            FrmSave1.p_FOOD_FEE = FrmMain.v_FOOD_FEE;
            FrmSave1.p_REQ_TIME = p_REQ_TIME;
            FrmSave1.p_DELV = p_DELV;
            // s_seq is empty for a new order and holds the edited order's number otherwise.
            FrmSave1.s_seq = p_seq;
            FrmSave1.p_PAY = p_PAY;
            FrmSave1.p_CUST_B_GBN = v_CUST_B_GBN;
            FrmSave1.p_F_DISTANCE = T_ORDER_DISTANCE.Text == "" ? "0" : T_ORDER_DISTANCE.Text;
            FrmSave1.p_ADDR = T_ADDR.Text;
            FrmSave1.p_BUNGI = T_BUNGI.Text;
            FrmSave1.p_DONGHO = T_CUST_DONGHO.Text;
            // Area, area name, lot number and building are trimmed and joined with single spaces,
            // so an empty part leaves a double space.
            FrmSave1.p_CUST_ADDR2 = FrmSave1.p_ADDR.Trim() + " " + FrmSave1.p_CUSTOMER_ADDRDONGNM.Trim() + " " + FrmSave1.p_BUNGI.Trim() + " " + FrmSave1.p_CUSTOMER_ADDR.Trim();
            FrmSave1.p_FOOD_NM = v_FOOD_NM;
            FrmSave1.p_FOOD_AMT = v_FOOD_AMT;
            // The dialog is modal. Afterwards its p_seq is non-empty only if it saved an order.
            FrmSave1.ShowDialog(this);

            // 접수후 재호출
            if (FrmSave1.p_seq != "")
            {
                if (FormSendEvent != null)
                {
                    FormSendEvent(FrmSave1.p_seq);
                }
                Close();
            }
        }

        // A new caller's number and address go into the shop's customer book first.
        private void customersave()
        {
            // 'O' is the value cust_list maps back to radioButton3, so the new row reopens with
            // the same address type.
            string t_gbn = radioButton3.Checked ? "O" : "Y";
            string bigo;
            // With radioButton3, the lot number comes before the building in the address text;
            // with radioButton2, the building comes first.
            if (radioButton3.Checked == true)
            {
                bigo = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_BLD.Text.Trim() + " " + T_CUST_DONGHO.Text.Trim();
            }
            else
            {
                bigo = T_ADDR.Text.Trim() + " " + T_CUST_ADDRDONGNM.Text.Trim() + " " + T_CUST_BLD.Text.Trim() + " " + T_BUNGI.Text.Trim() + " " + T_CUST_DONGHO.Text.Trim();
            }
            // INSERT ... SELECT takes F_SEQ from the shop's n_customer row, so nothing is inserted
            // when that row is missing.
            string strSQL = " insert into N_CUSTOMER_CUST (F_SEQ,F_CUST_COMPNM,F_CUST_PRS,F_CUST_HPNO,F_CUST_ADDRDONG,F_CUST_ADDRDONGNM,F_CUST_ADDR,F_CUST_TELNO,";
            strSQL += " F_CUST_DEPT,F_CUST_ADDR_DETAIL,F_CUST_EMAIL,F_CUST_POSTNO,F_CUST_BLD,F_BUNGI,F_CUST_DONGHO,F_SIGUN,F_GBN  )  ";
            // @p0, the number with hyphens removed, fills both the name column and the phone
            // column.
            strSQL += " select f_seq,@p0,'',@p0,@p1,@p2,@p3,'','','','','',@p4,@p5,@p6,@p7,@p8 from n_customer with(nolock) where f_seq = @p9";
            DBCONN dc = new DBCONN();
            dc.Open();
            dc.ExecuteSQL(strSQL, T_CUST_HPNO.Text.Replace("-", ""), T_CUST_ADDRDONG.Text, T_CUST_ADDRDONGNM.Text, bigo,
                T_CUST_BLD.Text, T_BUNGI.Text, T_CUST_DONGHO.Text, T_ADDR.Text.Trim(), t_gbn, FrmMain.v_SEQ);
            dc.Close();
        }

        /// <summary>
        /// Shows the buildings of the chosen area in dataGridView4 and then, for a plain new order,
        /// auto-selects one.
        /// </summary>
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            //검색중이면 클릭무효
            if (this.count == 0)
            {
            }
            else
            {
                // An empty area grid leaves the building grid as it was.
                if (dataGridView2.RowCount < 1) return;

                // The building grid is rebuilt from scratch on every area click, and its
                // f_dong_name1 column is hidden each time.
                dataGridView4.Rows.Clear();
                dataGridView4.Columns["f_dong_name1"].Visible = false;

                // Building, lot number and unit are cleared here, so an area click always asks for
                // a new building.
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

                // T_CUST_BLD has just been set to "", so the building box is always enabled at
                // this point.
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

                // The shop's coordinates are trimmed in place on FrmMain, which also affects other
                // readers of those fields.
                FrmMain.v_lat = FrmMain.v_lat.Trim();
                FrmMain.v_lng = FrmMain.v_lng.Trim();

                T_CUST_ADDRDONG.Text = v_CUST_ADDRDONG;

                // Distance is computed only when both the area and the shop have non-empty,
                // non-zero coordinates. Otherwise the box keeps its previous value.
                if ((v_lat != "" && v_lat != "0" && v_lng != "" && v_lng != "0" && FrmMain.v_lat != "" && FrmMain.v_lat != "0" && FrmMain.v_lng != "" && FrmMain.v_lng != "0"))
                {
                    // 거리 KM 계산 식
                    try
                    {
                        // A parse failure or a missing FrmOrder throws inside Distance; the catch
                        // leaves the distance box unchanged.
                        T_ORDER_DISTANCE.Text = Convert.ToString(Distance(Convert.ToDouble(FrmMain.v_lat, invC), Convert.ToDouble(FrmMain.v_lng, invC), Convert.ToDouble(v_lat, invC), Convert.ToDouble(v_lng, invC)));
                    }
                    catch (Exception)
                    {
                    }
                }

                int j = 0;
                int a = 0;

                radioButton10.Checked = true;

                // radioButton3 lists come from FrmOrder.data_dong1, and the table is chosen by
                // FrmMain.v_R_FEE_YN: "4" uses table 0, "3" uses table 1, and any other value uses
                // table 2. Only rows whose f_gbn is "1" and whose f_buildingbun1 equals the area's
                // f_buildingbun are copied.
                if (radioButton3.Checked == true)
                {
                    if (radioButton10.Checked)
                    {
                        if (FrmMain.v_R_FEE_YN == "4")
                        {
                            j = 0; a = 0;
                            for (a = 0; a < FrmOrder.data_dong1.Tables[0].Rows.Count; a++)
                            {
                                if (FrmOrder.data_dong1.Tables[0].Rows[a]["f_gbn"].ToString() == "1" && FrmOrder.data_dong1.Tables[0].Rows[a]["f_buildingbun1"].ToString() == v_CUST_ADDRDONG)
                                {
                                    // Rows.Add returns the new row's index, which the following
                                    // cells are written into. The source column vf_addamt goes
                                    // into the grid column vfa_addamt.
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
                    // radioButton2 lists come from FrmOrder.data_dong2 table 0. A row is kept when
                    // its f_addr_code_1 matches the area and the first letter of its name matches
                    // v_search.
                    j = 0; a = 0;
                    for (a = 0; a < FrmOrder.data_dong2.Tables[0].Rows.Count; a++)
                    {
                        // Seperate splits the name into letters. For "가나" it returns "ㄱㅏ", so the
                        // initial is "ㄱ" and the row matches after button8 has set v_search to
                        // "ㄱ".
                        string initial = Seperate(FrmOrder.data_dong2.Tables[0].Rows[a]["f_addr"].ToString().Trim());
                        try
                        {
                            initial = initial.Replace(" ", "");
                            initial = initial.Substring(0, 1);
                        }
                        catch
                        {
                            // An empty name gives " " from Seperate and nothing after spaces are
                            // removed, so Substring throws. The initial becomes "", which matches
                            // only while v_search is still "".
                            initial = "";
                        }
                        if (FrmOrder.data_dong2.Tables[0].Rows[a]["f_addr_code_1"].ToString() == v_CUST_ADDRDONG && initial == v_search)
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

                // After Rows.Add the current row is the first one, so a plain new order gets the
                // first building filled in automatically.
                if (dataGridView4.RowCount > 0)
                {
                    dataGridView4_CellClick(null, null);
                }
            }
        }

        /// <summary>
        /// Replaces each precomposed Hangul syllable with its letters and returns the first two
        /// characters of the result.
        /// </summary>
        public String Seperate(String data)
        {
            int Lead;
            int Tall;
            int i;

            // temp starts with a space so that Substring can drop it at the end. Empty input
            // therefore returns " " unchanged.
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

                // Only syllables from U+AC00 to U+D7A3 are split. Any other character is copied as
                // it is, so "A1" comes back as "A1".
                if (su >= 0xAC00 && su <= 0xD7A3) //한글 문자인지
                {
                    // Each syllable's offset is initial × 588 + medial × 28 + final, where 588 is
                    // 21 medials × 28 finals. For example, 각 (U+AC01) has offset 1, which gives
                    // initial 0 (ㄱ), medial 0 (ㅏ) and final 1 (ㄱ).
                    Lead = su - 0xAC00; //0부터 시작하기 위해 초,중,종성을 가리고 뺌

                    Tall = Lead / (21 * 28); //몇 번째 초성인지
                    Lead %= (21 * 28); // 몇 번째 중성,종성인지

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
                // At most two characters after the leading space are kept. A one-letter result,
                // such as for "A", is returned as it is.
                return temp.Substring(1, Math.Min(2, temp.Length - 1));
            }
            else
            {
                return temp;
            }
        }

        /// <summary>
        /// Fills the address boxes from the chosen building row and resets the fees and note for a
        /// new price.
        /// </summary>
        private void dataGridView4_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The flag is set while a history double click reloads the lists, so the customer's
            // address from that row is not overwritten.
            if (v_dataGridView6_CellDoubleClick == "1")
            {
                return;
            }

            if (dataGridView4.RowCount < 1) return;

            // The fees and note are cleared first, so nothing from an earlier building or order
            // remains when this building is chosen.
            g_bungi = "";
            T_ORDER_DELVFEE.Text = "0";
            T_ORDER_DELVFEES.Text = "0";
            T_ORDER_DELVFEEH.Text = "0";
            T_ORDER_BIGO.Text = "";

            // The boxes are first set from the area row and then overwritten below by the building
            // row. A building column that is empty replaces the area value with "".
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

            // The building row supplies the number, amount, name, lot number, unit, coordinates,
            // address code and area label.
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
            // The extra amount is stored on FrmMain as a shared field rather than on this form,
            // and is reset to "0" by a history double click.
            FrmMain.vf_addamt = dataGridView4.CurrentRow.Cells["vfa_addamt"].Value.ToString();

            T_ADDR.Text = v_ADDR;
            T_CUST_ADDRDONGNM.Text = v_CUST_ADDRDONGNM;
            T_CUST_BLD.Text = v_CUST_BLD;
            T_BUNGI.Text = v_BUNGI;
            T_CUST_DONGHO.Text = v_CUST_DONGHO;
            t_lat.Text = v_lat;
            t_lng.Text = v_lng;
            // The address code shown becomes the building's own f_buildingbun1 instead of the
            // area's code.
            T_CUST_ADDRDONG.Text = v_newaddrcode;

            // Empty coordinates become "0" for both the shop and the building before they are
            // stored in vv_lat1/vv_lng1.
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
            vv_lat1 = v_lat;
            vv_lng1 = v_lng;

            // The distance is reset to zero; nothing in this method computes it.
            T_ORDER_DISTANCE.Text = "0";

            // radioButton2 always leaves the lot number editable. Otherwise the lot number is
            // locked when the building has a name, and focus moves to the unit box.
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

            // vv_lat1 and vv_lng1 are already set when map_show is called.
            if (v_dataGridView6_CellDoubleClick == "")
            {
                map_show();
            }
        }

        /// <summary>
        /// Switches to the radioButton3 address type. dataview1 binds the dong list and clicks the
        /// area itself; the extra direct call rebuilds the building list once more, and s_gbn index
        /// 0 makes s_f_gbn "1".
        /// </summary>
        private void radioButton3_Click(object sender, EventArgs e)
        {
            v_bunho = "";
            v_ADDR_YN = "1";
            dataview1();
            dataGridView2_CellClick(null, null);
            s_gbn.SelectedIndex = 0;
        }

        /// <summary>
        /// Switches to the radioButton2 address type. dataview1 does not click the area for this
        /// type, so the direct call is what fills the building list; s_gbn index 1 makes s_f_gbn
        /// "2".
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            v_bunho = "";
            v_ADDR_YN = "2";
            dataview1();
            dataGridView2_CellClick(null, null);
            s_gbn.SelectedIndex = 1;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            // Sets the initial used by the radioButton2 filter in dataGridView2_CellClick before
            // dataview2_clk runs.
            v_search = "ㄱ";
            dataview2_clk();
        }

        //배달 동/구 목록: FrmOrder holds the lists it loaded for the shop
        private void dataview1()
        {
            // Does nothing until Load has raised count.
            if (count > 0)
            {
                // If FrmOrder's dataset is not loaded yet, the null reference is caught and the
                // grid keeps its previous source.
                try
                {
                    if (radioButton3.Checked == true)
                    {
                        dataGridView2.DataSource = FrmOrder.datasetN_DELV_dong.Tables[0];
                    }
                    else
                    {
                        dataGridView2.DataSource = FrmOrder.datasetN_DELV_GU.Tables[0];
                    }
                }
                catch
                {
                }

                // Only the radioButton3 list is clicked automatically; radioButton2_Click makes
                // that call itself.
                if (radioButton3.Checked == true)
                {
                    if (dataGridView2.RowCount > 0)
                    {
                        dataGridView2_CellClick(null, null);
                    }
                }
            }
        }

        // Great-circle distance in km, by FrmOrder's rule.
        public double Distance(double lat1, double lon1, double lat2, double lon2)
        {
            // Uses the first open FrmOrder. First throws InvalidOperationException when none is
            // open, and the caller in dataGridView2_CellClick catches it.
            return Application.OpenForms.OfType<FrmOrder>().First().Distance(lat1, lon1, lat2, lon2);
        }
    }
}
