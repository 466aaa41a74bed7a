namespace CUSTPOS
{
    partial class FrmOrderD
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.T_CUST_HPNO = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.T_CUST_TELNO = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.T_CUST_COMPNM = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.T_ADDR = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.T_CUST_ADDRDONGNM = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.T_CUST_BLD = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.T_BUNGI = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.T_CUST_DONGHO = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.T_ORDER_DISTANCE = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.T_ORDER_DELVFEES = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.T_ORDER_DELVFEEH = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.T_ORDER_DELVFEE = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.T_FOOD_AMT = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.T_ORDER_BIGO = new System.Windows.Forms.TextBox();
            this.t_lat = new System.Windows.Forms.TextBox();
            this.t_lng = new System.Windows.Forms.TextBox();
            this.T_CUST_ADDRDONG = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.R_PAY1 = new System.Windows.Forms.RadioButton();
            this.R_PAY2 = new System.Windows.Forms.RadioButton();
            this.R_PAY3 = new System.Windows.Forms.RadioButton();
            this.R_DELV1 = new System.Windows.Forms.RadioButton();
            this.R_DELV2 = new System.Windows.Forms.RadioButton();
            this.R_TIME1 = new System.Windows.Forms.RadioButton();
            this.R_TIME2 = new System.Windows.Forms.RadioButton();
            this.R_TIME3 = new System.Windows.Forms.RadioButton();
            this.R_TIME4 = new System.Windows.Forms.RadioButton();
            this.R_TIME5 = new System.Windows.Forms.RadioButton();
            this.R_TIME6 = new System.Windows.Forms.RadioButton();
            this.R_TIME7 = new System.Windows.Forms.RadioButton();
            this.button6 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton10 = new System.Windows.Forms.RadioButton();
            this.s_gbn = new System.Windows.Forms.ComboBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.T_CUST_HPNO1 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.cmdSave = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button14 = new System.Windows.Forms.Button();
            this.button15 = new System.Windows.Forms.Button();
            this.button16 = new System.Windows.Forms.Button();
            this.button34 = new System.Windows.Forms.Button();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.dataGridView4 = new System.Windows.Forms.DataGridView();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.dataGridView6 = new System.Windows.Forms.DataGridView();
            this.f_bunho = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_dong_name1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_addr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_bungi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_extra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_lat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_lng = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_buildingbun1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_addr_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f_amt1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vfa_addamt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // label1
            this.label1.Location = new System.Drawing.Point(10, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 12);
            this.label1.Text = "전화";
            this.label1.AutoSize = true;
            // T_CUST_HPNO
            this.T_CUST_HPNO.Location = new System.Drawing.Point(75, 10);
            this.T_CUST_HPNO.Name = "T_CUST_HPNO";
            this.T_CUST_HPNO.Size = new System.Drawing.Size(250, 21);
            this.T_CUST_HPNO.Leave += new System.EventHandler(this.T_CUST_HPNO_Leave);
            // label2
            this.label2.Location = new System.Drawing.Point(10, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 12);
            this.label2.Text = "일반전화";
            this.label2.AutoSize = true;
            // T_CUST_TELNO
            this.T_CUST_TELNO.Location = new System.Drawing.Point(75, 37);
            this.T_CUST_TELNO.Name = "T_CUST_TELNO";
            this.T_CUST_TELNO.Size = new System.Drawing.Size(250, 21);
            // label3
            this.label3.Location = new System.Drawing.Point(10, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.Text = "상호";
            this.label3.AutoSize = true;
            // T_CUST_COMPNM
            this.T_CUST_COMPNM.Location = new System.Drawing.Point(75, 64);
            this.T_CUST_COMPNM.Name = "T_CUST_COMPNM";
            this.T_CUST_COMPNM.Size = new System.Drawing.Size(250, 21);
            // label4
            this.label4.Location = new System.Drawing.Point(10, 95);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 12);
            this.label4.Text = "시군구";
            this.label4.AutoSize = true;
            // T_ADDR
            this.T_ADDR.Location = new System.Drawing.Point(75, 91);
            this.T_ADDR.Name = "T_ADDR";
            this.T_ADDR.Size = new System.Drawing.Size(250, 21);
            // label5
            this.label5.Location = new System.Drawing.Point(10, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(60, 12);
            this.label5.Text = "동";
            this.label5.AutoSize = true;
            // T_CUST_ADDRDONGNM
            this.T_CUST_ADDRDONGNM.Location = new System.Drawing.Point(75, 118);
            this.T_CUST_ADDRDONGNM.Name = "T_CUST_ADDRDONGNM";
            this.T_CUST_ADDRDONGNM.Size = new System.Drawing.Size(250, 21);
            // label6
            this.label6.Location = new System.Drawing.Point(10, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(60, 12);
            this.label6.Text = "건물";
            this.label6.AutoSize = true;
            // T_CUST_BLD
            this.T_CUST_BLD.Location = new System.Drawing.Point(75, 145);
            this.T_CUST_BLD.Name = "T_CUST_BLD";
            this.T_CUST_BLD.Size = new System.Drawing.Size(250, 21);
            // label7
            this.label7.Location = new System.Drawing.Point(10, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 12);
            this.label7.Text = "번지";
            this.label7.AutoSize = true;
            // T_BUNGI
            this.T_BUNGI.Location = new System.Drawing.Point(75, 172);
            this.T_BUNGI.Name = "T_BUNGI";
            this.T_BUNGI.Size = new System.Drawing.Size(250, 21);
            // label8
            this.label8.Location = new System.Drawing.Point(10, 203);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 12);
            this.label8.Text = "동호";
            this.label8.AutoSize = true;
            // T_CUST_DONGHO
            this.T_CUST_DONGHO.Location = new System.Drawing.Point(75, 199);
            this.T_CUST_DONGHO.Name = "T_CUST_DONGHO";
            this.T_CUST_DONGHO.Size = new System.Drawing.Size(250, 21);
            // label9
            this.label9.Location = new System.Drawing.Point(10, 230);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 12);
            this.label9.Text = "거리";
            this.label9.AutoSize = true;
            // T_ORDER_DISTANCE
            this.T_ORDER_DISTANCE.Location = new System.Drawing.Point(75, 226);
            this.T_ORDER_DISTANCE.Name = "T_ORDER_DISTANCE";
            this.T_ORDER_DISTANCE.Size = new System.Drawing.Size(250, 21);
            // label10
            this.label10.Location = new System.Drawing.Point(10, 257);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(60, 12);
            this.label10.Text = "기본요금";
            this.label10.AutoSize = true;
            // T_ORDER_DELVFEES
            this.T_ORDER_DELVFEES.Location = new System.Drawing.Point(75, 253);
            this.T_ORDER_DELVFEES.Name = "T_ORDER_DELVFEES";
            this.T_ORDER_DELVFEES.Size = new System.Drawing.Size(250, 21);
            // label11
            this.label11.Location = new System.Drawing.Point(10, 284);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(60, 12);
            this.label11.Text = "할증요금";
            this.label11.AutoSize = true;
            // T_ORDER_DELVFEEH
            this.T_ORDER_DELVFEEH.Location = new System.Drawing.Point(75, 280);
            this.T_ORDER_DELVFEEH.Name = "T_ORDER_DELVFEEH";
            this.T_ORDER_DELVFEEH.Size = new System.Drawing.Size(250, 21);
            // label12
            this.label12.Location = new System.Drawing.Point(10, 311);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(60, 12);
            this.label12.Text = "배달요금";
            this.label12.AutoSize = true;
            // T_ORDER_DELVFEE
            this.T_ORDER_DELVFEE.Location = new System.Drawing.Point(75, 307);
            this.T_ORDER_DELVFEE.Name = "T_ORDER_DELVFEE";
            this.T_ORDER_DELVFEE.Size = new System.Drawing.Size(250, 21);
            // label13
            this.label13.Location = new System.Drawing.Point(10, 338);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(60, 12);
            this.label13.Text = "음식값";
            this.label13.AutoSize = true;
            // T_FOOD_AMT
            this.T_FOOD_AMT.Location = new System.Drawing.Point(75, 334);
            this.T_FOOD_AMT.Name = "T_FOOD_AMT";
            this.T_FOOD_AMT.Size = new System.Drawing.Size(250, 21);
            // label14
            this.label14.Location = new System.Drawing.Point(10, 365);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 12);
            this.label14.Text = "요청사항";
            this.label14.AutoSize = true;
            // T_ORDER_BIGO
            this.T_ORDER_BIGO.Location = new System.Drawing.Point(75, 361);
            this.T_ORDER_BIGO.Name = "T_ORDER_BIGO";
            this.T_ORDER_BIGO.Size = new System.Drawing.Size(250, 21);
            // t_lat
            this.t_lat.Location = new System.Drawing.Point(75, 388);
            this.t_lat.Name = "t_lat";
            this.t_lat.Size = new System.Drawing.Size(122, 21);
            this.t_lat.ReadOnly = true;
            // t_lng
            this.t_lng.Location = new System.Drawing.Point(203, 388);
            this.t_lng.Name = "t_lng";
            this.t_lng.Size = new System.Drawing.Size(122, 21);
            this.t_lng.ReadOnly = true;
            // T_CUST_ADDRDONG
            this.T_CUST_ADDRDONG.Location = new System.Drawing.Point(75, 388);
            this.T_CUST_ADDRDONG.Name = "T_CUST_ADDRDONG";
            this.T_CUST_ADDRDONG.Size = new System.Drawing.Size(100, 21);
            this.T_CUST_ADDRDONG.Visible = false;
            // panel3
            this.panel3.Controls.Add(this.R_PAY1);
            this.panel3.Controls.Add(this.R_PAY2);
            this.panel3.Controls.Add(this.R_PAY3);
            this.panel3.Location = new System.Drawing.Point(10, 418);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(315, 24);
            // panel4
            this.panel4.Controls.Add(this.R_DELV1);
            this.panel4.Controls.Add(this.R_DELV2);
            this.panel4.Location = new System.Drawing.Point(10, 444);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(315, 24);
            // panel5
            this.panel5.Controls.Add(this.R_TIME1);
            this.panel5.Controls.Add(this.R_TIME2);
            this.panel5.Controls.Add(this.R_TIME3);
            this.panel5.Controls.Add(this.R_TIME4);
            this.panel5.Controls.Add(this.R_TIME5);
            this.panel5.Controls.Add(this.R_TIME6);
            this.panel5.Controls.Add(this.R_TIME7);
            this.panel5.Location = new System.Drawing.Point(10, 470);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(315, 50);
            // R_PAY1
            this.R_PAY1.Location = new System.Drawing.Point(3, 3);
            this.R_PAY1.Name = "R_PAY1";
            this.R_PAY1.Size = new System.Drawing.Size(75, 16);
            this.R_PAY1.Text = "현금";
            this.R_PAY1.AutoSize = true;
            // R_PAY2
            this.R_PAY2.Location = new System.Drawing.Point(83, 3);
            this.R_PAY2.Name = "R_PAY2";
            this.R_PAY2.Size = new System.Drawing.Size(75, 16);
            this.R_PAY2.Text = "카드";
            this.R_PAY2.AutoSize = true;
            // R_PAY3
            this.R_PAY3.Location = new System.Drawing.Point(163, 3);
            this.R_PAY3.Name = "R_PAY3";
            this.R_PAY3.Size = new System.Drawing.Size(75, 16);
            this.R_PAY3.Text = "선결제";
            this.R_PAY3.AutoSize = true;
            // R_DELV1
            this.R_DELV1.Location = new System.Drawing.Point(3, 3);
            this.R_DELV1.Name = "R_DELV1";
            this.R_DELV1.Size = new System.Drawing.Size(75, 16);
            this.R_DELV1.Text = "자체배달";
            this.R_DELV1.AutoSize = true;
            // R_DELV2
            this.R_DELV2.Location = new System.Drawing.Point(83, 3);
            this.R_DELV2.Name = "R_DELV2";
            this.R_DELV2.Size = new System.Drawing.Size(75, 16);
            this.R_DELV2.Text = "배달대행";
            this.R_DELV2.AutoSize = true;
            // R_TIME1
            this.R_TIME1.Location = new System.Drawing.Point(3, 3);
            this.R_TIME1.Name = "R_TIME1";
            this.R_TIME1.Size = new System.Drawing.Size(70, 16);
            this.R_TIME1.Text = "즉시";
            this.R_TIME1.AutoSize = true;
            // R_TIME2
            this.R_TIME2.Location = new System.Drawing.Point(78, 3);
            this.R_TIME2.Name = "R_TIME2";
            this.R_TIME2.Size = new System.Drawing.Size(70, 16);
            this.R_TIME2.Text = "5분";
            this.R_TIME2.AutoSize = true;
            // R_TIME3
            this.R_TIME3.Location = new System.Drawing.Point(153, 3);
            this.R_TIME3.Name = "R_TIME3";
            this.R_TIME3.Size = new System.Drawing.Size(70, 16);
            this.R_TIME3.Text = "10분";
            this.R_TIME3.AutoSize = true;
            // R_TIME4
            this.R_TIME4.Location = new System.Drawing.Point(228, 3);
            this.R_TIME4.Name = "R_TIME4";
            this.R_TIME4.Size = new System.Drawing.Size(70, 16);
            this.R_TIME4.Text = "15분";
            this.R_TIME4.AutoSize = true;
            // R_TIME5
            this.R_TIME5.Location = new System.Drawing.Point(3, 25);
            this.R_TIME5.Name = "R_TIME5";
            this.R_TIME5.Size = new System.Drawing.Size(70, 16);
            this.R_TIME5.Text = "20분";
            this.R_TIME5.AutoSize = true;
            // R_TIME6
            this.R_TIME6.Location = new System.Drawing.Point(78, 25);
            this.R_TIME6.Name = "R_TIME6";
            this.R_TIME6.Size = new System.Drawing.Size(70, 16);
            this.R_TIME6.Text = "25분";
            this.R_TIME6.AutoSize = true;
            // R_TIME7
            this.R_TIME7.Location = new System.Drawing.Point(153, 25);
            this.R_TIME7.Name = "R_TIME7";
            this.R_TIME7.Size = new System.Drawing.Size(70, 16);
            this.R_TIME7.Text = "30분";
            this.R_TIME7.AutoSize = true;
            // button6
            this.button6.Location = new System.Drawing.Point(10, 528);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(315, 40);
            this.button6.Text = "콜주문";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // panel1
            this.panel1.Controls.Add(this.radioButton3);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Location = new System.Drawing.Point(340, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(170, 24);
            // panel2
            this.panel2.Controls.Add(this.radioButton10);
            this.panel2.Location = new System.Drawing.Point(515, 10);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(70, 24);
            // radioButton3
            this.radioButton3.Location = new System.Drawing.Point(3, 3);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(80, 16);
            this.radioButton3.Text = "구주소(동)";
            this.radioButton3.AutoSize = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // radioButton2
            this.radioButton2.Location = new System.Drawing.Point(88, 3);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(80, 16);
            this.radioButton2.Text = "신주소(구)";
            this.radioButton2.AutoSize = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // radioButton10
            this.radioButton10.Location = new System.Drawing.Point(3, 3);
            this.radioButton10.Name = "radioButton10";
            this.radioButton10.Size = new System.Drawing.Size(60, 16);
            this.radioButton10.Text = "지번";
            this.radioButton10.AutoSize = true;
            // s_gbn
            this.s_gbn.Items.AddRange(new object[] {
            "지번",
            "도로명"});
            this.s_gbn.Location = new System.Drawing.Point(590, 10);
            this.s_gbn.Name = "s_gbn";
            this.s_gbn.Size = new System.Drawing.Size(70, 20);
            this.s_gbn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.s_gbn.FormattingEnabled = true;
            this.s_gbn.SelectedIndexChanged += new System.EventHandler(this.s_gbn_SelectedIndexChanged);
            // checkBox11
            this.checkBox11.Location = new System.Drawing.Point(340, 38);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(120, 16);
            this.checkBox11.Text = "주소확인안함";
            this.checkBox11.AutoSize = true;
            // T_CUST_HPNO1
            this.T_CUST_HPNO1.Location = new System.Drawing.Point(340, 60);
            this.T_CUST_HPNO1.Name = "T_CUST_HPNO1";
            this.T_CUST_HPNO1.Size = new System.Drawing.Size(130, 21);
            this.T_CUST_HPNO1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.T_CUST_HPNO_KeyPress);
            // textBox3
            this.textBox3.Location = new System.Drawing.Point(475, 60);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 21);
            // cmdSave
            this.cmdSave.Location = new System.Drawing.Point(580, 59);
            this.cmdSave.Name = "cmdSave";
            this.cmdSave.Size = new System.Drawing.Size(80, 23);
            this.cmdSave.Text = "검색";
            this.cmdSave.UseVisualStyleBackColor = true;
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // button8
            this.button8.Location = new System.Drawing.Point(340, 88);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(44, 24);
            this.button8.Text = "ㄱ";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // button1
            this.button1.Location = new System.Drawing.Point(386, 88);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(44, 24);
            this.button1.Text = "ㄴ";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // button2
            this.button2.Location = new System.Drawing.Point(432, 88);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(44, 24);
            this.button2.Text = "ㄷ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // button3
            this.button3.Location = new System.Drawing.Point(478, 88);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(44, 24);
            this.button3.Text = "ㄹ";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // button4
            this.button4.Location = new System.Drawing.Point(524, 88);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(44, 24);
            this.button4.Text = "ㅁ";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // button5
            this.button5.Location = new System.Drawing.Point(570, 88);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(44, 24);
            this.button5.Text = "ㅂ";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // button7
            this.button7.Location = new System.Drawing.Point(616, 88);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(44, 24);
            this.button7.Text = "ㅇ";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // button9
            this.button9.Location = new System.Drawing.Point(340, 114);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(44, 24);
            this.button9.Text = "ㅈ";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // button11
            this.button11.Location = new System.Drawing.Point(386, 114);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(44, 24);
            this.button11.Text = "ㅋ";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // button12
            this.button12.Location = new System.Drawing.Point(432, 114);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(44, 24);
            this.button12.Text = "ㅌ";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // button13
            this.button13.Location = new System.Drawing.Point(478, 114);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(44, 24);
            this.button13.Text = "ㅍ";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // button14
            this.button14.Location = new System.Drawing.Point(524, 114);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(44, 24);
            this.button14.Text = "ㅎ";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            // button15
            this.button15.Location = new System.Drawing.Point(570, 114);
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(44, 24);
            this.button15.Text = "1";
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            // button16
            this.button16.Location = new System.Drawing.Point(616, 114);
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(44, 24);
            this.button16.Text = "A";
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            // button34
            this.button34.Location = new System.Drawing.Point(640, 140);
            this.button34.Name = "button34";
            this.button34.Size = new System.Drawing.Size(20, 20);
            this.button34.Visible = false;
            this.button34.UseVisualStyleBackColor = true;
            this.button34.Click += new System.EventHandler(this.button34_Click);
            // dataGridView2
            this.dataGridView2.Location = new System.Drawing.Point(340, 145);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.Size = new System.Drawing.Size(320, 180);
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.RowTemplate.Height = 23;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            // dataGridView4
            this.dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.f_bunho,
            this.f_dong_name1,
            this.f_addr,
            this.f_bungi,
            this.f_extra,
            this.f_lat,
            this.f_lng,
            this.f_buildingbun1,
            this.c_addr_name,
            this.f_amt1,
            this.vfa_addamt});
            this.dataGridView4.Location = new System.Drawing.Point(340, 330);
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.Size = new System.Drawing.Size(320, 330);
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.ReadOnly = true;
            this.dataGridView4.RowHeadersVisible = false;
            this.dataGridView4.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4.RowTemplate.Height = 23;
            this.dataGridView4.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellClick);
            // webBrowser1
            this.webBrowser1.Location = new System.Drawing.Point(670, 10);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(330, 400);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            // dataGridView6
            this.dataGridView6.Location = new System.Drawing.Point(670, 415);
            this.dataGridView6.Name = "dataGridView6";
            this.dataGridView6.Size = new System.Drawing.Size(330, 245);
            this.dataGridView6.AllowUserToAddRows = false;
            this.dataGridView6.AllowUserToDeleteRows = false;
            this.dataGridView6.ReadOnly = true;
            this.dataGridView6.RowHeadersVisible = false;
            this.dataGridView6.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView6.RowTemplate.Height = 23;
            this.dataGridView6.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView6_CellDoubleClick);
            // f_bunho
            this.f_bunho.HeaderText = "번호";
            this.f_bunho.Name = "f_bunho";
            this.f_bunho.Width = 40;
            // f_dong_name1
            this.f_dong_name1.HeaderText = "동";
            this.f_dong_name1.Name = "f_dong_name1";
            this.f_dong_name1.Width = 70;
            // f_addr
            this.f_addr.HeaderText = "건물";
            this.f_addr.Name = "f_addr";
            this.f_addr.Width = 120;
            // f_bungi
            this.f_bungi.HeaderText = "번지";
            this.f_bungi.Name = "f_bungi";
            this.f_bungi.Width = 60;
            // f_extra
            this.f_extra.HeaderText = "비고";
            this.f_extra.Name = "f_extra";
            this.f_extra.Width = 60;
            // f_lat
            this.f_lat.HeaderText = "f_lat";
            this.f_lat.Name = "f_lat";
            this.f_lat.Visible = false;
            // f_lng
            this.f_lng.HeaderText = "f_lng";
            this.f_lng.Name = "f_lng";
            this.f_lng.Visible = false;
            // f_buildingbun1
            this.f_buildingbun1.HeaderText = "f_buildingbun1";
            this.f_buildingbun1.Name = "f_buildingbun1";
            this.f_buildingbun1.Visible = false;
            // c_addr_name
            this.c_addr_name.HeaderText = "c_addr_name";
            this.c_addr_name.Name = "c_addr_name";
            this.c_addr_name.Visible = false;
            // f_amt1
            this.f_amt1.HeaderText = "요금";
            this.f_amt1.Name = "f_amt1";
            this.f_amt1.Width = 50;
            // vfa_addamt
            this.vfa_addamt.HeaderText = "vfa_addamt";
            this.vfa_addamt.Name = "vfa_addamt";
            this.vfa_addamt.Visible = false;
            // FrmOrderD
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 670);
            this.Controls.Add(this.dataGridView6);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.dataGridView4);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.button34);
            this.Controls.Add(this.button16);
            this.Controls.Add(this.button15);
            this.Controls.Add(this.button14);
            this.Controls.Add(this.button13);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.button11);
            this.Controls.Add(this.button9);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button8);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.T_CUST_HPNO1);
            this.Controls.Add(this.checkBox11);
            this.Controls.Add(this.s_gbn);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.T_CUST_ADDRDONG);
            this.Controls.Add(this.t_lng);
            this.Controls.Add(this.t_lat);
            this.Controls.Add(this.T_ORDER_BIGO);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.T_FOOD_AMT);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.T_ORDER_DELVFEE);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.T_ORDER_DELVFEEH);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.T_ORDER_DELVFEES);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.T_ORDER_DISTANCE);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.T_CUST_DONGHO);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.T_BUNGI);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.T_CUST_BLD);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.T_CUST_ADDRDONGNM);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.T_ADDR);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.T_CUST_COMPNM);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.T_CUST_TELNO);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.T_CUST_HPNO);
            this.Controls.Add(this.label1);
            this.Name = "FrmOrderD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "주문접수";
            this.Load += new System.EventHandler(this.FrmOrderD_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView6)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox T_CUST_HPNO;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox T_CUST_TELNO;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox T_CUST_COMPNM;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox T_ADDR;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONGNM;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox T_CUST_BLD;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox T_BUNGI;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox T_CUST_DONGHO;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox T_ORDER_DISTANCE;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox T_ORDER_DELVFEES;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox T_ORDER_DELVFEEH;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox T_ORDER_DELVFEE;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox T_FOOD_AMT;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox T_ORDER_BIGO;
        private System.Windows.Forms.TextBox t_lat;
        private System.Windows.Forms.TextBox t_lng;
        private System.Windows.Forms.TextBox T_CUST_ADDRDONG;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton R_PAY1;
        private System.Windows.Forms.RadioButton R_PAY2;
        private System.Windows.Forms.RadioButton R_PAY3;
        private System.Windows.Forms.RadioButton R_DELV1;
        private System.Windows.Forms.RadioButton R_DELV2;
        private System.Windows.Forms.RadioButton R_TIME1;
        private System.Windows.Forms.RadioButton R_TIME2;
        private System.Windows.Forms.RadioButton R_TIME3;
        private System.Windows.Forms.RadioButton R_TIME4;
        private System.Windows.Forms.RadioButton R_TIME5;
        private System.Windows.Forms.RadioButton R_TIME6;
        private System.Windows.Forms.RadioButton R_TIME7;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton10;
        private System.Windows.Forms.ComboBox s_gbn;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.TextBox T_CUST_HPNO1;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Button cmdSave;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button14;
        private System.Windows.Forms.Button button15;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button34;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridView dataGridView4;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.DataGridView dataGridView6;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bunho;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_dong_name1;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_addr;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_bungi;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_extra;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_lat;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_lng;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_buildingbun1;
        private System.Windows.Forms.DataGridViewTextBoxColumn c_addr_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn f_amt1;
        private System.Windows.Forms.DataGridViewTextBoxColumn vfa_addamt;
    }
}
