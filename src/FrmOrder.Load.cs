/*
 * Sets up the order form when it loads. It reads static values on FrmMain and saved settings to
 * choose the payment option, the CID panel state, the voice checkbox and the serial-port combo
 * boxes. getReg supplies flags and port settings, and getReg1 supplies the grid layout. It opens
 * one DBCONN19 connection, fills four data set fields from stored procedures keyed by the current
 * branch code and sequence, then closes it. It restores dataGridView1's column visibility, order
 * and widths inside two try blocks that swallow NullReferenceException. It finishes by setting
 * count to 1 and calling button4_Click, inq_bottom and dataview_kongi in that order.
 */
namespace CUSTPOS
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public partial class FrmOrder : Form
    {
        /// <summary>
        /// Load handler. The steps run in a fixed order because several later calls depend on
        /// earlier ones. The four data set fields are filled before the closing refresh calls run.
        /// count is set before those calls. The grid's columns must already be the designer set,
        /// because AutoGenerateColumns is turned off before any layout is applied.
        /// </summary>
        private void FrmOrder_Load(object sender, EventArgs e)
        {
            // R_PAY4 stays visible only when the payment code on FrmMain is exactly "2". Any other
            // value, including null or an empty string, hides it. The code compares with !=, which
            // is ordinal string equality, so " 2" or "02" also hides the option.
            if (FrmMain.v_PAY_GBN != "2")
            {
                this.R_PAY4.Visible = false;
            }
            else
            {
                // When the code is "2", R_PAY4 is checked here and again by the last test below.
                // Both assignments set the same state, so the result is the same.
                this.R_PAY4.Checked = true;
            }
            // The payment code picks at most one radio button. "1" checks R_PAY1, "3" checks
            // R_PAY2, "7" checks R_PAY3 and "2" checks R_PAY4. Any other value leaves every option
            // as the designer set it. The tests are independent ifs, but one string can equal only
            // one literal, so no two of them fire together.
            if (FrmMain.v_PAY_GBN == "1")
            {
                this.R_PAY1.Checked = true;
            }
            if (FrmMain.v_PAY_GBN == "3")
            {
                this.R_PAY2.Checked = true;
            }
            if (FrmMain.v_PAY_GBN == "7")
            {
                this.R_PAY3.Checked = true;
            }
            if (FrmMain.v_PAY_GBN == "2")
            {
                this.R_PAY4.Checked = true;
            }
            // Selects the first entry of the order-count combo. This throws if the designer list
            // is empty.
            this.S_ORDER_CNT.SelectedIndex = 0;
            // When v_POSCNT_YN is "N", button109 is collapsed instead of hidden. panel6 shrinks by
            // the button's current width, then the button's width becomes 0. The subtraction must
            // come first: with panel6 at 300 and button109 at 80, panel6 becomes 220 and the
            // button 0. Reversed, the panel would lose 0. Any value other than "N", including
            // null, leaves both unchanged.
            if (FrmMain.v_POSCNT_YN == "N")
            {
                // Reads button109.Width before it is zeroed on the next line.
                this.panel6.Width = this.panel6.Width - this.button109.Width;
                this.button109.Width = 0;
            }
            // OpenComm runs before the CID grid and port combos below are set from the saved
            // settings.
            this.OpenComm();
            this.panel18.Visible = false;
            // The CID setting toggles dataGridView7 and the caption of button10 together. Only the
            // exact value "N" hides the grid. An empty or missing value shows it, as does any
            // other text. The two captions are fixed literals, one for each state.
            if (this.getReg("CID") == "N")
            {
                this.dataGridView7.Visible = false;
                this.button10.Text = "CID보기";
            }
            else
            {
                this.dataGridView7.Visible = true;
                this.button10.Text = "CID닫기";
            }
            // panel18, panel17 and panel16 all start hidden whatever the settings say.
            this.panel17.Visible = false;
            this.panel16.Visible = false;
            // With AutoGenerateColumns off, binding a source adds no columns. Every column named
            // in the layout code below must already exist in the designer's collection.
            // AllowUserToOrderColumns lets the user drag columns, and the saved header string
            // below restores such an order.
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoGenerateColumns = false;
            // Both values go through EscapeSqlLiteral before being placed inside the single-quoted
            // literals of the exec strings below. The same two escaped strings are reused for all
            // four calls.
            string branCd = EscapeSqlLiteral(FrmMain.v_BRAN_CD);
            string seq = EscapeSqlLiteral(FrmMain.v_SEQ);
            // One connection serves all four queries. It is opened once here and closed once after
            // the last GetDataSet.
            DBCONN19 dc = new DBCONN19();
            dc.Open();
            // Each stored procedure takes the branch code first and the sequence second. Its
            // result goes into a separate form-level field: datasetN_DELV_dong, datasetN_DELV_GU,
            // data_dong1 and data_dong2, in that order.
            string selectCommand = " exec [dbo].[pr_custpos2_select]  '" + branCd + "','" + seq + "' ";
            datasetN_DELV_dong = dc.GetDataSet(selectCommand);
            // selectCommand is reused. Each assignment replaces the whole statement before the
            // next GetDataSet call.
            selectCommand = " exec [dbo].[pr_custpos2_select1]  '" + branCd + "','" + seq + "' ";
            datasetN_DELV_GU = dc.GetDataSet(selectCommand);
            selectCommand = " exec [dbo].[pr_custpos2_select2]  '" + branCd + "','" + seq + "' ";
            data_dong1 = dc.GetDataSet(selectCommand);
            selectCommand = " exec [dbo].[pr_custpos2_select3]  '" + branCd + "','" + seq + "' ";
            data_dong2 = dc.GetDataSet(selectCommand);
            // Close is reached only after all four GetDataSet calls have returned.
            dc.Close();
            // Six option checkboxes are cleared and the four chk boxes set, so each load starts
            // from the same filter state whatever was left from design time.
            this.checkBox4.Checked = false;
            this.checkBox3.Checked = false;
            this.checkBox2.Checked = false;
            this.checkBox1.Checked = false;
            this.checkBox6.Checked = false;
            this.checkBox5.Checked = false;
            this.chk1.Checked = true;
            this.chk2.Checked = true;
            this.chk3.Checked = true;
            this.chk4.Checked = true;
            // Selects the first entry of s_gbn. This needs at least one item in its list.
            this.s_gbn.SelectedIndex = 0;
            // checkBox9 is only ever unchecked here, when the saved value is exactly "N". Any
            // other value leaves it in its designer state, so this code never checks it.
            if (this.getReg("checkBox9") == "N")
            {
                this.checkBox9.Checked = false;
            }
            // Sends textBox1 a window message through its handle with a fixed string argument. The
            // handle is created on first access to Handle, so this works during Load.
            SendMessage(this.textBox1.Handle, 0x1501, 0, "고객전화");
            // A NullReferenceException in this block ends the layout restore at that point and is
            // swallowed. The DataGridViewColumnCollection string indexer returns null for an
            // unknown name, so a name missing from the designer set stops the rest. A null
            // strheader from getReg1 reaching Split does the same. Columns already changed keep
            // their new state.
            try
            {
                // The whole layout step is skipped when getReg1 returns an empty string. A null
                // return is not equal to "", so it enters the block, and the Split below then
                // throws into the catch.
                if (this.getReg1("strheader") != "")
                {
                    // getReg1 is called a second time for the same key. The result is kept in the
                    // strheader field, and the Split below reads that field.
                    this.strheader = this.getReg1("strheader");
                    // Whenever a saved header exists, this fixed set of columns is made visible,
                    // from bunho through F_DELV_GOODS. The header string only reorders columns; it
                    // does not choose which ones are shown.
                    this.dataGridView1.Columns["bunho"].Visible = true;
                    this.dataGridView1.Columns["F_STATUSNM"].Visible = true;
                    this.dataGridView1.Columns["F_REQ_TIMENM"].Visible = true;
                    this.dataGridView1.Columns["f_durtime"].Visible = true;
                    this.dataGridView1.Columns["F_ETC4NM"].Visible = true;
                    this.dataGridView1.Columns["F_CUST_ADDR2"].Visible = true;
                    this.dataGridView1.Columns["F_ORDER_TOTFEE"].Visible = true;
                    this.dataGridView1.Columns["F_KISA_NM"].Visible = true;
                    this.dataGridView1.Columns["f_kisa_hpno"].Visible = true;
                    this.dataGridView1.Columns["F_FOOD_AMT"].Visible = true;
                    this.dataGridView1.Columns["F_DELV_GBNNM"].Visible = true;
                    this.dataGridView1.Columns["F_APPR_NO"].Visible = true;
                    this.dataGridView1.Columns["F_CARD_AMT"].Visible = true;
                    this.dataGridView1.Columns["F_ORDER_BIGO"].Visible = true;
                    this.dataGridView1.Columns["F_ORDER_DTE"].Visible = true;
                    this.dataGridView1.Columns["F_ORDER_TIME"].Visible = true;
                    this.dataGridView1.Columns["F_SELECT_TIME"].Visible = true;
                    this.dataGridView1.Columns["F_PICK_TIME"].Visible = true;
                    this.dataGridView1.Columns["F_END_TIME"].Visible = true;
                    this.dataGridView1.Columns["F_CUST_HPNO2"].Visible = true;
                    this.dataGridView1.Columns["F_DELV_GOODS"].Visible = true;
                    // Every column from here to the end of the list is hidden. This covers raw
                    // codes, duplicate customer fields, fee breakdowns and coordinates. Only the
                    // set made visible above remains on screen.
                    this.dataGridView1.Columns["F_DELV_GBN"].Visible = false;
                    this.dataGridView1.Columns["F_DAY_SEQ"].Visible = false;
                    this.dataGridView1.Columns["F_ETC2NM"].Visible = false;
                    this.dataGridView1.Columns["F_ETC1NM"].Visible = false;
                    this.dataGridView1.Columns["F_ETC3NM"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_COMPNM"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_DEPT"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_PRS"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_HPNO"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDRDONGNM1"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDRDONGNM2"].Visible = false;
                    this.dataGridView1.Columns["F_KISA_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_RATE"].Visible = false;
                    this.dataGridView1.Columns["F_RECV_SEQNM"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_GBN"].Visible = false;
                    this.dataGridView1.Columns["F_BRAN_CDNM"].Visible = false;
                    this.dataGridView1.Columns["K_BRAN_CDNM"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_TELNO"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDR"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_YAKDO"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_ADDFEE"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_TFEE"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_DISFEE"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_CARDFEE"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_HALFEE"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_BARCODE"].Visible = false;
                    this.dataGridView1.Columns["F_REGDTE"].Visible = false;
                    // The grid column for the sequence is named ff_seq. The header token for it is
                    // f_seq, mapped in the loop below.
                    this.dataGridView1.Columns["ff_seq"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_COMPNM1"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_PRS1"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_HPNO1"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDR1"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_DEPT1"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_TELNO1"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDRDONG1"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_POSTNO1"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_YAKDO1"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_TONGB"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_DELV"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_FEETYPE"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_KISA_SEQ"].Visible = false;
                    this.dataGridView1.Columns["F_KISA_GROUPCD"].Visible = false;
                    this.dataGridView1.Columns["F_KISA_PSEQ"].Visible = false;
                    this.dataGridView1.Columns["F_KISA_CARGB"].Visible = false;
                    this.dataGridView1.Columns["F_PAY_GBN"].Visible = false;
                    this.dataGridView1.Columns["F_STATUS"].Visible = false;
                    this.dataGridView1.Columns["F_BRAN_CD"].Visible = false;
                    this.dataGridView1.Columns["F_CUSTOMER_SEQ"].Visible = false;
                    this.dataGridView1.Columns["F_KISA_PNM"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDRDONG"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_POSTNO"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDRDONGNM"].Visible = false;
                    this.dataGridView1.Columns["F_CUSTOMER_SEQ1"].Visible = false;
                    this.dataGridView1.Columns["F_CUSTOMER_SEQ2"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_COMPNM2"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_PRS2"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_DEPT2"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_TELNO2"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDRDONG2"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_POSTNO2"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_YAKDO2"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_RSVCHK"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_RSVDTE"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_RSVTIME"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_RSVMINUTE"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_DELVNM"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_TONGBNM"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_FEETYPENM"].Visible = false;
                    this.dataGridView1.Columns["F_ETC1"].Visible = false;
                    this.dataGridView1.Columns["F_ETC2"].Visible = false;
                    this.dataGridView1.Columns["F_ETC3"].Visible = false;
                    this.dataGridView1.Columns["F_ETC4"].Visible = false;
                    this.dataGridView1.Columns["F_RECV_SEQ"].Visible = false;
                    this.dataGridView1.Columns["F_KISA_GROUPCDNM"].Visible = false;
                    this.dataGridView1.Columns["F_KISA_JOBGBNM"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_BUNGI"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_BUNGI1"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_BUNGI2"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDRDONGNM_O"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDRDONGNM_O1"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDRDONGNM_O2"].Visible = false;
                    this.dataGridView1.Columns["CUSTOMER_AMT"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDR_DETAIL"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDR1_DETAIL"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_ADDR2_DETAIL"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_MILEAGE"].Visible = false;
                    this.dataGridView1.Columns["gbn"].Visible = false;
                    this.dataGridView1.Columns["F_SIGN"].Visible = false;
                    this.dataGridView1.Columns["O_BRAN_CD"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_FARE"].Visible = false;
                    this.dataGridView1.Columns["F_BRAN_KNM"].Visible = false;
                    this.dataGridView1.Columns["F_KISA_CARGBNM"].Visible = false;
                    this.dataGridView1.Columns["f_bran_telno"].Visible = false;
                    this.dataGridView1.Columns["f_bran_ktelno"].Visible = false;
                    this.dataGridView1.Columns["f_SUBWAY_FEE"].Visible = false;
                    this.dataGridView1.Columns["f_AUTO_FEE"].Visible = false;
                    this.dataGridView1.Columns["f_DAMAS_FEE"].Visible = false;
                    this.dataGridView1.Columns["f_VAN_FEE"].Visible = false;
                    this.dataGridView1.Columns["f_STON_FEE"].Visible = false;
                    this.dataGridView1.Columns["f_LTON_FEE"].Visible = false;
                    this.dataGridView1.Columns["f_QUICK_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_FOOD_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_DEPART_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_DAERI_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_CYCLE_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_PROV_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_DOCU_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_DAYDELV_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_HANG_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_FOREGIN_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_MOVE_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_FLOWER_FEE"].Visible = false;
                    this.dataGridView1.Columns["F_CREDIT"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_B_GBN"].Visible = false;
                    this.dataGridView1.Columns["F_CUST_E_GBN"].Visible = false;
                    this.dataGridView1.Columns["O_BRAN_NM"].Visible = false;
                    this.dataGridView1.Columns["F_DISTANCE"].Visible = false;
                    this.dataGridView1.Columns["F_DISTANCEK"].Visible = false;
                    this.dataGridView1.Columns["F_REQ_TIME"].Visible = false;
                    this.dataGridView1.Columns["F_LAT2"].Visible = false;
                    this.dataGridView1.Columns["F_LNG2"].Visible = false;
                    this.dataGridView1.Columns["F_BLD1"].Visible = false;
                    this.dataGridView1.Columns["F_BUNGI1"].Visible = false;
                    this.dataGridView1.Columns["F_DONGHO1"].Visible = false;
                    this.dataGridView1.Columns["F_FOOD_PRICE"].Visible = false;
                    this.dataGridView1.Columns["p1_ADDR"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_DELVFEES"].Visible = false;
                    this.dataGridView1.Columns["F_ORDER_DELVFEEH"].Visible = false;
                    // The saved header is a '|'-separated list of tokens in the order the columns
                    // should appear, for example "F_STATUSNM|bunho|F_KISA_NM".
                    string[] strArray = this.strheader.Split(new char[] { '|' });
                    // The display position matches the token's place in the list, not how many
                    // tokens matched a column.
                    int _DisplayIndex1 = 0;
                    // Tokens are applied left to right. Each recognised token sets its column's
                    // DisplayIndex to its place in the list. Setting DisplayIndex moves the
                    // columns already at that position, so later tokens can push earlier
                    // placements along. The final order follows the whole list. For
                    // "F_STATUSNM|bunho", F_STATUSNM gets 0 and bunho gets 1.
                    foreach (string NewField in strArray)
                    {
                        // Each if compares the token with one column name, ordinally and with
                        // case. A token that matches none, such as "F_ETC4" or an empty piece from
                        // "a||b", sets nothing. It still uses up a position.
                        if (NewField == "bunho")
                        {
                            this.dataGridView1.Columns["bunho"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_STATUSNM")
                        {
                            this.dataGridView1.Columns["F_STATUSNM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_REQ_TIMENM")
                        {
                            this.dataGridView1.Columns["F_REQ_TIMENM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "f_durtime")
                        {
                            this.dataGridView1.Columns["f_durtime"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ETC4NM")
                        {
                            this.dataGridView1.Columns["F_ETC4NM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_ADDR2")
                        {
                            this.dataGridView1.Columns["F_CUST_ADDR2"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_TOTFEE")
                        {
                            this.dataGridView1.Columns["F_ORDER_TOTFEE"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_KISA_NM")
                        {
                            this.dataGridView1.Columns["F_KISA_NM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "f_kisa_hpno")
                        {
                            this.dataGridView1.Columns["f_kisa_hpno"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_FOOD_AMT")
                        {
                            this.dataGridView1.Columns["F_FOOD_AMT"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_DELV_GBNNM")
                        {
                            this.dataGridView1.Columns["F_DELV_GBNNM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_APPR_NO")
                        {
                            this.dataGridView1.Columns["F_APPR_NO"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CARD_AMT")
                        {
                            this.dataGridView1.Columns["F_CARD_AMT"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_BIGO")
                        {
                            this.dataGridView1.Columns["F_ORDER_BIGO"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_DTE")
                        {
                            this.dataGridView1.Columns["F_ORDER_DTE"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_TIME")
                        {
                            this.dataGridView1.Columns["F_ORDER_TIME"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_SELECT_TIME")
                        {
                            this.dataGridView1.Columns["F_SELECT_TIME"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_PICK_TIME")
                        {
                            this.dataGridView1.Columns["F_PICK_TIME"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_END_TIME")
                        {
                            this.dataGridView1.Columns["F_END_TIME"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_HPNO2")
                        {
                            this.dataGridView1.Columns["F_CUST_HPNO2"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_DELV_GOODS")
                        {
                            this.dataGridView1.Columns["F_DELV_GOODS"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_DELV_GBN")
                        {
                            this.dataGridView1.Columns["F_DELV_GBN"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_DAY_SEQ")
                        {
                            this.dataGridView1.Columns["F_DAY_SEQ"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ETC2NM")
                        {
                            this.dataGridView1.Columns["F_ETC2NM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ETC1NM")
                        {
                            this.dataGridView1.Columns["F_ETC1NM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ETC3NM")
                        {
                            this.dataGridView1.Columns["F_ETC3NM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_COMPNM")
                        {
                            this.dataGridView1.Columns["F_CUST_COMPNM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_DEPT")
                        {
                            this.dataGridView1.Columns["F_CUST_DEPT"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_PRS")
                        {
                            this.dataGridView1.Columns["F_CUST_PRS"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_HPNO")
                        {
                            this.dataGridView1.Columns["F_CUST_HPNO"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_ADDRDONGNM1")
                        {
                            this.dataGridView1.Columns["F_CUST_ADDRDONGNM1"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_ADDRDONGNM2")
                        {
                            this.dataGridView1.Columns["F_CUST_ADDRDONGNM2"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_KISA_FEE")
                        {
                            this.dataGridView1.Columns["F_KISA_FEE"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_RATE")
                        {
                            this.dataGridView1.Columns["F_ORDER_RATE"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_RECV_SEQNM")
                        {
                            this.dataGridView1.Columns["F_RECV_SEQNM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_GBN")
                        {
                            this.dataGridView1.Columns["F_ORDER_GBN"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_BRAN_CDNM")
                        {
                            this.dataGridView1.Columns["F_BRAN_CDNM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "K_BRAN_CDNM")
                        {
                            this.dataGridView1.Columns["K_BRAN_CDNM"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_TELNO")
                        {
                            this.dataGridView1.Columns["F_CUST_TELNO"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_ADDR")
                        {
                            this.dataGridView1.Columns["F_CUST_ADDR"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_CUST_YAKDO")
                        {
                            this.dataGridView1.Columns["F_CUST_YAKDO"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_ADDFEE")
                        {
                            this.dataGridView1.Columns["F_ORDER_ADDFEE"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_TFEE")
                        {
                            this.dataGridView1.Columns["F_ORDER_TFEE"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_DISFEE")
                        {
                            this.dataGridView1.Columns["F_ORDER_DISFEE"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_CARDFEE")
                        {
                            this.dataGridView1.Columns["F_ORDER_CARDFEE"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_HALFEE")
                        {
                            this.dataGridView1.Columns["F_ORDER_HALFEE"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_ORDER_BARCODE")
                        {
                            this.dataGridView1.Columns["F_ORDER_BARCODE"].DisplayIndex = _DisplayIndex1;
                        }
                        if (NewField == "F_REGDTE")
                        {
                            this.dataGridView1.Columns["F_REGDTE"].DisplayIndex = _DisplayIndex1;
                        }
                        // The token f_seq is applied to the column ff_seq, so the key and the
                        // column name differ here.
                        if (NewField == "f_seq")
                        {
                            this.dataGridView1.Columns["ff_seq"].DisplayIndex = _DisplayIndex1;
                        }
                        // The counter advances for every token, matched or not. Example: for
                        // "bunho|XYZ|F_KISA_NM", bunho gets 0, XYZ uses 1 and F_KISA_NM gets 2.
                        _DisplayIndex1++;
                    }
                }
            }
            catch (NullReferenceException)
            {
            }
            // Restores saved column widths. Like the block above, a NullReferenceException is
            // swallowed. An unknown column name from the indexer stops the width assignments at
            // that column, and earlier ones stay applied.
            try
            {
                // One local per restored column. Each is filled from getReg1 before any width is
                // assigned. If a conversion throws, no column in this block has been resized yet.
                int bunhoWidth;
                int statusNmWidth;
                int reqTimeNmWidth;
                int durTimeWidth;
                int etc4NmWidth;
                int custAddr2Width;
                int orderTotFeeWidth;
                int kisaNmWidth;
                int kisaHpnoWidth;
                int foodAmtWidth;
                int delvGbnNmWidth;
                int apprNoWidth;
                int cardAmtWidth;
                int orderBigoWidth;
                int orderDteWidth;
                int orderTimeWidth;
                int selectTimeWidth;
                int pickTimeWidth;
                int endTimeWidth;
                int custHpno2Width;
                int delvGoodsWidth;
                int delvGbnWidth;
                int daySeqWidth;
                int etc2NmWidth;
                int etc1NmWidth;
                int etc3NmWidth;
                int custCompNmWidth;
                int custDeptWidth;
                int custPrsWidth;
                int custHpnoWidth;
                int custAddrDongNm1Width;
                int custAddrDongNm2Width;
                int kisaFeeWidth;
                int orderRateWidth;
                int recvSeqNmWidth;
                int orderGbnWidth;
                int branCdNmWidth;
                int kBranCdNmWidth;
                int custTelnoWidth;
                int custAddrWidth;
                int custYakdoWidth;
                int orderAddFeeWidth;
                int orderTFeeWidth;
                int orderDisFeeWidth;
                int orderCardFeeWidth;
                int orderHalFeeWidth;
                int orderBarcodeWidth;
                int regDteWidth;
                int seqWidth;
                int custCompNm1Width;
                int custPrs1Width;
                int custHpno1Width;
                int custAddr1Width;
                int custDept1Width;
                int custTelno1Width;
                int custAddrDong1Width;
                int custPostNo1Width;
                int custYakdo1Width;
                int orderTongbWidth;
                int orderDelvWidth;
                int orderFeeTypeWidth;
                int orderFeeWidth;
                int kisaSeqWidth;
                int kisaGroupCdWidth;
                int kisaPseqWidth;
                int kisaCargbWidth;
                // The bunhow entry acts as the marker that widths were saved at all. When it is
                // empty, every column keeps its designer width. The other entries are not checked
                // for emptiness on their own.
                if (this.getReg1("bunhow") != "")
                {
                    // Each key is the column's name with "w" appended, for example F_KISA_NMw for
                    // F_KISA_NM. Convert.ToInt32 on a string returns 0 for null, so a missing
                    // entry becomes 0.
                    bunhoWidth = Convert.ToInt32(this.getReg1("bunhow"));
                    statusNmWidth = Convert.ToInt32(this.getReg1("F_STATUSNMw"));
                    reqTimeNmWidth = Convert.ToInt32(this.getReg1("F_REQ_TIMENMw"));
                    durTimeWidth = Convert.ToInt32(this.getReg1("f_durtimew"));
                    etc4NmWidth = Convert.ToInt32(this.getReg1("F_ETC4NMw"));
                    custAddr2Width = Convert.ToInt32(this.getReg1("F_CUST_ADDR2w"));
                    orderTotFeeWidth = Convert.ToInt32(this.getReg1("F_ORDER_TOTFEEw"));
                    kisaNmWidth = Convert.ToInt32(this.getReg1("F_KISA_NMw"));
                    kisaHpnoWidth = Convert.ToInt32(this.getReg1("f_kisa_hpnow"));
                    foodAmtWidth = Convert.ToInt32(this.getReg1("F_FOOD_AMTw"));
                    delvGbnNmWidth = Convert.ToInt32(this.getReg1("F_DELV_GBNNMw"));
                    apprNoWidth = Convert.ToInt32(this.getReg1("F_APPR_NOw"));
                    cardAmtWidth = Convert.ToInt32(this.getReg1("F_CARD_AMTw"));
                    orderBigoWidth = Convert.ToInt32(this.getReg1("F_ORDER_BIGOw"));
                    orderDteWidth = Convert.ToInt32(this.getReg1("F_ORDER_DTEw"));
                    orderTimeWidth = Convert.ToInt32(this.getReg1("F_ORDER_TIMEw"));
                    selectTimeWidth = Convert.ToInt32(this.getReg1("F_SELECT_TIMEw"));
                    pickTimeWidth = Convert.ToInt32(this.getReg1("F_PICK_TIMEw"));
                    endTimeWidth = Convert.ToInt32(this.getReg1("F_END_TIMEw"));
                    custHpno2Width = Convert.ToInt32(this.getReg1("F_CUST_HPNO2w"));
                    delvGoodsWidth = Convert.ToInt32(this.getReg1("F_DELV_GOODSw"));
                    delvGbnWidth = Convert.ToInt32(this.getReg1("F_DELV_GBNw"));
                    daySeqWidth = Convert.ToInt32(this.getReg1("F_DAY_SEQw"));
                    etc2NmWidth = Convert.ToInt32(this.getReg1("F_ETC2NMw"));
                    etc1NmWidth = Convert.ToInt32(this.getReg1("F_ETC1NMw"));
                    etc3NmWidth = Convert.ToInt32(this.getReg1("F_ETC3NMw"));
                    custCompNmWidth = Convert.ToInt32(this.getReg1("F_CUST_COMPNMw"));
                    custDeptWidth = Convert.ToInt32(this.getReg1("F_CUST_DEPTw"));
                    custPrsWidth = Convert.ToInt32(this.getReg1("F_CUST_PRSw"));
                    custHpnoWidth = Convert.ToInt32(this.getReg1("F_CUST_HPNOw"));
                    custAddrDongNm1Width = Convert.ToInt32(this.getReg1("F_CUST_ADDRDONGNM1w"));
                    custAddrDongNm2Width = Convert.ToInt32(this.getReg1("F_CUST_ADDRDONGNM2w"));
                    kisaFeeWidth = Convert.ToInt32(this.getReg1("F_KISA_FEEw"));
                    orderRateWidth = Convert.ToInt32(this.getReg1("F_ORDER_RATEw"));
                    recvSeqNmWidth = Convert.ToInt32(this.getReg1("F_RECV_SEQNMw"));
                    orderGbnWidth = Convert.ToInt32(this.getReg1("F_ORDER_GBNw"));
                    branCdNmWidth = Convert.ToInt32(this.getReg1("F_BRAN_CDNMw"));
                    kBranCdNmWidth = Convert.ToInt32(this.getReg1("K_BRAN_CDNMw"));
                    custTelnoWidth = Convert.ToInt32(this.getReg1("F_CUST_TELNOw"));
                    custAddrWidth = Convert.ToInt32(this.getReg1("F_CUST_ADDRw"));
                    custYakdoWidth = Convert.ToInt32(this.getReg1("F_CUST_YAKDOw"));
                    orderAddFeeWidth = Convert.ToInt32(this.getReg1("F_ORDER_ADDFEEw"));
                    orderTFeeWidth = Convert.ToInt32(this.getReg1("F_ORDER_TFEEw"));
                    orderDisFeeWidth = Convert.ToInt32(this.getReg1("F_ORDER_DISFEEw"));
                    orderCardFeeWidth = Convert.ToInt32(this.getReg1("F_ORDER_CARDFEEw"));
                    orderHalFeeWidth = Convert.ToInt32(this.getReg1("F_ORDER_HALFEEw"));
                    orderBarcodeWidth = Convert.ToInt32(this.getReg1("F_ORDER_BARCODEw"));
                    regDteWidth = Convert.ToInt32(this.getReg1("F_REGDTEw"));
                    // The sequence width is stored under f_seqw but applied to the ff_seq column
                    // further down, matching the f_seq to ff_seq mapping in the header loop.
                    seqWidth = Convert.ToInt32(this.getReg1("f_seqw"));
                    custCompNm1Width = Convert.ToInt32(this.getReg1("F_CUST_COMPNM1w"));
                    custPrs1Width = Convert.ToInt32(this.getReg1("F_CUST_PRS1w"));
                    custHpno1Width = Convert.ToInt32(this.getReg1("F_CUST_HPNO1w"));
                    custAddr1Width = Convert.ToInt32(this.getReg1("F_CUST_ADDR1w"));
                    custDept1Width = Convert.ToInt32(this.getReg1("F_CUST_DEPT1w"));
                    custTelno1Width = Convert.ToInt32(this.getReg1("F_CUST_TELNO1w"));
                    custAddrDong1Width = Convert.ToInt32(this.getReg1("F_CUST_ADDRDONG1w"));
                    custPostNo1Width = Convert.ToInt32(this.getReg1("F_CUST_POSTNO1w"));
                    custYakdo1Width = Convert.ToInt32(this.getReg1("F_CUST_YAKDO1w"));
                    orderTongbWidth = Convert.ToInt32(this.getReg1("F_ORDER_TONGBw"));
                    orderDelvWidth = Convert.ToInt32(this.getReg1("F_ORDER_DELVw"));
                    orderFeeTypeWidth = Convert.ToInt32(this.getReg1("F_ORDER_FEETYPEw"));
                    orderFeeWidth = Convert.ToInt32(this.getReg1("F_ORDER_FEEw"));
                    kisaSeqWidth = Convert.ToInt32(this.getReg1("F_KISA_SEQw"));
                    kisaGroupCdWidth = Convert.ToInt32(this.getReg1("F_KISA_GROUPCDw"));
                    kisaPseqWidth = Convert.ToInt32(this.getReg1("F_KISA_PSEQw"));
                    kisaCargbWidth = Convert.ToInt32(this.getReg1("F_KISA_CARGBw"));
                    // Widths are applied in the same order they were read. Columns from bunho
                    // through F_KISA_CARGB are covered. Columns that follow in the hide list
                    // above, from F_PAY_GBN on, keep their designer widths.
                    this.dataGridView1.Columns["bunho"].Width = bunhoWidth;
                    this.dataGridView1.Columns["F_STATUSNM"].Width = statusNmWidth;
                    this.dataGridView1.Columns["F_REQ_TIMENM"].Width = reqTimeNmWidth;
                    this.dataGridView1.Columns["f_durtime"].Width = durTimeWidth;
                    this.dataGridView1.Columns["F_ETC4NM"].Width = etc4NmWidth;
                    this.dataGridView1.Columns["F_CUST_ADDR2"].Width = custAddr2Width;
                    this.dataGridView1.Columns["F_ORDER_TOTFEE"].Width = orderTotFeeWidth;
                    this.dataGridView1.Columns["F_KISA_NM"].Width = kisaNmWidth;
                    this.dataGridView1.Columns["f_kisa_hpno"].Width = kisaHpnoWidth;
                    this.dataGridView1.Columns["F_FOOD_AMT"].Width = foodAmtWidth;
                    this.dataGridView1.Columns["F_DELV_GBNNM"].Width = delvGbnNmWidth;
                    this.dataGridView1.Columns["F_APPR_NO"].Width = apprNoWidth;
                    this.dataGridView1.Columns["F_CARD_AMT"].Width = cardAmtWidth;
                    this.dataGridView1.Columns["F_ORDER_BIGO"].Width = orderBigoWidth;
                    this.dataGridView1.Columns["F_ORDER_DTE"].Width = orderDteWidth;
                    this.dataGridView1.Columns["F_ORDER_TIME"].Width = orderTimeWidth;
                    this.dataGridView1.Columns["F_SELECT_TIME"].Width = selectTimeWidth;
                    this.dataGridView1.Columns["F_PICK_TIME"].Width = pickTimeWidth;
                    this.dataGridView1.Columns["F_END_TIME"].Width = endTimeWidth;
                    this.dataGridView1.Columns["F_CUST_HPNO2"].Width = custHpno2Width;
                    this.dataGridView1.Columns["F_DELV_GOODS"].Width = delvGoodsWidth;
                    this.dataGridView1.Columns["F_DELV_GBN"].Width = delvGbnWidth;
                    this.dataGridView1.Columns["F_DAY_SEQ"].Width = daySeqWidth;
                    this.dataGridView1.Columns["F_ETC2NM"].Width = etc2NmWidth;
                    this.dataGridView1.Columns["F_ETC1NM"].Width = etc1NmWidth;
                    this.dataGridView1.Columns["F_ETC3NM"].Width = etc3NmWidth;
                    this.dataGridView1.Columns["F_CUST_COMPNM"].Width = custCompNmWidth;
                    this.dataGridView1.Columns["F_CUST_DEPT"].Width = custDeptWidth;
                    this.dataGridView1.Columns["F_CUST_PRS"].Width = custPrsWidth;
                    this.dataGridView1.Columns["F_CUST_HPNO"].Width = custHpnoWidth;
                    this.dataGridView1.Columns["F_CUST_ADDRDONGNM1"].Width = custAddrDongNm1Width;
                    this.dataGridView1.Columns["F_CUST_ADDRDONGNM2"].Width = custAddrDongNm2Width;
                    this.dataGridView1.Columns["F_KISA_FEE"].Width = kisaFeeWidth;
                    this.dataGridView1.Columns["F_ORDER_RATE"].Width = orderRateWidth;
                    this.dataGridView1.Columns["F_RECV_SEQNM"].Width = recvSeqNmWidth;
                    this.dataGridView1.Columns["F_ORDER_GBN"].Width = orderGbnWidth;
                    this.dataGridView1.Columns["F_BRAN_CDNM"].Width = branCdNmWidth;
                    this.dataGridView1.Columns["K_BRAN_CDNM"].Width = kBranCdNmWidth;
                    this.dataGridView1.Columns["F_CUST_TELNO"].Width = custTelnoWidth;
                    this.dataGridView1.Columns["F_CUST_ADDR"].Width = custAddrWidth;
                    this.dataGridView1.Columns["F_CUST_YAKDO"].Width = custYakdoWidth;
                    this.dataGridView1.Columns["F_ORDER_ADDFEE"].Width = orderAddFeeWidth;
                    this.dataGridView1.Columns["F_ORDER_TFEE"].Width = orderTFeeWidth;
                    this.dataGridView1.Columns["F_ORDER_DISFEE"].Width = orderDisFeeWidth;
                    this.dataGridView1.Columns["F_ORDER_CARDFEE"].Width = orderCardFeeWidth;
                    this.dataGridView1.Columns["F_ORDER_HALFEE"].Width = orderHalFeeWidth;
                    this.dataGridView1.Columns["F_ORDER_BARCODE"].Width = orderBarcodeWidth;
                    this.dataGridView1.Columns["F_REGDTE"].Width = regDteWidth;
                    // The f_seqw value goes to the ff_seq column.
                    this.dataGridView1.Columns["ff_seq"].Width = seqWidth;
                    this.dataGridView1.Columns["F_CUST_COMPNM1"].Width = custCompNm1Width;
                    this.dataGridView1.Columns["F_CUST_PRS1"].Width = custPrs1Width;
                    this.dataGridView1.Columns["F_CUST_HPNO1"].Width = custHpno1Width;
                    this.dataGridView1.Columns["F_CUST_ADDR1"].Width = custAddr1Width;
                    this.dataGridView1.Columns["F_CUST_DEPT1"].Width = custDept1Width;
                    this.dataGridView1.Columns["F_CUST_TELNO1"].Width = custTelno1Width;
                    this.dataGridView1.Columns["F_CUST_ADDRDONG1"].Width = custAddrDong1Width;
                    this.dataGridView1.Columns["F_CUST_POSTNO1"].Width = custPostNo1Width;
                    this.dataGridView1.Columns["F_CUST_YAKDO1"].Width = custYakdo1Width;
                    this.dataGridView1.Columns["F_ORDER_TONGB"].Width = orderTongbWidth;
                    this.dataGridView1.Columns["F_ORDER_DELV"].Width = orderDelvWidth;
                    this.dataGridView1.Columns["F_ORDER_FEETYPE"].Width = orderFeeTypeWidth;
                    this.dataGridView1.Columns["F_ORDER_FEE"].Width = orderFeeWidth;
                    this.dataGridView1.Columns["F_KISA_SEQ"].Width = kisaSeqWidth;
                    this.dataGridView1.Columns["F_KISA_GROUPCD"].Width = kisaGroupCdWidth;
                    this.dataGridView1.Columns["F_KISA_PSEQ"].Width = kisaPseqWidth;
                    this.dataGridView1.Columns["F_KISA_CARGB"].Width = kisaCargbWidth;
                }
            }
            catch (NullReferenceException)
            {
            }
            // The voice option starts checked. The saved value "0" unchecks it and "1" leaves it
            // checked. Any other value, empty included, keeps the checked state set here.
            this.chkvoice.Checked = true;
            // getReg is called once for each comparison, so the VOICE entry is read twice.
            if (this.getReg("VOICE") == "1")
            {
                this.chkvoice.Checked = true;
            }
            if (this.getReg("VOICE") == "0")
            {
                this.chkvoice.Checked = false;
            }
            // Selects the first entry of comboBox2 on every load. No saved setting replaces it.
            this.comboBox2.SelectedIndex = 0;
            // An empty CIDGBN is the only test for whether CID settings were saved. When it is
            // empty, the three combos get fixed starting positions. Otherwise all three take their
            // saved text, even if CIDID or CIDPWD is empty.
            if (this.getReg("CIDGBN") == "")
            {
                this.comboBox1.SelectedIndex = 0;
                // These fixed indices need c_port to hold at least 11 items and c_bit at least 7.
                // A shorter list throws on load.
                this.c_port.SelectedIndex = 10;
                this.c_bit.SelectedIndex = 6;
            }
            else
            {
                // Setting Text on a combo box selects the matching list item if one exists.
                // Otherwise the text is shown as typed, depending on the combo's style.
                this.comboBox1.Text = this.getReg("CIDGBN");
                this.c_port.Text = this.getReg("CIDID");
                this.c_bit.Text = this.getReg("CIDPWD");
            }
            // The six printer-port combos are restored together only when p_port is non-empty.
            // Each other value is copied as stored, even if empty. When p_port is empty, every
            // combo goes to its first entry instead.
            if (this.getReg("p_port") != "")
            {
                this.p_port.Text = this.getReg("p_port");
                this.p_rate.Text = this.getReg("p_rate");
                this.p_billength.Text = this.getReg("p_billength");
                this.p_parity.Text = this.getReg("p_parity");
                this.p_stopbit.Text = this.getReg("p_stopbit");
                this.p_handshake.Text = this.getReg("p_handshake");
            }
            else
            {
                // Each of these combos needs at least one item, or selecting index 0 throws.
                this.p_port.SelectedIndex = 0;
                this.p_rate.SelectedIndex = 0;
                this.p_billength.SelectedIndex = 0;
                this.p_parity.SelectedIndex = 0;
                this.p_stopbit.SelectedIndex = 0;
                this.p_handshake.SelectedIndex = 0;
            }
            // The two-digit month string on FrmMain becomes a zero-based index: "01" gives 0 and
            // "07" gives 6. A value outside "01" to "12", such as "7" without the leading zero,
            // matches no case and leaves s_month unchanged.
            switch (FrmMain.v_mm)
            {
                case "01":
                    this.s_month.SelectedIndex = 0;
                    break;

                case "02":
                    this.s_month.SelectedIndex = 1;
                    break;

                case "03":
                    this.s_month.SelectedIndex = 2;
                    break;

                case "04":
                    this.s_month.SelectedIndex = 3;
                    break;

                case "05":
                    this.s_month.SelectedIndex = 4;
                    break;

                case "06":
                    this.s_month.SelectedIndex = 5;
                    break;

                case "07":
                    this.s_month.SelectedIndex = 6;
                    break;

                case "08":
                    this.s_month.SelectedIndex = 7;
                    break;

                case "09":
                    this.s_month.SelectedIndex = 8;
                    break;

                case "10":
                    this.s_month.SelectedIndex = 9;
                    break;

                case "11":
                    this.s_month.SelectedIndex = 10;
                    break;

                case "12":
                    this.s_month.SelectedIndex = 11;
                    break;
            }
            // Both date boxes get the same text from one DateTime.Now read, so they agree even if
            // the load crosses midnight. ToShortDateString uses the current culture's short date
            // pattern. Any exception is swallowed, and the boxes keep their previous text.
            try
            {
                DateTime now = DateTime.Now;
                this.T_REGDTE.Text = now.ToShortDateString();
                this.T_REGDTE1.Text = now.ToShortDateString();
            }
            catch (Exception)
            {
            }
            // count is set to 1 before the three calls that follow.
            this.count = 1;
            // The click handler is called directly with null for both sender and event args, so
            // its body must not use either argument.
            this.button4_Click(null, null);
            // Runs after button4_Click and before dataview_kongi. This is the last part of the
            // load sequence, and it comes after the data sets and grid layout above are in place.
            this.inq_bottom();
            this.dataview_kongi();
        }
    }
}
