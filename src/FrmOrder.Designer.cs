namespace CUSTPOS
{
    partial class FrmOrder
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button17 = new System.Windows.Forms.Button();
            this.button18 = new System.Windows.Forms.Button();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.button27 = new System.Windows.Forms.Button();
            this.button43 = new System.Windows.Forms.Button();
            this.button109 = new System.Windows.Forms.Button();
            this.button110 = new System.Windows.Forms.Button();
            this.button112 = new System.Windows.Forms.Button();
            this.button113 = new System.Windows.Forms.Button();
            this.button114 = new System.Windows.Forms.Button();
            this.button117 = new System.Windows.Forms.Button();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.chk1 = new System.Windows.Forms.CheckBox();
            this.chk2 = new System.Windows.Forms.CheckBox();
            this.chk3 = new System.Windows.Forms.CheckBox();
            this.chk4 = new System.Windows.Forms.CheckBox();
            this.chkvoice = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.R_PAY1 = new System.Windows.Forms.RadioButton();
            this.R_PAY2 = new System.Windows.Forms.RadioButton();
            this.R_PAY3 = new System.Windows.Forms.RadioButton();
            this.R_PAY4 = new System.Windows.Forms.RadioButton();
            this.s_month = new System.Windows.Forms.ComboBox();
            this.S_ORDER_CNT = new System.Windows.Forms.ComboBox();
            this.s_gbn = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.c_port = new System.Windows.Forms.ComboBox();
            this.c_bit = new System.Windows.Forms.ComboBox();
            this.p_port = new System.Windows.Forms.ComboBox();
            this.p_rate = new System.Windows.Forms.ComboBox();
            this.p_billength = new System.Windows.Forms.ComboBox();
            this.p_parity = new System.Windows.Forms.ComboBox();
            this.p_stopbit = new System.Windows.Forms.ComboBox();
            this.p_handshake = new System.Windows.Forms.ComboBox();
            this.s_comp_nm = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.T_KISA_AMT = new System.Windows.Forms.TextBox();
            this.t_custbigo = new System.Windows.Forms.TextBox();
            this.txtUse1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.T_REGDTE = new System.Windows.Forms.DateTimePicker();
            this.T_REGDTE1 = new System.Windows.Forms.DateTimePicker();
            this.imgCalendar = new System.Windows.Forms.PictureBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView7 = new System.Windows.Forms.DataGridView();
            this.dataGridView16 = new System.Windows.Forms.DataGridView();
            this.bunho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_STATUSNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_REQ_TIMENM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_durtime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ETC4NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_TOTFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISA_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_kisa_hpno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_FOOD_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DELV_GBNNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_APPR_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CARD_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_BIGO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_DTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SELECT_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PICK_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_END_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DELV_GOODS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DELV_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DAY_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ETC2NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ETC1NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ETC3NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_PRS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISA_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_RATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_RECV_SEQNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CDNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.K_BRAN_CDNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_YAKDO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_ADDFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_TFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_DISFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_CARDFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_HALFEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_BARCODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_REGDTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ff_seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNM1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_PRS1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_HPNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPT1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONG1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_POSTNO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_YAKDO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_TONGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_DELV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_FEETYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISA_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISA_GROUPCD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISA_PSEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISA_CARGB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PAY_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_STATUS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_CD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUSTOMER_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISA_PNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_POSTNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUSTOMER_SEQ1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUSTOMER_SEQ2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_COMPNM2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_PRS2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_DEPT2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_TELNO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONG2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_POSTNO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_YAKDO2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_RSVCHK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_RSVDTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_RSVTIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_RSVMINUTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_DELVNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_TONGBNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_FEETYPENM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ETC1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ETC2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ETC3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ETC4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_RECV_SEQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISA_GROUPCDNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISA_JOBGBNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_BUNGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_BUNGI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_BUNGI2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM_O = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM_O1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDRDONGNM_O2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CUSTOMER_AMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR_DETAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR1_DETAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_ADDR2_DETAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_MILEAGE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SIGN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.O_BRAN_CD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_FARE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BRAN_KNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_KISA_CARGBNM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bran_telno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bran_ktelno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_SUBWAY_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_AUTO_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_DAMAS_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_VAN_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_STON_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_LTON_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_QUICK_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_FOOD_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DEPART_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DAERI_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CYCLE_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_PROV_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DOCU_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DAYDELV_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_HANG_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_FOREGIN_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_MOVE_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_FLOWER_FEE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CREDIT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_B_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_CUST_E_GBN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.O_BRAN_NM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DISTANCE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DISTANCEK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_REQ_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_LAT2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_LNG2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BLD1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_BUNGI1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_DONGHO1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_FOOD_PRICE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p1_ADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_DELVFEES = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_ORDER_DELVFEEH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_LAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.g_LNG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_ongbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_baecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.subun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_seq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_gbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_cust_addrdong = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dte = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_HPNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_cust_compnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_cust_addrdongnm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CUST_BLD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_BUNGI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C_CUST_DONGHO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.F_SIGUN1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_oldnewgbn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.contextMenu2 = new System.Windows.Forms.ContextMenu();
            this.sp1 = new System.IO.Ports.SerialPort(this.components);
            this.sp2 = new System.IO.Ports.SerialPort(this.components);
            this.sp3 = new System.IO.Ports.SerialPort(this.components);
            this.sp4 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox8);
            this.panel1.Controls.Add(this.T_REGDTE);
            this.panel1.Controls.Add(this.T_REGDTE1);
            this.panel1.Controls.Add(this.imgCalendar);
            this.panel1.Controls.Add(this.s_month);
            this.panel1.Controls.Add(this.S_ORDER_CNT);
            this.panel1.Controls.Add(this.s_gbn);
            this.panel1.Controls.Add(this.s_comp_nm);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.checkBox1);
            this.panel1.Controls.Add(this.checkBox2);
            this.panel1.Controls.Add(this.checkBox7);
            this.panel1.Controls.Add(this.checkBox3);
            this.panel1.Controls.Add(this.checkBox6);
            this.panel1.Controls.Add(this.checkBox4);
            this.panel1.Controls.Add(this.checkBox5);
            this.panel1.Controls.Add(this.chk1);
            this.panel1.Controls.Add(this.chk2);
            this.panel1.Controls.Add(this.chk3);
            this.panel1.Controls.Add(this.chk4);
            this.panel1.Controls.Add(this.chkvoice);
            this.panel1.Controls.Add(this.checkBox9);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.button7);
            this.panel1.Controls.Add(this.button8);
            this.panel1.Controls.Add(this.button11);
            this.panel1.Controls.Add(this.button9);
            this.panel1.Controls.Add(this.button12);
            this.panel1.Controls.Add(this.button13);
            this.panel1.Controls.Add(this.button10);
            this.panel1.Controls.Add(this.button18);
            this.panel1.Controls.Add(this.button43);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Size = new System.Drawing.Size(1264, 92);
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 0;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(6, 8);
            this.checkBox8.Size = new System.Drawing.Size(56, 18);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.TabIndex = 0;
            this.checkBox8.Text = "기간";
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // T_REGDTE
            // 
            this.T_REGDTE.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTE.Location = new System.Drawing.Point(64, 5);
            this.T_REGDTE.Size = new System.Drawing.Size(100, 21);
            this.T_REGDTE.Name = "T_REGDTE";
            this.T_REGDTE.TabIndex = 1;
            // 
            // T_REGDTE1
            // 
            this.T_REGDTE1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.T_REGDTE1.Location = new System.Drawing.Point(170, 5);
            this.T_REGDTE1.Size = new System.Drawing.Size(100, 21);
            this.T_REGDTE1.Name = "T_REGDTE1";
            this.T_REGDTE1.TabIndex = 2;
            // 
            // imgCalendar
            // 
            this.imgCalendar.BackColor = System.Drawing.SystemColors.ControlDark;
            this.imgCalendar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imgCalendar.Location = new System.Drawing.Point(274, 5);
            this.imgCalendar.Size = new System.Drawing.Size(21, 21);
            this.imgCalendar.Name = "imgCalendar";
            this.imgCalendar.TabIndex = 3;
            this.imgCalendar.TabStop = false;
            this.imgCalendar.Click += new System.EventHandler(this.imgCalendar_Click);
            // 
            // s_month
            // 
            this.s_month.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_month.Location = new System.Drawing.Point(300, 5);
            this.s_month.Size = new System.Drawing.Size(60, 20);
            this.s_month.Name = "s_month";
            this.s_month.TabIndex = 4;
            this.s_month.FormattingEnabled = true;
            this.s_month.Items.AddRange(new object[] {
            "1월",
            "2월",
            "3월",
            "4월",
            "5월",
            "6월",
            "7월",
            "8월",
            "9월",
            "10월",
            "11월",
            "12월"});
            this.s_month.SelectedIndexChanged += new System.EventHandler(this.s_month_SelectedIndexChanged);
            // 
            // S_ORDER_CNT
            // 
            this.S_ORDER_CNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.S_ORDER_CNT.Location = new System.Drawing.Point(366, 5);
            this.S_ORDER_CNT.Size = new System.Drawing.Size(70, 20);
            this.S_ORDER_CNT.Name = "S_ORDER_CNT";
            this.S_ORDER_CNT.TabIndex = 5;
            this.S_ORDER_CNT.FormattingEnabled = true;
            this.S_ORDER_CNT.Items.AddRange(new object[] {
            "무제한",
            "30",
            "100",
            "300",
            "500"});
            // 
            // s_gbn
            // 
            this.s_gbn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_gbn.Location = new System.Drawing.Point(442, 5);
            this.s_gbn.Size = new System.Drawing.Size(100, 20);
            this.s_gbn.Name = "s_gbn";
            this.s_gbn.TabIndex = 6;
            this.s_gbn.FormattingEnabled = true;
            this.s_gbn.Items.AddRange(new object[] {
            "기사명/번호",
            "전달내용",
            "도착지주소"});
            // 
            // s_comp_nm
            // 
            this.s_comp_nm.Location = new System.Drawing.Point(546, 5);
            this.s_comp_nm.Size = new System.Drawing.Size(130, 21);
            this.s_comp_nm.Name = "s_comp_nm";
            this.s_comp_nm.TabIndex = 7;
            this.s_comp_nm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.s_comp_nm_KeyPress);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(680, 5);
            this.textBox1.Size = new System.Drawing.Size(110, 21);
            this.textBox1.Name = "textBox1";
            this.textBox1.TabIndex = 8;
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(796, 4);
            this.button4.Size = new System.Drawing.Size(70, 23);
            this.button4.Name = "button4";
            this.button4.TabIndex = 9;
            this.button4.Text = "조회";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(6, 36);
            this.checkBox1.Size = new System.Drawing.Size(50, 16);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.TabIndex = 10;
            this.checkBox1.Text = "접수";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(62, 36);
            this.checkBox2.Size = new System.Drawing.Size(50, 16);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.TabIndex = 11;
            this.checkBox2.Text = "배차";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(118, 36);
            this.checkBox7.Size = new System.Drawing.Size(50, 16);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.TabIndex = 12;
            this.checkBox7.Text = "픽업";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(174, 36);
            this.checkBox3.Size = new System.Drawing.Size(50, 16);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.TabIndex = 13;
            this.checkBox3.Text = "완료";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(230, 36);
            this.checkBox6.Size = new System.Drawing.Size(50, 16);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.TabIndex = 14;
            this.checkBox6.Text = "예약";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(286, 36);
            this.checkBox4.Size = new System.Drawing.Size(50, 16);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.TabIndex = 15;
            this.checkBox4.Text = "취소";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(342, 36);
            this.checkBox5.Size = new System.Drawing.Size(76, 16);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.TabIndex = 16;
            this.checkBox5.Text = "자체배달";
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.Checked = true;
            this.chk1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk1.Location = new System.Drawing.Point(438, 36);
            this.chk1.Size = new System.Drawing.Size(50, 16);
            this.chk1.Name = "chk1";
            this.chk1.TabIndex = 17;
            this.chk1.Text = "현금";
            this.chk1.UseVisualStyleBackColor = true;
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.Checked = true;
            this.chk2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk2.Location = new System.Drawing.Point(494, 36);
            this.chk2.Size = new System.Drawing.Size(50, 16);
            this.chk2.Name = "chk2";
            this.chk2.TabIndex = 18;
            this.chk2.Text = "카드";
            this.chk2.UseVisualStyleBackColor = true;
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.Checked = true;
            this.chk3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk3.Location = new System.Drawing.Point(550, 36);
            this.chk3.Size = new System.Drawing.Size(62, 16);
            this.chk3.Name = "chk3";
            this.chk3.TabIndex = 19;
            this.chk3.Text = "선결제";
            this.chk3.UseVisualStyleBackColor = true;
            // 
            // chk4
            // 
            this.chk4.AutoSize = true;
            this.chk4.Checked = true;
            this.chk4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk4.Location = new System.Drawing.Point(618, 36);
            this.chk4.Size = new System.Drawing.Size(50, 16);
            this.chk4.Name = "chk4";
            this.chk4.TabIndex = 20;
            this.chk4.Text = "신용";
            this.chk4.UseVisualStyleBackColor = true;
            // 
            // chkvoice
            // 
            this.chkvoice.AutoSize = true;
            this.chkvoice.Checked = true;
            this.chkvoice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkvoice.Location = new System.Drawing.Point(688, 36);
            this.chkvoice.Size = new System.Drawing.Size(76, 16);
            this.chkvoice.Name = "chkvoice";
            this.chkvoice.TabIndex = 21;
            this.chkvoice.Text = "음성안내";
            this.chkvoice.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Checked = true;
            this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox9.Location = new System.Drawing.Point(770, 36);
            this.checkBox9.Size = new System.Drawing.Size(96, 16);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.TabIndex = 22;
            this.checkBox9.Text = "CID자동접수";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox5.Click += new System.EventHandler(this.checkBox5_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(6, 60);
            this.button5.Size = new System.Drawing.Size(76, 26);
            this.button5.Name = "button5";
            this.button5.TabIndex = 23;
            this.button5.Text = "신규주문";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(86, 60);
            this.button6.Size = new System.Drawing.Size(70, 26);
            this.button6.Name = "button6";
            this.button6.TabIndex = 24;
            this.button6.Text = "주문수정";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(160, 60);
            this.button7.Size = new System.Drawing.Size(70, 26);
            this.button7.Name = "button7";
            this.button7.TabIndex = 25;
            this.button7.Text = "주문취소";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(234, 60);
            this.button8.Size = new System.Drawing.Size(70, 26);
            this.button8.Name = "button8";
            this.button8.TabIndex = 26;
            this.button8.Text = "기사공지";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(308, 60);
            this.button11.Size = new System.Drawing.Size(70, 26);
            this.button11.Name = "button11";
            this.button11.TabIndex = 27;
            this.button11.Text = "기사송금";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(382, 60);
            this.button9.Size = new System.Drawing.Size(70, 26);
            this.button9.Name = "button9";
            this.button9.TabIndex = 28;
            this.button9.Text = "회사공지";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(456, 60);
            this.button12.Size = new System.Drawing.Size(70, 26);
            this.button12.Name = "button12";
            this.button12.TabIndex = 29;
            this.button12.Text = "엑셀출력";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(530, 60);
            this.button10.Size = new System.Drawing.Size(70, 26);
            this.button10.Name = "button10";
            this.button10.TabIndex = 30;
            this.button10.Text = "CID닫기";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button18
            // 
            this.button18.Location = new System.Drawing.Point(604, 60);
            this.button18.Size = new System.Drawing.Size(70, 26);
            this.button18.Name = "button18";
            this.button18.TabIndex = 31;
            this.button18.Text = "환경설정";
            this.button18.UseVisualStyleBackColor = true;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // button43
            // 
            this.button43.Visible = false;
            this.button43.Location = new System.Drawing.Point(678, 60);
            this.button43.Size = new System.Drawing.Size(70, 26);
            this.button43.Name = "button43";
            this.button43.TabIndex = 32;
            this.button43.Text = "계약갱신";
            this.button43.UseVisualStyleBackColor = true;
            this.button43.Click += new System.EventHandler(this.button43_Click);
            // 
            // button13
            // 
            this.button13.Visible = false;
            this.button13.Location = new System.Drawing.Point(752, 60);
            this.button13.Size = new System.Drawing.Size(70, 26);
            this.button13.Name = "button13";
            this.button13.TabIndex = 33;
            this.button13.Text = "button13";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(832, 67);
            this.label3.Size = new System.Drawing.Size(0, 12);
            this.label3.Name = "label3";
            this.label3.TabIndex = 34;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button3);
            this.panel3.Controls.Add(this.panel6);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Controls.Add(this.button2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 92);
            this.panel3.Size = new System.Drawing.Size(1264, 44);
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 1;
            // 
            // button3
            // 
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.Location = new System.Drawing.Point(4, 2);
            this.button3.Size = new System.Drawing.Size(700, 40);
            this.button3.Name = "button3";
            this.button3.TabIndex = 35;
            this.button3.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.button109);
            this.panel6.Location = new System.Drawing.Point(708, 2);
            this.panel6.Size = new System.Drawing.Size(160, 40);
            this.panel6.Name = "panel6";
            this.panel6.TabIndex = 2;
            // 
            // button109
            // 
            this.button109.Location = new System.Drawing.Point(0, 0);
            this.button109.Size = new System.Drawing.Size(160, 40);
            this.button109.Name = "button109";
            this.button109.TabIndex = 36;
            this.button109.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(872, 2);
            this.button1.Size = new System.Drawing.Size(140, 40);
            this.button1.Name = "button1";
            this.button1.TabIndex = 37;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // button2
            // 
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(1016, 2);
            this.button2.Size = new System.Drawing.Size(244, 40);
            this.button2.Name = "button2";
            this.button2.TabIndex = 38;
            this.button2.UseVisualStyleBackColor = true;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.R_PAY1);
            this.panel19.Controls.Add(this.R_PAY2);
            this.panel19.Controls.Add(this.R_PAY3);
            this.panel19.Controls.Add(this.R_PAY4);
            this.panel19.Controls.Add(this.button19);
            this.panel19.Controls.Add(this.button20);
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel19.Location = new System.Drawing.Point(700, 140);
            this.panel19.Size = new System.Drawing.Size(400, 34);
            this.panel19.Name = "panel19";
            this.panel19.TabIndex = 3;
            this.panel19.Visible = false;
            // 
            // R_PAY1
            // 
            this.R_PAY1.AutoSize = true;
            this.R_PAY1.Location = new System.Drawing.Point(6, 8);
            this.R_PAY1.Size = new System.Drawing.Size(50, 16);
            this.R_PAY1.Name = "R_PAY1";
            this.R_PAY1.TabIndex = 39;
            this.R_PAY1.Text = "현금";
            this.R_PAY1.UseVisualStyleBackColor = true;
            // 
            // R_PAY2
            // 
            this.R_PAY2.AutoSize = true;
            this.R_PAY2.Location = new System.Drawing.Point(60, 8);
            this.R_PAY2.Size = new System.Drawing.Size(50, 16);
            this.R_PAY2.Name = "R_PAY2";
            this.R_PAY2.TabIndex = 40;
            this.R_PAY2.Text = "카드";
            this.R_PAY2.UseVisualStyleBackColor = true;
            // 
            // R_PAY3
            // 
            this.R_PAY3.AutoSize = true;
            this.R_PAY3.Location = new System.Drawing.Point(114, 8);
            this.R_PAY3.Size = new System.Drawing.Size(62, 16);
            this.R_PAY3.Name = "R_PAY3";
            this.R_PAY3.TabIndex = 41;
            this.R_PAY3.Text = "선결제";
            this.R_PAY3.UseVisualStyleBackColor = true;
            // 
            // R_PAY4
            // 
            this.R_PAY4.AutoSize = true;
            this.R_PAY4.Location = new System.Drawing.Point(180, 8);
            this.R_PAY4.Size = new System.Drawing.Size(50, 16);
            this.R_PAY4.Name = "R_PAY4";
            this.R_PAY4.TabIndex = 42;
            this.R_PAY4.Text = "신용";
            this.R_PAY4.UseVisualStyleBackColor = true;
            // 
            // button19
            // 
            this.button19.Location = new System.Drawing.Point(238, 4);
            this.button19.Size = new System.Drawing.Size(80, 24);
            this.button19.Name = "button19";
            this.button19.TabIndex = 43;
            this.button19.Text = "배차요청";
            this.button19.UseVisualStyleBackColor = true;
            this.button19.Click += new System.EventHandler(this.button19_Click);
            // 
            // button20
            // 
            this.button20.Location = new System.Drawing.Point(322, 4);
            this.button20.Size = new System.Drawing.Size(60, 24);
            this.button20.Name = "button20";
            this.button20.TabIndex = 44;
            this.button20.Text = "닫기";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // panel42
            // 
            this.panel42.Controls.Add(this.label53);
            this.panel42.Controls.Add(this.textBox17);
            this.panel42.Controls.Add(this.button114);
            this.panel42.Controls.Add(this.label5);
            this.panel42.Controls.Add(this.T_KISA_AMT);
            this.panel42.Controls.Add(this.button117);
            this.panel42.Controls.Add(this.button113);
            this.panel42.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel42.Location = new System.Drawing.Point(300, 180);
            this.panel42.Size = new System.Drawing.Size(420, 190);
            this.panel42.Name = "panel42";
            this.panel42.TabIndex = 4;
            this.panel42.Visible = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(8, 10);
            this.label53.Size = new System.Drawing.Size(0, 12);
            this.label53.Name = "label53";
            this.label53.TabIndex = 45;
            // 
            // textBox17
            // 
            this.textBox17.Multiline = true;
            this.textBox17.Location = new System.Drawing.Point(8, 30);
            this.textBox17.Size = new System.Drawing.Size(400, 80);
            this.textBox17.Name = "textBox17";
            this.textBox17.TabIndex = 46;
            // 
            // button114
            // 
            this.button114.Location = new System.Drawing.Point(8, 116);
            this.button114.Size = new System.Drawing.Size(80, 26);
            this.button114.Name = "button114";
            this.button114.TabIndex = 47;
            this.button114.Text = "공지전송";
            this.button114.UseVisualStyleBackColor = true;
            this.button114.Click += new System.EventHandler(this.button114_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 156);
            this.label5.Size = new System.Drawing.Size(0, 12);
            this.label5.Name = "label5";
            this.label5.TabIndex = 48;
            this.label5.Text = "송금액";
            // 
            // T_KISA_AMT
            // 
            this.T_KISA_AMT.Location = new System.Drawing.Point(60, 152);
            this.T_KISA_AMT.Size = new System.Drawing.Size(100, 21);
            this.T_KISA_AMT.Name = "T_KISA_AMT";
            this.T_KISA_AMT.TabIndex = 49;
            // 
            // button117
            // 
            this.button117.Location = new System.Drawing.Point(166, 150);
            this.button117.Size = new System.Drawing.Size(80, 26);
            this.button117.Name = "button117";
            this.button117.TabIndex = 50;
            this.button117.Text = "기사송금";
            this.button117.UseVisualStyleBackColor = true;
            this.button117.Click += new System.EventHandler(this.button117_Click);
            // 
            // button113
            // 
            this.button113.Location = new System.Drawing.Point(328, 150);
            this.button113.Size = new System.Drawing.Size(80, 26);
            this.button113.Name = "button113";
            this.button113.TabIndex = 51;
            this.button113.Text = "닫기";
            this.button113.UseVisualStyleBackColor = true;
            this.button113.Click += new System.EventHandler(this.button113_Click);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.label6);
            this.panel17.Controls.Add(this.label4);
            this.panel17.Controls.Add(this.button15);
            this.panel17.Controls.Add(this.button16);
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel17.Location = new System.Drawing.Point(300, 180);
            this.panel17.Size = new System.Drawing.Size(300, 80);
            this.panel17.Name = "panel17";
            this.panel17.TabIndex = 5;
            this.panel17.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 12);
            this.label6.Size = new System.Drawing.Size(0, 12);
            this.label6.Name = "label6";
            this.label6.TabIndex = 52;
            this.label6.Text = "기사송금";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(80, 12);
            this.label4.Size = new System.Drawing.Size(0, 12);
            this.label4.Name = "label4";
            this.label4.TabIndex = 53;
            // 
            // button15
            // 
            this.button15.Location = new System.Drawing.Point(8, 42);
            this.button15.Size = new System.Drawing.Size(80, 26);
            this.button15.Name = "button15";
            this.button15.TabIndex = 54;
            this.button15.Text = "송금";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.Location = new System.Drawing.Point(208, 42);
            this.button16.Size = new System.Drawing.Size(80, 26);
            this.button16.Name = "button16";
            this.button16.TabIndex = 55;
            this.button16.Text = "닫기";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.label7);
            this.panel16.Controls.Add(this.t_custbigo);
            this.panel16.Controls.Add(this.button110);
            this.panel16.Controls.Add(this.button112);
            this.panel16.Controls.Add(this.button14);
            this.panel16.Controls.Add(this.dataGridView16);
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel16.Location = new System.Drawing.Point(300, 180);
            this.panel16.Size = new System.Drawing.Size(440, 300);
            this.panel16.Name = "panel16";
            this.panel16.TabIndex = 6;
            this.panel16.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 10);
            this.label7.Size = new System.Drawing.Size(0, 12);
            this.label7.Name = "label7";
            this.label7.TabIndex = 56;
            this.label7.Text = "회사에 보낼 메세지";
            // 
            // t_custbigo
            // 
            this.t_custbigo.Multiline = true;
            this.t_custbigo.Location = new System.Drawing.Point(8, 28);
            this.t_custbigo.Size = new System.Drawing.Size(420, 60);
            this.t_custbigo.Name = "t_custbigo";
            this.t_custbigo.TabIndex = 57;
            // 
            // button110
            // 
            this.button110.Location = new System.Drawing.Point(8, 94);
            this.button110.Size = new System.Drawing.Size(80, 26);
            this.button110.Name = "button110";
            this.button110.TabIndex = 58;
            this.button110.Text = "전송";
            this.button110.UseVisualStyleBackColor = true;
            this.button110.Click += new System.EventHandler(this.button110_Click);
            // 
            // button112
            // 
            this.button112.Location = new System.Drawing.Point(92, 94);
            this.button112.Size = new System.Drawing.Size(80, 26);
            this.button112.Name = "button112";
            this.button112.TabIndex = 59;
            this.button112.Text = "지우기";
            this.button112.UseVisualStyleBackColor = true;
            this.button112.Click += new System.EventHandler(this.button112_Click);
            // 
            // button14
            // 
            this.button14.Location = new System.Drawing.Point(348, 94);
            this.button14.Size = new System.Drawing.Size(80, 26);
            this.button14.Name = "button14";
            this.button14.TabIndex = 60;
            this.button14.Text = "닫기";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // 
            // dataGridView16
            // 
            this.dataGridView16.AllowUserToAddRows = false;
            this.dataGridView16.AllowUserToDeleteRows = false;
            this.dataGridView16.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView16.Location = new System.Drawing.Point(8, 126);
            this.dataGridView16.Size = new System.Drawing.Size(420, 164);
            this.dataGridView16.Name = "dataGridView16";
            this.dataGridView16.ReadOnly = true;
            this.dataGridView16.RowHeadersVisible = false;
            this.dataGridView16.RowTemplate.Height = 23;
            this.dataGridView16.TabIndex = 61;
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label8);
            this.panel18.Controls.Add(this.comboBox1);
            this.panel18.Controls.Add(this.label9);
            this.panel18.Controls.Add(this.c_port);
            this.panel18.Controls.Add(this.label10);
            this.panel18.Controls.Add(this.c_bit);
            this.panel18.Controls.Add(this.label11);
            this.panel18.Controls.Add(this.comboBox2);
            this.panel18.Controls.Add(this.label12);
            this.panel18.Controls.Add(this.p_port);
            this.panel18.Controls.Add(this.label13);
            this.panel18.Controls.Add(this.p_rate);
            this.panel18.Controls.Add(this.label14);
            this.panel18.Controls.Add(this.p_billength);
            this.panel18.Controls.Add(this.label15);
            this.panel18.Controls.Add(this.p_parity);
            this.panel18.Controls.Add(this.label16);
            this.panel18.Controls.Add(this.p_stopbit);
            this.panel18.Controls.Add(this.label17);
            this.panel18.Controls.Add(this.p_handshake);
            this.panel18.Controls.Add(this.button26);
            this.panel18.Controls.Add(this.button27);
            this.panel18.Controls.Add(this.button17);
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Location = new System.Drawing.Point(300, 140);
            this.panel18.Size = new System.Drawing.Size(300, 330);
            this.panel18.Name = "panel18";
            this.panel18.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(8, 14);
            this.label8.Size = new System.Drawing.Size(0, 12);
            this.label8.Name = "label8";
            this.label8.TabIndex = 62;
            this.label8.Text = "CID장치";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(100, 10);
            this.comboBox1.Size = new System.Drawing.Size(180, 20);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.TabIndex = 63;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "콜스타",
            "부르미"});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 40);
            this.label9.Size = new System.Drawing.Size(0, 12);
            this.label9.Name = "label9";
            this.label9.TabIndex = 64;
            this.label9.Text = "CID포트";
            // 
            // c_port
            // 
            this.c_port.Location = new System.Drawing.Point(100, 36);
            this.c_port.Size = new System.Drawing.Size(180, 20);
            this.c_port.Name = "c_port";
            this.c_port.TabIndex = 65;
            this.c_port.FormattingEnabled = true;
            this.c_port.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6",
            "COM7",
            "COM8",
            "COM9",
            "COM10",
            "COM11",
            "COM12",
            "COM13",
            "COM14",
            "COM15",
            "COM16",
            "COM17",
            "COM18",
            "COM19",
            "COM20"});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(8, 66);
            this.label10.Size = new System.Drawing.Size(0, 12);
            this.label10.Name = "label10";
            this.label10.TabIndex = 66;
            this.label10.Text = "CID속도";
            // 
            // c_bit
            // 
            this.c_bit.Location = new System.Drawing.Point(100, 62);
            this.c_bit.Size = new System.Drawing.Size(180, 20);
            this.c_bit.Name = "c_bit";
            this.c_bit.TabIndex = 67;
            this.c_bit.FormattingEnabled = true;
            this.c_bit.Items.AddRange(new object[] {
            "110",
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 92);
            this.label11.Size = new System.Drawing.Size(0, 12);
            this.label11.Name = "label11";
            this.label11.TabIndex = 68;
            this.label11.Text = "CID장치2";
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(100, 88);
            this.comboBox2.Size = new System.Drawing.Size(180, 20);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.TabIndex = 69;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "콜스타",
            "부르미"});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 118);
            this.label12.Size = new System.Drawing.Size(0, 12);
            this.label12.Name = "label12";
            this.label12.TabIndex = 70;
            this.label12.Text = "프린터포트";
            // 
            // p_port
            // 
            this.p_port.Location = new System.Drawing.Point(100, 114);
            this.p_port.Size = new System.Drawing.Size(180, 20);
            this.p_port.Name = "p_port";
            this.p_port.TabIndex = 71;
            this.p_port.FormattingEnabled = true;
            this.p_port.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6",
            "COM7",
            "COM8",
            "COM9",
            "COM10",
            "COM11",
            "COM12",
            "COM13",
            "COM14",
            "COM15",
            "COM16",
            "COM17",
            "COM18",
            "COM19",
            "COM20"});
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 144);
            this.label13.Size = new System.Drawing.Size(0, 12);
            this.label13.Name = "label13";
            this.label13.TabIndex = 72;
            this.label13.Text = "속도";
            // 
            // p_rate
            // 
            this.p_rate.Location = new System.Drawing.Point(100, 140);
            this.p_rate.Size = new System.Drawing.Size(180, 20);
            this.p_rate.Name = "p_rate";
            this.p_rate.TabIndex = 73;
            this.p_rate.FormattingEnabled = true;
            this.p_rate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(8, 170);
            this.label14.Size = new System.Drawing.Size(0, 12);
            this.label14.Name = "label14";
            this.label14.TabIndex = 74;
            this.label14.Text = "데이터비트";
            // 
            // p_billength
            // 
            this.p_billength.Location = new System.Drawing.Point(100, 166);
            this.p_billength.Size = new System.Drawing.Size(180, 20);
            this.p_billength.Name = "p_billength";
            this.p_billength.TabIndex = 75;
            this.p_billength.FormattingEnabled = true;
            this.p_billength.Items.AddRange(new object[] {
            "8",
            "7"});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(8, 196);
            this.label15.Size = new System.Drawing.Size(0, 12);
            this.label15.Name = "label15";
            this.label15.TabIndex = 76;
            this.label15.Text = "패리티";
            // 
            // p_parity
            // 
            this.p_parity.Location = new System.Drawing.Point(100, 192);
            this.p_parity.Size = new System.Drawing.Size(180, 20);
            this.p_parity.Name = "p_parity";
            this.p_parity.TabIndex = 77;
            this.p_parity.FormattingEnabled = true;
            this.p_parity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 222);
            this.label16.Size = new System.Drawing.Size(0, 12);
            this.label16.Name = "label16";
            this.label16.TabIndex = 78;
            this.label16.Text = "정지비트";
            // 
            // p_stopbit
            // 
            this.p_stopbit.Location = new System.Drawing.Point(100, 218);
            this.p_stopbit.Size = new System.Drawing.Size(180, 20);
            this.p_stopbit.Name = "p_stopbit";
            this.p_stopbit.TabIndex = 79;
            this.p_stopbit.FormattingEnabled = true;
            this.p_stopbit.Items.AddRange(new object[] {
            "1",
            "2"});
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 248);
            this.label17.Size = new System.Drawing.Size(0, 12);
            this.label17.Name = "label17";
            this.label17.TabIndex = 80;
            this.label17.Text = "흐름제어";
            // 
            // p_handshake
            // 
            this.p_handshake.Location = new System.Drawing.Point(100, 244);
            this.p_handshake.Size = new System.Drawing.Size(180, 20);
            this.p_handshake.Name = "p_handshake";
            this.p_handshake.TabIndex = 81;
            this.p_handshake.FormattingEnabled = true;
            this.p_handshake.Items.AddRange(new object[] {
            "None",
            "XOnXOff",
            "RequestToSend"});
            // 
            // button26
            // 
            this.button26.Location = new System.Drawing.Point(8, 278);
            this.button26.Size = new System.Drawing.Size(80, 26);
            this.button26.Name = "button26";
            this.button26.TabIndex = 82;
            this.button26.Text = "저장";
            this.button26.UseVisualStyleBackColor = true;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button27
            // 
            this.button27.Location = new System.Drawing.Point(92, 278);
            this.button27.Size = new System.Drawing.Size(80, 26);
            this.button27.Name = "button27";
            this.button27.TabIndex = 83;
            this.button27.Text = "CID연결";
            this.button27.UseVisualStyleBackColor = true;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(200, 278);
            this.button17.Size = new System.Drawing.Size(80, 26);
            this.button17.Name = "button17";
            this.button17.TabIndex = 84;
            this.button17.Text = "닫기";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.bunho,
            this.F_STATUSNM,
            this.F_REQ_TIMENM,
            this.f_durtime,
            this.F_ETC4NM,
            this.F_CUST_ADDR2,
            this.F_ORDER_TOTFEE,
            this.F_KISA_NM,
            this.f_kisa_hpno,
            this.F_FOOD_AMT,
            this.F_DELV_GBNNM,
            this.F_APPR_NO,
            this.F_CARD_AMT,
            this.F_ORDER_BIGO,
            this.F_ORDER_DTE,
            this.F_ORDER_TIME,
            this.F_SELECT_TIME,
            this.F_PICK_TIME,
            this.F_END_TIME,
            this.F_CUST_HPNO2,
            this.F_DELV_GOODS,
            this.F_DELV_GBN,
            this.F_DAY_SEQ,
            this.F_ETC2NM,
            this.F_ETC1NM,
            this.F_ETC3NM,
            this.F_CUST_COMPNM,
            this.F_CUST_DEPT,
            this.F_CUST_PRS,
            this.F_CUST_HPNO,
            this.F_CUST_ADDRDONGNM1,
            this.F_CUST_ADDRDONGNM2,
            this.F_KISA_FEE,
            this.F_ORDER_RATE,
            this.F_RECV_SEQNM,
            this.F_ORDER_GBN,
            this.F_BRAN_CDNM,
            this.K_BRAN_CDNM,
            this.F_CUST_TELNO,
            this.F_CUST_ADDR,
            this.F_CUST_YAKDO,
            this.F_ORDER_ADDFEE,
            this.F_ORDER_TFEE,
            this.F_ORDER_DISFEE,
            this.F_ORDER_CARDFEE,
            this.F_ORDER_HALFEE,
            this.F_ORDER_BARCODE,
            this.F_REGDTE,
            this.ff_seq,
            this.F_CUST_COMPNM1,
            this.F_CUST_PRS1,
            this.F_CUST_HPNO1,
            this.F_CUST_ADDR1,
            this.F_CUST_DEPT1,
            this.F_CUST_TELNO1,
            this.F_CUST_ADDRDONG1,
            this.F_CUST_POSTNO1,
            this.F_CUST_YAKDO1,
            this.F_ORDER_TONGB,
            this.F_ORDER_DELV,
            this.F_ORDER_FEETYPE,
            this.F_ORDER_FEE,
            this.F_KISA_SEQ,
            this.F_KISA_GROUPCD,
            this.F_KISA_PSEQ,
            this.F_KISA_CARGB,
            this.F_PAY_GBN,
            this.F_STATUS,
            this.F_BRAN_CD,
            this.F_CUSTOMER_SEQ,
            this.F_KISA_PNM,
            this.F_CUST_ADDRDONG,
            this.F_CUST_POSTNO,
            this.F_CUST_ADDRDONGNM,
            this.F_CUSTOMER_SEQ1,
            this.F_CUSTOMER_SEQ2,
            this.F_CUST_COMPNM2,
            this.F_CUST_PRS2,
            this.F_CUST_DEPT2,
            this.F_CUST_TELNO2,
            this.F_CUST_ADDRDONG2,
            this.F_CUST_POSTNO2,
            this.F_CUST_YAKDO2,
            this.F_ORDER_RSVCHK,
            this.F_ORDER_RSVDTE,
            this.F_ORDER_RSVTIME,
            this.F_ORDER_RSVMINUTE,
            this.F_ORDER_DELVNM,
            this.F_ORDER_TONGBNM,
            this.F_ORDER_FEETYPENM,
            this.F_ETC1,
            this.F_ETC2,
            this.F_ETC3,
            this.F_ETC4,
            this.F_RECV_SEQ,
            this.F_KISA_GROUPCDNM,
            this.F_KISA_JOBGBNM,
            this.F_ORDER_BUNGI,
            this.F_ORDER_BUNGI1,
            this.F_ORDER_BUNGI2,
            this.F_CUST_ADDRDONGNM_O,
            this.F_CUST_ADDRDONGNM_O1,
            this.F_CUST_ADDRDONGNM_O2,
            this.CUSTOMER_AMT,
            this.F_CUST_ADDR_DETAIL,
            this.F_CUST_ADDR1_DETAIL,
            this.F_CUST_ADDR2_DETAIL,
            this.F_CUST_MILEAGE,
            this.gbn,
            this.F_SIGN,
            this.O_BRAN_CD,
            this.F_CUST_FARE,
            this.F_BRAN_KNM,
            this.F_KISA_CARGBNM,
            this.f_bran_telno,
            this.f_bran_ktelno,
            this.f_SUBWAY_FEE,
            this.f_AUTO_FEE,
            this.f_DAMAS_FEE,
            this.f_VAN_FEE,
            this.f_STON_FEE,
            this.f_LTON_FEE,
            this.f_QUICK_FEE,
            this.F_FOOD_FEE,
            this.F_DEPART_FEE,
            this.F_DAERI_FEE,
            this.F_CYCLE_FEE,
            this.F_PROV_FEE,
            this.F_DOCU_FEE,
            this.F_DAYDELV_FEE,
            this.F_HANG_FEE,
            this.F_FOREGIN_FEE,
            this.F_MOVE_FEE,
            this.F_FLOWER_FEE,
            this.F_CREDIT,
            this.F_CUST_B_GBN,
            this.F_CUST_E_GBN,
            this.O_BRAN_NM,
            this.F_DISTANCE,
            this.F_DISTANCEK,
            this.F_REQ_TIME,
            this.F_LAT2,
            this.F_LNG2,
            this.F_BLD1,
            this.F_BUNGI1,
            this.F_DONGHO1,
            this.F_FOOD_PRICE,
            this.p1_ADDR,
            this.F_ORDER_DELVFEES,
            this.F_ORDER_DELVFEEH,
            this.g_LAT,
            this.g_LNG,
            this.f_ongbn,
            this.f_baecha,
            this.dataGridViewTextBoxColumn1});
            this.dataGridView1.ContextMenu = this.contextMenu1;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 136);
            this.dataGridView1.Size = new System.Drawing.Size(934, 565);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 85;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.bunho.HeaderText = "번호";
            this.bunho.Name = "bunho";
            this.bunho.Width = 40;
            this.F_STATUSNM.HeaderText = "상태";
            this.F_STATUSNM.Name = "F_STATUSNM";
            this.F_STATUSNM.Width = 70;
            this.F_REQ_TIMENM.HeaderText = "출발";
            this.F_REQ_TIMENM.Name = "F_REQ_TIMENM";
            this.F_REQ_TIMENM.Width = 40;
            this.f_durtime.HeaderText = "경과";
            this.f_durtime.Name = "f_durtime";
            this.f_durtime.Width = 40;
            this.F_ETC4NM.HeaderText = "결제";
            this.F_ETC4NM.Name = "F_ETC4NM";
            this.F_ETC4NM.Width = 55;
            this.F_CUST_ADDR2.HeaderText = "도착지";
            this.F_CUST_ADDR2.Name = "F_CUST_ADDR2";
            this.F_CUST_ADDR2.Width = 250;
            this.F_ORDER_TOTFEE.HeaderText = "배달료";
            this.F_ORDER_TOTFEE.Name = "F_ORDER_TOTFEE";
            this.F_ORDER_TOTFEE.Width = 65;
            this.F_KISA_NM.HeaderText = "기사명";
            this.F_KISA_NM.Name = "F_KISA_NM";
            this.F_KISA_NM.Width = 70;
            this.f_kisa_hpno.HeaderText = "기사핸드폰";
            this.f_kisa_hpno.Name = "f_kisa_hpno";
            this.f_kisa_hpno.Width = 100;
            this.F_FOOD_AMT.HeaderText = "음식금액";
            this.F_FOOD_AMT.Name = "F_FOOD_AMT";
            this.F_FOOD_AMT.Width = 70;
            this.F_DELV_GBNNM.HeaderText = "배달구분";
            this.F_DELV_GBNNM.Name = "F_DELV_GBNNM";
            this.F_DELV_GBNNM.Width = 70;
            this.F_APPR_NO.HeaderText = "승인번호";
            this.F_APPR_NO.Name = "F_APPR_NO";
            this.F_APPR_NO.Width = 70;
            this.F_CARD_AMT.HeaderText = "승인금액";
            this.F_CARD_AMT.Name = "F_CARD_AMT";
            this.F_CARD_AMT.Width = 70;
            this.F_ORDER_BIGO.HeaderText = "요청사항";
            this.F_ORDER_BIGO.Name = "F_ORDER_BIGO";
            this.F_ORDER_BIGO.Width = 150;
            this.F_ORDER_DTE.HeaderText = "접수일";
            this.F_ORDER_DTE.Name = "F_ORDER_DTE";
            this.F_ORDER_DTE.Width = 130;
            this.F_ORDER_TIME.HeaderText = "접수시각";
            this.F_ORDER_TIME.Name = "F_ORDER_TIME";
            this.F_ORDER_TIME.Width = 60;
            this.F_SELECT_TIME.HeaderText = "배차시각";
            this.F_SELECT_TIME.Name = "F_SELECT_TIME";
            this.F_SELECT_TIME.Width = 60;
            this.F_PICK_TIME.HeaderText = "픽업시각";
            this.F_PICK_TIME.Name = "F_PICK_TIME";
            this.F_PICK_TIME.Width = 60;
            this.F_END_TIME.HeaderText = "완료시각";
            this.F_END_TIME.Name = "F_END_TIME";
            this.F_END_TIME.Width = 60;
            this.F_CUST_HPNO2.HeaderText = "요청자핸드폰";
            this.F_CUST_HPNO2.Name = "F_CUST_HPNO2";
            this.F_CUST_HPNO2.Width = 100;
            this.F_DELV_GOODS.HeaderText = "배송물품코드";
            this.F_DELV_GOODS.Name = "F_DELV_GOODS";
            this.F_DELV_GOODS.Width = 80;
            this.F_DELV_GBN.HeaderText = "처리현황코드";
            this.F_DELV_GBN.Name = "F_DELV_GBN";
            this.F_DELV_GBN.Visible = false;
            this.F_DAY_SEQ.HeaderText = "일별순번";
            this.F_DAY_SEQ.Name = "F_DAY_SEQ";
            this.F_DAY_SEQ.Visible = false;
            this.F_ETC2NM.HeaderText = "추가1";
            this.F_ETC2NM.Name = "F_ETC2NM";
            this.F_ETC2NM.Visible = false;
            this.F_ETC1NM.HeaderText = "픽업회사명";
            this.F_ETC1NM.Name = "F_ETC1NM";
            this.F_ETC1NM.Visible = false;
            this.F_ETC3NM.HeaderText = "추가2";
            this.F_ETC3NM.Name = "F_ETC3NM";
            this.F_ETC3NM.Visible = false;
            this.F_CUST_COMPNM.HeaderText = "출발지회사명";
            this.F_CUST_COMPNM.Name = "F_CUST_COMPNM";
            this.F_CUST_COMPNM.Visible = false;
            this.F_CUST_DEPT.HeaderText = "출발지부서명";
            this.F_CUST_DEPT.Name = "F_CUST_DEPT";
            this.F_CUST_DEPT.Visible = false;
            this.F_CUST_PRS.HeaderText = "출발지담당";
            this.F_CUST_PRS.Name = "F_CUST_PRS";
            this.F_CUST_PRS.Visible = false;
            this.F_CUST_HPNO.HeaderText = "출발지핸드폰";
            this.F_CUST_HPNO.Name = "F_CUST_HPNO";
            this.F_CUST_HPNO.Visible = false;
            this.F_CUST_ADDRDONGNM1.HeaderText = "픽업지동명";
            this.F_CUST_ADDRDONGNM1.Name = "F_CUST_ADDRDONGNM1";
            this.F_CUST_ADDRDONGNM1.Visible = false;
            this.F_CUST_ADDRDONGNM2.HeaderText = "도착지동명";
            this.F_CUST_ADDRDONGNM2.Name = "F_CUST_ADDRDONGNM2";
            this.F_CUST_ADDRDONGNM2.Visible = false;
            this.F_KISA_FEE.HeaderText = "기사수당";
            this.F_KISA_FEE.Name = "F_KISA_FEE";
            this.F_KISA_FEE.Visible = false;
            this.F_ORDER_RATE.HeaderText = "할증";
            this.F_ORDER_RATE.Name = "F_ORDER_RATE";
            this.F_ORDER_RATE.Visible = false;
            this.F_RECV_SEQNM.HeaderText = "접수자";
            this.F_RECV_SEQNM.Name = "F_RECV_SEQNM";
            this.F_RECV_SEQNM.Visible = false;
            this.F_ORDER_GBN.HeaderText = "접수구분";
            this.F_ORDER_GBN.Name = "F_ORDER_GBN";
            this.F_ORDER_GBN.Visible = false;
            this.F_BRAN_CDNM.HeaderText = "지사";
            this.F_BRAN_CDNM.Name = "F_BRAN_CDNM";
            this.F_BRAN_CDNM.Visible = false;
            this.K_BRAN_CDNM.HeaderText = "회원지사";
            this.K_BRAN_CDNM.Name = "K_BRAN_CDNM";
            this.K_BRAN_CDNM.Visible = false;
            this.F_CUST_TELNO.HeaderText = "출발지전화";
            this.F_CUST_TELNO.Name = "F_CUST_TELNO";
            this.F_CUST_TELNO.Visible = false;
            this.F_CUST_ADDR.HeaderText = "출발지";
            this.F_CUST_ADDR.Name = "F_CUST_ADDR";
            this.F_CUST_ADDR.Visible = false;
            this.F_CUST_YAKDO.HeaderText = "출발지약도";
            this.F_CUST_YAKDO.Name = "F_CUST_YAKDO";
            this.F_CUST_YAKDO.Visible = false;
            this.F_ORDER_ADDFEE.HeaderText = "추가요금";
            this.F_ORDER_ADDFEE.Name = "F_ORDER_ADDFEE";
            this.F_ORDER_ADDFEE.Visible = false;
            this.F_ORDER_TFEE.HeaderText = "운임";
            this.F_ORDER_TFEE.Name = "F_ORDER_TFEE";
            this.F_ORDER_TFEE.Visible = false;
            this.F_ORDER_DISFEE.HeaderText = "할인금액";
            this.F_ORDER_DISFEE.Name = "F_ORDER_DISFEE";
            this.F_ORDER_DISFEE.Visible = false;
            this.F_ORDER_CARDFEE.HeaderText = "카드";
            this.F_ORDER_CARDFEE.Name = "F_ORDER_CARDFEE";
            this.F_ORDER_CARDFEE.Visible = false;
            this.F_ORDER_HALFEE.HeaderText = "반반";
            this.F_ORDER_HALFEE.Name = "F_ORDER_HALFEE";
            this.F_ORDER_HALFEE.Visible = false;
            this.F_ORDER_BARCODE.HeaderText = "바코드";
            this.F_ORDER_BARCODE.Name = "F_ORDER_BARCODE";
            this.F_ORDER_BARCODE.Visible = false;
            this.F_REGDTE.HeaderText = "등록일시";
            this.F_REGDTE.Name = "F_REGDTE";
            this.F_REGDTE.Visible = false;
            this.ff_seq.HeaderText = "전산번호";
            this.ff_seq.Name = "ff_seq";
            this.ff_seq.Visible = false;
            this.F_CUST_COMPNM1.HeaderText = "픽업지회사명";
            this.F_CUST_COMPNM1.Name = "F_CUST_COMPNM1";
            this.F_CUST_COMPNM1.Visible = false;
            this.F_CUST_PRS1.HeaderText = "픽업지담당";
            this.F_CUST_PRS1.Name = "F_CUST_PRS1";
            this.F_CUST_PRS1.Visible = false;
            this.F_CUST_HPNO1.HeaderText = "픽업지핸드폰";
            this.F_CUST_HPNO1.Name = "F_CUST_HPNO1";
            this.F_CUST_HPNO1.Visible = false;
            this.F_CUST_ADDR1.HeaderText = "픽업지";
            this.F_CUST_ADDR1.Name = "F_CUST_ADDR1";
            this.F_CUST_ADDR1.Visible = false;
            this.F_CUST_DEPT1.HeaderText = "픽업지부서명";
            this.F_CUST_DEPT1.Name = "F_CUST_DEPT1";
            this.F_CUST_DEPT1.Visible = false;
            this.F_CUST_TELNO1.HeaderText = "픽업지전화";
            this.F_CUST_TELNO1.Name = "F_CUST_TELNO1";
            this.F_CUST_TELNO1.Visible = false;
            this.F_CUST_ADDRDONG1.HeaderText = "픽업지동";
            this.F_CUST_ADDRDONG1.Name = "F_CUST_ADDRDONG1";
            this.F_CUST_ADDRDONG1.Visible = false;
            this.F_CUST_POSTNO1.HeaderText = "픽업지우편번호";
            this.F_CUST_POSTNO1.Name = "F_CUST_POSTNO1";
            this.F_CUST_POSTNO1.Visible = false;
            this.F_CUST_YAKDO1.HeaderText = "픽업지약도";
            this.F_CUST_YAKDO1.Name = "F_CUST_YAKDO1";
            this.F_CUST_YAKDO1.Visible = false;
            this.F_ORDER_TONGB.HeaderText = "배송구분(저녁배송,심야배송)";
            this.F_ORDER_TONGB.Name = "F_ORDER_TONGB";
            this.F_ORDER_TONGB.Visible = false;
            this.F_ORDER_DELV.HeaderText = "특별배송구분(음식,전자,문서 등등)";
            this.F_ORDER_DELV.Name = "F_ORDER_DELV";
            this.F_ORDER_DELV.Visible = false;
            this.F_ORDER_FEETYPE.HeaderText = "운임타입";
            this.F_ORDER_FEETYPE.Name = "F_ORDER_FEETYPE";
            this.F_ORDER_FEETYPE.Visible = false;
            this.F_ORDER_FEE.HeaderText = "운임타입금액";
            this.F_ORDER_FEE.Name = "F_ORDER_FEE";
            this.F_ORDER_FEE.Visible = false;
            this.F_KISA_SEQ.HeaderText = "기사순번";
            this.F_KISA_SEQ.Name = "F_KISA_SEQ";
            this.F_KISA_SEQ.Visible = false;
            this.F_KISA_GROUPCD.HeaderText = "그룹코드";
            this.F_KISA_GROUPCD.Name = "F_KISA_GROUPCD";
            this.F_KISA_GROUPCD.Visible = false;
            this.F_KISA_PSEQ.HeaderText = "픽업기사순번";
            this.F_KISA_PSEQ.Name = "F_KISA_PSEQ";
            this.F_KISA_PSEQ.Visible = false;
            this.F_KISA_CARGB.HeaderText = "지입구분";
            this.F_KISA_CARGB.Name = "F_KISA_CARGB";
            this.F_KISA_CARGB.Visible = false;
            this.F_PAY_GBN.HeaderText = "결제구분";
            this.F_PAY_GBN.Name = "F_PAY_GBN";
            this.F_PAY_GBN.Visible = false;
            this.F_STATUS.HeaderText = "상태코드";
            this.F_STATUS.Name = "F_STATUS";
            this.F_STATUS.Visible = false;
            this.F_BRAN_CD.HeaderText = "지사코드";
            this.F_BRAN_CD.Name = "F_BRAN_CD";
            this.F_BRAN_CD.Visible = false;
            this.F_CUSTOMER_SEQ.HeaderText = "고객번들";
            this.F_CUSTOMER_SEQ.Name = "F_CUSTOMER_SEQ";
            this.F_CUSTOMER_SEQ.Visible = false;
            this.F_KISA_PNM.HeaderText = "픽업기사핸드폰";
            this.F_KISA_PNM.Name = "F_KISA_PNM";
            this.F_KISA_PNM.Visible = false;
            this.F_CUST_ADDRDONG.HeaderText = "출발지동명코드";
            this.F_CUST_ADDRDONG.Name = "F_CUST_ADDRDONG";
            this.F_CUST_ADDRDONG.Visible = false;
            this.F_CUST_POSTNO.HeaderText = "출발지우편번호";
            this.F_CUST_POSTNO.Name = "F_CUST_POSTNO";
            this.F_CUST_POSTNO.Visible = false;
            this.F_CUST_ADDRDONGNM.HeaderText = "출발지동명";
            this.F_CUST_ADDRDONGNM.Name = "F_CUST_ADDRDONGNM";
            this.F_CUST_ADDRDONGNM.Visible = false;
            this.F_CUSTOMER_SEQ1.HeaderText = "픽업지고객번들";
            this.F_CUSTOMER_SEQ1.Name = "F_CUSTOMER_SEQ1";
            this.F_CUSTOMER_SEQ1.Visible = false;
            this.F_CUSTOMER_SEQ2.HeaderText = "도착지고객번들";
            this.F_CUSTOMER_SEQ2.Name = "F_CUSTOMER_SEQ2";
            this.F_CUSTOMER_SEQ2.Visible = false;
            this.F_CUST_COMPNM2.HeaderText = "도착지회사명";
            this.F_CUST_COMPNM2.Name = "F_CUST_COMPNM2";
            this.F_CUST_COMPNM2.Visible = false;
            this.F_CUST_PRS2.HeaderText = "도착지담당";
            this.F_CUST_PRS2.Name = "F_CUST_PRS2";
            this.F_CUST_PRS2.Visible = false;
            this.F_CUST_DEPT2.HeaderText = "도착지부서명";
            this.F_CUST_DEPT2.Name = "F_CUST_DEPT2";
            this.F_CUST_DEPT2.Visible = false;
            this.F_CUST_TELNO2.HeaderText = "도착지전화";
            this.F_CUST_TELNO2.Name = "F_CUST_TELNO2";
            this.F_CUST_TELNO2.Visible = false;
            this.F_CUST_ADDRDONG2.HeaderText = "도착지동명코드";
            this.F_CUST_ADDRDONG2.Name = "F_CUST_ADDRDONG2";
            this.F_CUST_ADDRDONG2.Visible = false;
            this.F_CUST_POSTNO2.HeaderText = "도착지우편번호";
            this.F_CUST_POSTNO2.Name = "F_CUST_POSTNO2";
            this.F_CUST_POSTNO2.Visible = false;
            this.F_CUST_YAKDO2.HeaderText = "도착지약도";
            this.F_CUST_YAKDO2.Name = "F_CUST_YAKDO2";
            this.F_CUST_YAKDO2.Visible = false;
            this.F_ORDER_RSVCHK.HeaderText = "예약여부";
            this.F_ORDER_RSVCHK.Name = "F_ORDER_RSVCHK";
            this.F_ORDER_RSVCHK.Visible = false;
            this.F_ORDER_RSVDTE.HeaderText = "예약일";
            this.F_ORDER_RSVDTE.Name = "F_ORDER_RSVDTE";
            this.F_ORDER_RSVDTE.Visible = false;
            this.F_ORDER_RSVTIME.HeaderText = "예약시각";
            this.F_ORDER_RSVTIME.Name = "F_ORDER_RSVTIME";
            this.F_ORDER_RSVTIME.Visible = false;
            this.F_ORDER_RSVMINUTE.HeaderText = "예약분";
            this.F_ORDER_RSVMINUTE.Name = "F_ORDER_RSVMINUTE";
            this.F_ORDER_RSVMINUTE.Visible = false;
            this.F_ORDER_DELVNM.HeaderText = "특별배송구분명";
            this.F_ORDER_DELVNM.Name = "F_ORDER_DELVNM";
            this.F_ORDER_DELVNM.Visible = false;
            this.F_ORDER_TONGBNM.HeaderText = "배송구분명";
            this.F_ORDER_TONGBNM.Name = "F_ORDER_TONGBNM";
            this.F_ORDER_TONGBNM.Visible = false;
            this.F_ORDER_FEETYPENM.HeaderText = "운임타입명";
            this.F_ORDER_FEETYPENM.Name = "F_ORDER_FEETYPENM";
            this.F_ORDER_FEETYPENM.Visible = false;
            this.F_ETC1.HeaderText = "기타1";
            this.F_ETC1.Name = "F_ETC1";
            this.F_ETC1.Visible = false;
            this.F_ETC2.HeaderText = "기타2";
            this.F_ETC2.Name = "F_ETC2";
            this.F_ETC2.Visible = false;
            this.F_ETC3.HeaderText = "기타3";
            this.F_ETC3.Name = "F_ETC3";
            this.F_ETC3.Visible = false;
            this.F_ETC4.HeaderText = "기타4";
            this.F_ETC4.Name = "F_ETC4";
            this.F_ETC4.Visible = false;
            this.F_RECV_SEQ.HeaderText = "접수자번호";
            this.F_RECV_SEQ.Name = "F_RECV_SEQ";
            this.F_RECV_SEQ.Visible = false;
            this.F_KISA_GROUPCDNM.HeaderText = "그룹명";
            this.F_KISA_GROUPCDNM.Name = "F_KISA_GROUPCDNM";
            this.F_KISA_GROUPCDNM.Visible = false;
            this.F_KISA_JOBGBNM.HeaderText = "지입구분명";
            this.F_KISA_JOBGBNM.Name = "F_KISA_JOBGBNM";
            this.F_KISA_JOBGBNM.Visible = false;
            this.F_ORDER_BUNGI.HeaderText = "주소번지";
            this.F_ORDER_BUNGI.Name = "F_ORDER_BUNGI";
            this.F_ORDER_BUNGI.Visible = false;
            this.F_ORDER_BUNGI1.HeaderText = "픽업지주소번지";
            this.F_ORDER_BUNGI1.Name = "F_ORDER_BUNGI1";
            this.F_ORDER_BUNGI1.Visible = false;
            this.F_ORDER_BUNGI2.HeaderText = "도착지주소번지";
            this.F_ORDER_BUNGI2.Name = "F_ORDER_BUNGI2";
            this.F_ORDER_BUNGI2.Visible = false;
            this.F_CUST_ADDRDONGNM_O.HeaderText = "출발지단위";
            this.F_CUST_ADDRDONGNM_O.Name = "F_CUST_ADDRDONGNM_O";
            this.F_CUST_ADDRDONGNM_O.Visible = false;
            this.F_CUST_ADDRDONGNM_O1.HeaderText = "픽업지단위";
            this.F_CUST_ADDRDONGNM_O1.Name = "F_CUST_ADDRDONGNM_O1";
            this.F_CUST_ADDRDONGNM_O1.Visible = false;
            this.F_CUST_ADDRDONGNM_O2.HeaderText = "도착지단위";
            this.F_CUST_ADDRDONGNM_O2.Name = "F_CUST_ADDRDONGNM_O2";
            this.F_CUST_ADDRDONGNM_O2.Visible = false;
            this.CUSTOMER_AMT.HeaderText = "고객할인금액";
            this.CUSTOMER_AMT.Name = "CUSTOMER_AMT";
            this.CUSTOMER_AMT.Visible = false;
            this.F_CUST_ADDR_DETAIL.HeaderText = "출발지상세주소";
            this.F_CUST_ADDR_DETAIL.Name = "F_CUST_ADDR_DETAIL";
            this.F_CUST_ADDR_DETAIL.Visible = false;
            this.F_CUST_ADDR1_DETAIL.HeaderText = "픽업지상세주소";
            this.F_CUST_ADDR1_DETAIL.Name = "F_CUST_ADDR1_DETAIL";
            this.F_CUST_ADDR1_DETAIL.Visible = false;
            this.F_CUST_ADDR2_DETAIL.HeaderText = "도착지상세주소";
            this.F_CUST_ADDR2_DETAIL.Name = "F_CUST_ADDR2_DETAIL";
            this.F_CUST_ADDR2_DETAIL.Visible = false;
            this.F_CUST_MILEAGE.HeaderText = "마일리지(현금)사용";
            this.F_CUST_MILEAGE.Name = "F_CUST_MILEAGE";
            this.F_CUST_MILEAGE.Visible = false;
            this.gbn.HeaderText = "착불";
            this.gbn.Name = "gbn";
            this.gbn.Visible = false;
            this.F_SIGN.HeaderText = "사인";
            this.F_SIGN.Name = "F_SIGN";
            this.F_SIGN.Visible = false;
            this.O_BRAN_CD.HeaderText = "지사코드";
            this.O_BRAN_CD.Name = "O_BRAN_CD";
            this.O_BRAN_CD.Visible = false;
            this.F_CUST_FARE.HeaderText = "업체운임할인 타입";
            this.F_CUST_FARE.Name = "F_CUST_FARE";
            this.F_CUST_FARE.Visible = false;
            this.F_BRAN_KNM.HeaderText = "지입구분명";
            this.F_BRAN_KNM.Name = "F_BRAN_KNM";
            this.F_BRAN_KNM.Visible = false;
            this.F_KISA_CARGBNM.HeaderText = "지입구분명";
            this.F_KISA_CARGBNM.Name = "F_KISA_CARGBNM";
            this.F_KISA_CARGBNM.Visible = false;
            this.f_bran_telno.HeaderText = "지사전화";
            this.f_bran_telno.Name = "f_bran_telno";
            this.f_bran_telno.Visible = false;
            this.f_bran_ktelno.HeaderText = "고객지역전화";
            this.f_bran_ktelno.Name = "f_bran_ktelno";
            this.f_bran_ktelno.Visible = false;
            this.f_SUBWAY_FEE.HeaderText = "배달퀵운임40";
            this.f_SUBWAY_FEE.Name = "f_SUBWAY_FEE";
            this.f_SUBWAY_FEE.Visible = false;
            this.f_AUTO_FEE.HeaderText = "배달퀵운임30";
            this.f_AUTO_FEE.Name = "f_AUTO_FEE";
            this.f_AUTO_FEE.Visible = false;
            this.f_DAMAS_FEE.HeaderText = "배달퀵운임35";
            this.f_DAMAS_FEE.Name = "f_DAMAS_FEE";
            this.f_DAMAS_FEE.Visible = false;
            this.f_VAN_FEE.HeaderText = "배달퀵운임50";
            this.f_VAN_FEE.Name = "f_VAN_FEE";
            this.f_VAN_FEE.Visible = false;
            this.f_STON_FEE.HeaderText = "배달퀵운임70";
            this.f_STON_FEE.Name = "f_STON_FEE";
            this.f_STON_FEE.Visible = false;
            this.f_LTON_FEE.HeaderText = "배달퀵운임100";
            this.f_LTON_FEE.Name = "f_LTON_FEE";
            this.f_LTON_FEE.Visible = false;
            this.f_QUICK_FEE.HeaderText = "퀵운임";
            this.f_QUICK_FEE.Name = "f_QUICK_FEE";
            this.f_QUICK_FEE.Visible = false;
            this.F_FOOD_FEE.HeaderText = "음식운임";
            this.F_FOOD_FEE.Name = "F_FOOD_FEE";
            this.F_FOOD_FEE.Visible = false;
            this.F_DEPART_FEE.HeaderText = "백화점운임";
            this.F_DEPART_FEE.Name = "F_DEPART_FEE";
            this.F_DEPART_FEE.Visible = false;
            this.F_DAERI_FEE.HeaderText = "대리운전운임";
            this.F_DAERI_FEE.Name = "F_DAERI_FEE";
            this.F_DAERI_FEE.Visible = false;
            this.F_CYCLE_FEE.HeaderText = "사이클운임";
            this.F_CYCLE_FEE.Name = "F_CYCLE_FEE";
            this.F_CYCLE_FEE.Visible = false;
            this.F_PROV_FEE.HeaderText = "사이클운임";
            this.F_PROV_FEE.Name = "F_PROV_FEE";
            this.F_PROV_FEE.Visible = false;
            this.F_DOCU_FEE.HeaderText = "문서우편운임";
            this.F_DOCU_FEE.Name = "F_DOCU_FEE";
            this.F_DOCU_FEE.Visible = false;
            this.F_DAYDELV_FEE.HeaderText = "당일택배배달료";
            this.F_DAYDELV_FEE.Name = "F_DAYDELV_FEE";
            this.F_DAYDELV_FEE.Visible = false;
            this.F_HANG_FEE.HeaderText = "항공택배료";
            this.F_HANG_FEE.Name = "F_HANG_FEE";
            this.F_HANG_FEE.Visible = false;
            this.F_FOREGIN_FEE.HeaderText = "외국택배료";
            this.F_FOREGIN_FEE.Name = "F_FOREGIN_FEE";
            this.F_FOREGIN_FEE.Visible = false;
            this.F_MOVE_FEE.HeaderText = "이사화물료";
            this.F_MOVE_FEE.Name = "F_MOVE_FEE";
            this.F_MOVE_FEE.Visible = false;
            this.F_FLOWER_FEE.HeaderText = "꽃배운임";
            this.F_FLOWER_FEE.Name = "F_FLOWER_FEE";
            this.F_FLOWER_FEE.Visible = false;
            this.F_CREDIT.HeaderText = "신용거래";
            this.F_CREDIT.Name = "F_CREDIT";
            this.F_CREDIT.Visible = false;
            this.F_CUST_B_GBN.HeaderText = "출발지기사마감";
            this.F_CUST_B_GBN.Name = "F_CUST_B_GBN";
            this.F_CUST_B_GBN.Visible = false;
            this.F_CUST_E_GBN.HeaderText = "착지기사마감";
            this.F_CUST_E_GBN.Name = "F_CUST_E_GBN";
            this.F_CUST_E_GBN.Visible = false;
            this.O_BRAN_NM.HeaderText = "접수지사명";
            this.O_BRAN_NM.Name = "O_BRAN_NM";
            this.O_BRAN_NM.Visible = false;
            this.F_DISTANCE.HeaderText = "거리";
            this.F_DISTANCE.Name = "F_DISTANCE";
            this.F_DISTANCE.Visible = false;
            this.F_DISTANCEK.HeaderText = "거리km";
            this.F_DISTANCEK.Name = "F_DISTANCEK";
            this.F_DISTANCEK.Visible = false;
            this.F_REQ_TIME.HeaderText = "출발지 요청시각";
            this.F_REQ_TIME.Name = "F_REQ_TIME";
            this.F_REQ_TIME.Visible = false;
            this.F_LAT2.HeaderText = "도착지위도";
            this.F_LAT2.Name = "F_LAT2";
            this.F_LAT2.Visible = false;
            this.F_LNG2.HeaderText = "도착지경도";
            this.F_LNG2.Name = "F_LNG2";
            this.F_LNG2.Visible = false;
            this.F_BLD1.HeaderText = "픽업지건물명";
            this.F_BLD1.Name = "F_BLD1";
            this.F_BLD1.Visible = false;
            this.F_BUNGI1.HeaderText = "픽업지번지";
            this.F_BUNGI1.Name = "F_BUNGI1";
            this.F_BUNGI1.Visible = false;
            this.F_DONGHO1.HeaderText = "픽업지동호";
            this.F_DONGHO1.Name = "F_DONGHO1";
            this.F_DONGHO1.Visible = false;
            this.F_FOOD_PRICE.HeaderText = "음식금액";
            this.F_FOOD_PRICE.Name = "F_FOOD_PRICE";
            this.F_FOOD_PRICE.Visible = false;
            this.p1_ADDR.HeaderText = "도착지 도로명주소";
            this.p1_ADDR.Name = "p1_ADDR";
            this.p1_ADDR.Visible = false;
            this.F_ORDER_DELVFEES.HeaderText = "배달료S";
            this.F_ORDER_DELVFEES.Name = "F_ORDER_DELVFEES";
            this.F_ORDER_DELVFEES.Visible = false;
            this.F_ORDER_DELVFEEH.HeaderText = "배달료H";
            this.F_ORDER_DELVFEEH.Name = "F_ORDER_DELVFEEH";
            this.F_ORDER_DELVFEEH.Visible = false;
            this.g_LAT.HeaderText = "위도";
            this.g_LAT.Name = "g_LAT";
            this.g_LAT.Visible = false;
            this.g_LNG.HeaderText = "경도";
            this.g_LNG.Name = "g_LNG";
            this.g_LNG.Visible = false;
            this.f_ongbn.HeaderText = "행정동구분";
            this.f_ongbn.Name = "f_ongbn";
            this.f_ongbn.Visible = false;
            this.f_baecha.HeaderText = "배차";
            this.f_baecha.Name = "f_baecha";
            this.f_baecha.Visible = false;
            this.dataGridViewTextBoxColumn1.HeaderText = "순번";
            this.dataGridViewTextBoxColumn1.Name = "F_SEQ";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridView7
            // 
            this.dataGridView7.AllowUserToAddRows = false;
            this.dataGridView7.AllowUserToDeleteRows = false;
            this.dataGridView7.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView7.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.subun,
            this.c_seq,
            this.F_gbn,
            this.c_cust_addrdong,
            this.f_dte,
            this.C_HPNO,
            this.c_cust_compnm,
            this.c_cust_addrdongnm,
            this.c_addr,
            this.C_CUST_BLD,
            this.C_BUNGI,
            this.C_CUST_DONGHO,
            this.F_SIGUN1,
            this.f_oldnewgbn});
            this.dataGridView7.Dock = System.Windows.Forms.DockStyle.Right;
            this.dataGridView7.Location = new System.Drawing.Point(934, 136);
            this.dataGridView7.Size = new System.Drawing.Size(330, 565);
            this.dataGridView7.MultiSelect = false;
            this.dataGridView7.Name = "dataGridView7";
            this.dataGridView7.ReadOnly = true;
            this.dataGridView7.RowHeadersVisible = false;
            this.dataGridView7.RowTemplate.Height = 23;
            this.dataGridView7.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView7.TabIndex = 86;
            this.dataGridView7.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView7_CellContentClick);
            this.subun.HeaderText = "순번";
            this.subun.Name = "subun";
            this.subun.Visible = false;
            this.c_seq.HeaderText = "고객번호";
            this.c_seq.Name = "c_seq";
            this.c_seq.Visible = false;
            this.F_gbn.HeaderText = "구분";
            this.F_gbn.Name = "F_gbn";
            this.F_gbn.Visible = false;
            this.c_cust_addrdong.HeaderText = "동코드";
            this.c_cust_addrdong.Name = "c_cust_addrdong";
            this.c_cust_addrdong.Visible = false;
            this.f_dte.HeaderText = "수신시각";
            this.f_dte.Name = "f_dte";
            this.f_dte.Width = 70;
            this.C_HPNO.HeaderText = "전화번호";
            this.C_HPNO.Name = "C_HPNO";
            this.C_HPNO.Width = 100;
            this.c_cust_compnm.HeaderText = "상호";
            this.c_cust_compnm.Name = "c_cust_compnm";
            this.c_cust_compnm.Width = 80;
            this.c_cust_addrdongnm.HeaderText = "동명";
            this.c_cust_addrdongnm.Name = "c_cust_addrdongnm";
            this.c_cust_addrdongnm.Visible = false;
            this.c_addr.HeaderText = "주소";
            this.c_addr.Name = "c_addr";
            this.c_addr.Width = 150;
            this.C_CUST_BLD.HeaderText = "건물명";
            this.C_CUST_BLD.Name = "C_CUST_BLD";
            this.C_CUST_BLD.Visible = false;
            this.C_BUNGI.HeaderText = "번지";
            this.C_BUNGI.Name = "C_BUNGI";
            this.C_BUNGI.Visible = false;
            this.C_CUST_DONGHO.HeaderText = "동호";
            this.C_CUST_DONGHO.Name = "C_CUST_DONGHO";
            this.C_CUST_DONGHO.Visible = false;
            this.F_SIGUN1.HeaderText = "시군";
            this.F_SIGUN1.Name = "F_SIGUN1";
            this.F_SIGUN1.Visible = false;
            this.f_oldnewgbn.HeaderText = "신구주소";
            this.f_oldnewgbn.Name = "f_oldnewgbn";
            this.f_oldnewgbn.Visible = false;
            // 
            // txtUse1
            // 
            this.txtUse1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtUse1.Multiline = true;
            this.txtUse1.ReadOnly = true;
            this.txtUse1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtUse1.Location = new System.Drawing.Point(0, 701);
            this.txtUse1.Size = new System.Drawing.Size(1264, 60);
            this.txtUse1.Name = "txtUse1";
            this.txtUse1.TabIndex = 87;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            new System.Windows.Forms.MenuItem("주문수정", new System.EventHandler(this.GridClickEventHandler)),
            new System.Windows.Forms.MenuItem("주문취소", new System.EventHandler(this.GridClickEventHandler)),
            new System.Windows.Forms.MenuItem("기사송금", new System.EventHandler(this.GridClickEventHandler)),
            new System.Windows.Forms.MenuItem("영수증출력", new System.EventHandler(this.GridClickEventHandler)),
            new System.Windows.Forms.MenuItem("엑셀출력", new System.EventHandler(this.GridClickEventHandler)),
            new System.Windows.Forms.MenuItem("SMS보내기", new System.EventHandler(this.GridClickEventHandler)),
            new System.Windows.Forms.MenuItem("고객SMS보내기", new System.EventHandler(this.GridClickEventHandler)),
            new System.Windows.Forms.MenuItem("기사공지보내기", new System.EventHandler(this.GridClickEventHandler)),
            new System.Windows.Forms.MenuItem("회사공지보내기", new System.EventHandler(this.GridClickEventHandler))});
            // 
            // contextMenu2
            // 
            this.contextMenu2.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            new System.Windows.Forms.MenuItem("오늘", new System.EventHandler(this.imgClickEventHandler)),
            new System.Windows.Forms.MenuItem("어제", new System.EventHandler(this.imgClickEventHandler)),
            new System.Windows.Forms.MenuItem("내일", new System.EventHandler(this.imgClickEventHandler)),
            new System.Windows.Forms.MenuItem("최근3일", new System.EventHandler(this.imgClickEventHandler)),
            new System.Windows.Forms.MenuItem("최근1주일", new System.EventHandler(this.imgClickEventHandler)),
            new System.Windows.Forms.MenuItem("최근3개월", new System.EventHandler(this.imgClickEventHandler)),
            new System.Windows.Forms.MenuItem("지난달", new System.EventHandler(this.imgClickEventHandler)),
            new System.Windows.Forms.MenuItem("이번달", new System.EventHandler(this.imgClickEventHandler))});
            this.imgCalendar.ContextMenu = this.contextMenu2;
            // 
            // sp1
            // 
            this.sp1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp1_DataReceived);
            // 
            // sp2
            // 
            this.sp2.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp2_DataReceived);
            // 
            // sp3
            // 
            this.sp3.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.sp3_DataReceived);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 10000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.Size = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Visible = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // FrmOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 761);
            this.Controls.Add(this.panel16);
            this.Controls.Add(this.panel17);
            this.Controls.Add(this.panel18);
            this.Controls.Add(this.panel19);
            this.Controls.Add(this.panel42);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView7);
            this.Controls.Add(this.txtUse1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.webBrowser1);
            this.Name = "FrmOrder";
            this.Text = "주문현황";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmOrder_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOrder_FormClosed);
            this.Load += new System.EventHandler(this.FrmOrder_Load);
            this.Shown += new System.EventHandler(this.FrmOrder_Shown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel42.ResumeLayout(false);
            this.panel42.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgCalendar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel42;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button18;
        private System.Windows.Forms.Button button19;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button27;
        private System.Windows.Forms.Button button43;
        private System.Windows.Forms.Button button109;
        private System.Windows.Forms.Button button110;
        private System.Windows.Forms.Button button112;
        private System.Windows.Forms.Button button113;
        private System.Windows.Forms.Button button114;
        private System.Windows.Forms.Button button117;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox chk1;
        private System.Windows.Forms.CheckBox chk2;
        private System.Windows.Forms.CheckBox chk3;
        private System.Windows.Forms.CheckBox chk4;
        private System.Windows.Forms.CheckBox chkvoice;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.RadioButton R_PAY1;
        private System.Windows.Forms.RadioButton R_PAY2;
        private System.Windows.Forms.RadioButton R_PAY3;
        private System.Windows.Forms.RadioButton R_PAY4;
        private System.Windows.Forms.ComboBox s_month;
        private System.Windows.Forms.ComboBox S_ORDER_CNT;
        private System.Windows.Forms.ComboBox s_gbn;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox c_port;
        private System.Windows.Forms.ComboBox c_bit;
        private System.Windows.Forms.ComboBox p_port;
        private System.Windows.Forms.ComboBox p_rate;
        private System.Windows.Forms.ComboBox p_billength;
        private System.Windows.Forms.ComboBox p_parity;
        private System.Windows.Forms.ComboBox p_stopbit;
        private System.Windows.Forms.ComboBox p_handshake;
        private System.Windows.Forms.TextBox s_comp_nm;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.TextBox T_KISA_AMT;
        private System.Windows.Forms.TextBox t_custbigo;
        private System.Windows.Forms.TextBox txtUse1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DateTimePicker T_REGDTE;
        private System.Windows.Forms.DateTimePicker T_REGDTE1;
        private System.Windows.Forms.PictureBox imgCalendar;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView7;
        private System.Windows.Forms.DataGridView dataGridView16;
        private System.Windows.Forms.DataGridViewTextBoxColumn bunho;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_STATUSNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REQ_TIMENM;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_durtime;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC4NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_TOTFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_kisa_hpno;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_FOOD_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DELV_GBNNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_APPR_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CARD_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_BIGO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_DTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SELECT_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PICK_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_END_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DELV_GOODS;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DELV_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DAY_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC2NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC1NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC3NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_PRS;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_RATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_RECV_SEQNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn K_BRAN_CDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_YAKDO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_ADDFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_TFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_DISFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_CARDFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_HALFEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_BARCODE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REGDTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ff_seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNM1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_PRS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_HPNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPT1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONG1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_POSTNO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_YAKDO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_TONGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_DELV;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_FEETYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_GROUPCD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_PSEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_CARGB;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PAY_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_STATUS;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUSTOMER_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_PNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONG;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_POSTNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUSTOMER_SEQ1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUSTOMER_SEQ2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_COMPNM2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_PRS2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_DEPT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_TELNO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONG2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_POSTNO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_YAKDO2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_RSVCHK;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_RSVDTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_RSVTIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_RSVMINUTE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_DELVNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_TONGBNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_FEETYPENM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC3;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ETC4;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_RECV_SEQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_GROUPCDNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_JOBGBNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_BUNGI;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_BUNGI1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_BUNGI2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM_O;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM_O1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDRDONGNM_O2;
        private System.Windows.Forms.DataGridViewTextBoxColumn CUSTOMER_AMT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR_DETAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR1_DETAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_ADDR2_DETAIL;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_MILEAGE;
        private System.Windows.Forms.DataGridViewTextBoxColumn gbn;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SIGN;
        private System.Windows.Forms.DataGridViewTextBoxColumn O_BRAN_CD;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_FARE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BRAN_KNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_KISA_CARGBNM;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bran_telno;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bran_ktelno;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_SUBWAY_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_AUTO_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_DAMAS_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_VAN_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_STON_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_LTON_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_QUICK_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_FOOD_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DEPART_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DAERI_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CYCLE_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_PROV_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DOCU_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DAYDELV_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_HANG_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_FOREGIN_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_MOVE_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_FLOWER_FEE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CREDIT;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_B_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_CUST_E_GBN;
        private System.Windows.Forms.DataGridViewTextBoxColumn O_BRAN_NM;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DISTANCE;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DISTANCEK;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_REQ_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_LAT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_LNG2;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BLD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_BUNGI1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_DONGHO1;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_FOOD_PRICE;
        private System.Windows.Forms.DataGridViewTextBoxColumn p1_ADDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_DELVFEES;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_ORDER_DELVFEEH;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_LAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn g_LNG;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_ongbn;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_baecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn subun;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_seq;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_gbn;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_cust_addrdong;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dte;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_HPNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_cust_compnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_cust_addrdongnm;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_addr;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CUST_BLD;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_BUNGI;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_CUST_DONGHO;
        private System.Windows.Forms.DataGridViewTextBoxColumn F_SIGUN1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_oldnewgbn;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.ContextMenu contextMenu2;
        private System.IO.Ports.SerialPort sp1;
        private System.IO.Ports.SerialPort sp2;
        private System.IO.Ports.SerialPort sp3;
        private System.IO.Ports.SerialPort sp4;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Label label17;
    }
}
