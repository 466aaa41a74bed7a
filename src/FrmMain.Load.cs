using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Net.Sockets;
using AxMULTICIDLib;
namespace CUSTPOS
{
	public partial class FrmMain : System.Windows.Forms.Form
    {
		private void FrmMain_Load(object sender, System.EventArgs e)
		{
            b_height = panel12.Height;

            R_TIME4.Checked = true;
            R_PAY1.Checked = true;
            timer1.Enabled = true;
            comboBox2.SelectedIndex = 0;
            radioButton10.Checked = true;
            radioButton3.Checked = true;
            R_DELV2.Checked = true;
            if (getReg("keyboard") == "1"){ checkBox11.Checked = true; }else{ checkBox11.Checked = false; }
            if (getReg("receipt") == "1"){ checkBox12.Checked = true; }else{ checkBox12.Checked = false; }

            if (getReg("CIDGBN") == "")
            {
                comboBox1.SelectedIndex = 0;
                c_port.SelectedIndex = 10;
                c_bit.SelectedIndex = 6;
            }
            else
            {
                comboBox1.Text = getReg("CIDGBN");
                c_port.Text = getReg("CIDID");
                c_bit.Text = getReg("CIDPWD");
            }
            if (getReg("p_port") != "")
            {
                p_port.Text = getReg("p_port");
                p_rate.Text = getReg("p_rate");
                p_billength.Text = getReg("p_billength");
                p_parity.Text = getReg("p_parity");
                p_stopbit.Text = getReg("p_stopbit");
                p_handshake.Text = getReg("p_handshake");

            }
            else
            {
                p_port.SelectedIndex = 0;
                p_rate.SelectedIndex = 0;
                p_billength.SelectedIndex = 0;
                p_parity.SelectedIndex = 0;
                p_stopbit.SelectedIndex = 0;
                p_handshake.SelectedIndex = 0;
            }

            checkBox5.Checked = true;
            if (getReg("VOICE") == "1")
            {
                checkBox5.Checked = true;
            }
            if (getReg("VOICE") == "0")
            {
                checkBox5.Checked = false;
                

            } 
            button116.Enabled = false;
            button116.ForeColor = Color.White;
            if (v_R_SALE_METHOD != "1")
            {
                T_KISA_AMT.Enabled = false;
                button117.Enabled = false;
            }
            try
            {
                if (getReg1("strheader") != "")
                {
                    strheader = getReg1("strheader");
                    dataGridView1.Columns["bunho"].Visible = true;
                    dataGridView1.Columns["F_STATUSNM"].Visible = true;
                    dataGridView1.Columns["F_REQ_TIMENM"].Visible = true;
                    dataGridView1.Columns["f_durtime"].Visible = true;
                    dataGridView1.Columns["F_ETC4NM"].Visible = true;
                    dataGridView1.Columns["F_CUST_ADDR2"].Visible = true;
                    dataGridView1.Columns["F_ORDER_TOTFEE"].Visible = true;
                    dataGridView1.Columns["F_KISA_NM"].Visible = true;
                    dataGridView1.Columns["f_kisa_hpno"].Visible = true;
                    dataGridView1.Columns["F_FOOD_AMT"].Visible = true;
                    dataGridView1.Columns["F_DELV_GBNNM"].Visible = true;
                    dataGridView1.Columns["F_APPR_NO"].Visible = true;
                    dataGridView1.Columns["F_CARD_AMT"].Visible = true;
                    dataGridView1.Columns["F_ORDER_BIGO"].Visible = true;
                    dataGridView1.Columns["F_ORDER_DTE"].Visible = true;
                    dataGridView1.Columns["F_ORDER_TIME"].Visible = true;
                    dataGridView1.Columns["F_SELECT_TIME"].Visible = true;
                    dataGridView1.Columns["F_PICK_TIME"].Visible = true;
                    dataGridView1.Columns["F_END_TIME"].Visible = true;
                    dataGridView1.Columns["F_CUST_HPNO2"].Visible = true;
                    dataGridView1.Columns["F_DELV_GOODS"].Visible = true;

                    dataGridView1.Columns["F_DELV_GBN"].Visible = false;
                    dataGridView1.Columns["F_DAY_SEQ"].Visible = false;
                    dataGridView1.Columns["F_ETC2NM"].Visible = false;
                    dataGridView1.Columns["F_ETC1NM"].Visible = false;
                    dataGridView1.Columns["F_ETC3NM"].Visible = false;
                    dataGridView1.Columns["F_CUST_COMPNM"].Visible = false;
                    dataGridView1.Columns["F_CUST_DEPT"].Visible = false;
                    dataGridView1.Columns["F_CUST_PRS"].Visible = false;
                    dataGridView1.Columns["F_CUST_HPNO"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDRDONGNM1"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDRDONGNM2"].Visible = false;
                    dataGridView1.Columns["F_KISA_FEE"].Visible = false;
                    dataGridView1.Columns["F_ORDER_RATE"].Visible = false;
                    dataGridView1.Columns["F_RECV_SEQNM"].Visible = false;
                    dataGridView1.Columns["F_ORDER_GBN"].Visible = false;
                    dataGridView1.Columns["F_BRAN_CDNM"].Visible = false;
                    dataGridView1.Columns["K_BRAN_CDNM"].Visible = false;
                    dataGridView1.Columns["F_CUST_TELNO"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDR"].Visible = false;
                    dataGridView1.Columns["F_CUST_YAKDO"].Visible = false;
                    dataGridView1.Columns["F_ORDER_ADDFEE"].Visible = false;
                    dataGridView1.Columns["F_ORDER_TFEE"].Visible = false;
                    dataGridView1.Columns["F_ORDER_DISFEE"].Visible = false;
                    dataGridView1.Columns["F_ORDER_CARDFEE"].Visible = false;
                    dataGridView1.Columns["F_ORDER_HALFEE"].Visible = false;
                    dataGridView1.Columns["F_ORDER_BARCODE"].Visible = false;
                    dataGridView1.Columns["F_REGDTE"].Visible = false;
                    dataGridView1.Columns["f_seq"].Visible = false;
                    dataGridView1.Columns["F_CUST_COMPNM1"].Visible = false;
                    dataGridView1.Columns["F_CUST_PRS1"].Visible = false;
                    dataGridView1.Columns["F_CUST_HPNO1"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDR1"].Visible = false;
                    dataGridView1.Columns["F_CUST_DEPT1"].Visible = false;
                    dataGridView1.Columns["F_CUST_TELNO1"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDRDONG1"].Visible = false;
                    dataGridView1.Columns["F_CUST_POSTNO1"].Visible = false;
                    dataGridView1.Columns["F_CUST_YAKDO1"].Visible = false;
                    dataGridView1.Columns["F_ORDER_TONGB"].Visible = false;
                    dataGridView1.Columns["F_ORDER_DELV"].Visible = false;
                    dataGridView1.Columns["F_ORDER_FEETYPE"].Visible = false;
                    dataGridView1.Columns["F_ORDER_FEE"].Visible = false;
                    dataGridView1.Columns["F_KISA_SEQ"].Visible = false;
                    dataGridView1.Columns["F_KISA_GROUPCD"].Visible = false;
                    dataGridView1.Columns["F_KISA_PSEQ"].Visible = false;
                    dataGridView1.Columns["F_KISA_CARGB"].Visible = false;
                    dataGridView1.Columns["F_PAY_GBN"].Visible = false;
                    dataGridView1.Columns["F_STATUS"].Visible = false;
                    dataGridView1.Columns["F_BRAN_CD"].Visible = false;
                    dataGridView1.Columns["F_CUSTOMER_SEQ"].Visible = false;
                    dataGridView1.Columns["F_KISA_PNM"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDRDONG"].Visible = false;
                    dataGridView1.Columns["F_CUST_POSTNO"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDRDONGNM"].Visible = false;
                    dataGridView1.Columns["F_CUSTOMER_SEQ1"].Visible = false;
                    dataGridView1.Columns["F_CUSTOMER_SEQ2"].Visible = false;
                    dataGridView1.Columns["F_CUST_COMPNM2"].Visible = false;
                    dataGridView1.Columns["F_CUST_PRS2"].Visible = false;
                    dataGridView1.Columns["F_CUST_DEPT2"].Visible = false;
                    dataGridView1.Columns["F_CUST_TELNO2"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDRDONG2"].Visible = false;
                    dataGridView1.Columns["F_CUST_POSTNO2"].Visible = false;
                    dataGridView1.Columns["F_CUST_YAKDO2"].Visible = false;
                    dataGridView1.Columns["F_ORDER_RSVCHK"].Visible = false;
                    dataGridView1.Columns["F_ORDER_RSVDTE"].Visible = false;
                    dataGridView1.Columns["F_ORDER_RSVTIME"].Visible = false;
                    dataGridView1.Columns["F_ORDER_RSVMINUTE"].Visible = false;
                    dataGridView1.Columns["F_ORDER_DELVNM"].Visible = false;
                    dataGridView1.Columns["F_ORDER_TONGBNM"].Visible = false;
                    dataGridView1.Columns["F_ORDER_FEETYPENM"].Visible = false;
                    dataGridView1.Columns["F_ETC1"].Visible = false;
                    dataGridView1.Columns["F_ETC2"].Visible = false;
                    dataGridView1.Columns["F_ETC3"].Visible = false;
                    dataGridView1.Columns["F_ETC4"].Visible = false;
                    dataGridView1.Columns["F_RECV_SEQ"].Visible = false;
                    dataGridView1.Columns["F_KISA_GROUPCDNM"].Visible = false;
                    dataGridView1.Columns["F_KISA_JOBGBNM"].Visible = false;
                    dataGridView1.Columns["F_ORDER_BUNGI"].Visible = false;
                    dataGridView1.Columns["F_ORDER_BUNGI1"].Visible = false;
                    dataGridView1.Columns["F_ORDER_BUNGI2"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDRDONGNM_O"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDRDONGNM_O1"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDRDONGNM_O2"].Visible = false;
                    dataGridView1.Columns["CUSTOMER_AMT"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDR_DETAIL"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDR1_DETAIL"].Visible = false;
                    dataGridView1.Columns["F_CUST_ADDR2_DETAIL"].Visible = false;
                    dataGridView1.Columns["F_CUST_MILEAGE"].Visible = false;
                    dataGridView1.Columns["gbn"].Visible = false;
                    dataGridView1.Columns["F_SIGN"].Visible = false;
                    dataGridView1.Columns["O_BRAN_CD"].Visible = false;
                    dataGridView1.Columns["F_CUST_FARE"].Visible = false;
                    dataGridView1.Columns["F_BRAN_KNM"].Visible = false;
                    dataGridView1.Columns["F_KISA_CARGBNM"].Visible = false;
                    dataGridView1.Columns["f_bran_telno"].Visible = false;
                    dataGridView1.Columns["f_bran_ktelno"].Visible = false;
                    dataGridView1.Columns["f_SUBWAY_FEE"].Visible = false;
                    dataGridView1.Columns["f_AUTO_FEE"].Visible = false;
                    dataGridView1.Columns["f_DAMAS_FEE"].Visible = false;
                    dataGridView1.Columns["f_VAN_FEE"].Visible = false;
                    dataGridView1.Columns["f_STON_FEE"].Visible = false;
                    dataGridView1.Columns["f_LTON_FEE"].Visible = false;
                    dataGridView1.Columns["f_QUICK_FEE"].Visible = false;
                    dataGridView1.Columns["F_FOOD_FEE"].Visible = false;
                    dataGridView1.Columns["F_DEPART_FEE"].Visible = false;
                    dataGridView1.Columns["F_DAERI_FEE"].Visible = false;
                    dataGridView1.Columns["F_CYCLE_FEE"].Visible = false;
                    dataGridView1.Columns["F_PROV_FEE"].Visible = false;
                    dataGridView1.Columns["F_DOCU_FEE"].Visible = false;
                    dataGridView1.Columns["F_DAYDELV_FEE"].Visible = false;
                    dataGridView1.Columns["F_HANG_FEE"].Visible = false;
                    dataGridView1.Columns["F_FOREGIN_FEE"].Visible = false;
                    dataGridView1.Columns["F_MOVE_FEE"].Visible = false;
                    dataGridView1.Columns["F_FLOWER_FEE"].Visible = false;
                    dataGridView1.Columns["F_CREDIT"].Visible = false;
                    dataGridView1.Columns["F_CUST_B_GBN"].Visible = false;
                    dataGridView1.Columns["F_CUST_E_GBN"].Visible = false;
                    dataGridView1.Columns["O_BRAN_NM"].Visible = false;
                    dataGridView1.Columns["F_DISTANCE"].Visible = false;
                    dataGridView1.Columns["F_DISTANCEK"].Visible = false;
                    dataGridView1.Columns["F_REQ_TIME"].Visible = false;
                    dataGridView1.Columns["F_LAT2"].Visible = false;
                    dataGridView1.Columns["F_LNG2"].Visible = false;
                    dataGridView1.Columns["F_BLD1"].Visible = false;
                    dataGridView1.Columns["F_BUNGI1"].Visible = false;
                    dataGridView1.Columns["F_DONGHO1"].Visible = false;
                    dataGridView1.Columns["F_FOOD_PRICE"].Visible = false;
                    dataGridView1.Columns["p1_ADDR"].Visible = false;


                    string[] strArrayH = strheader.Split('|');
                    int aa = 0;
                    foreach (string str in strArrayH)
                    {
                        if (str == "bunho")
                        {
                            dataGridView1.Columns["bunho"].DisplayIndex = aa;
                        }
                        if (str == "F_STATUSNM")
                        {
                            dataGridView1.Columns["F_STATUSNM"].DisplayIndex = aa;
                        }
                        if (str == "F_REQ_TIMENM")
                        {
                            dataGridView1.Columns["F_REQ_TIMENM"].DisplayIndex = aa;
                        }
                        if (str == "f_durtime")
                        {
                            dataGridView1.Columns["f_durtime"].DisplayIndex = aa;
                        }
                        if (str == "F_ETC4NM")
                        {
                            dataGridView1.Columns["F_ETC4NM"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_ADDR2")
                        {
                            dataGridView1.Columns["F_CUST_ADDR2"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_TOTFEE")
                        {
                            dataGridView1.Columns["F_ORDER_TOTFEE"].DisplayIndex = aa;
                        }
                        if (str == "F_KISA_NM")
                        {
                            dataGridView1.Columns["F_KISA_NM"].DisplayIndex = aa;
                        }

                        if (str == "f_kisa_hpno")
                        {
                            dataGridView1.Columns["f_kisa_hpno"].DisplayIndex = aa;
                        }
                        if (str == "F_FOOD_AMT")
                        {
                            dataGridView1.Columns["F_FOOD_AMT"].DisplayIndex = aa;
                        }
                        if (str == "F_DELV_GBNNM")
                        {
                            dataGridView1.Columns["F_DELV_GBNNM"].DisplayIndex = aa;
                        }
                        if (str == "F_APPR_NO")
                        {
                            dataGridView1.Columns["F_APPR_NO"].DisplayIndex = aa;
                        }
                        if (str == "F_CARD_AMT")
                        {
                            dataGridView1.Columns["F_CARD_AMT"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_BIGO")
                        {
                            dataGridView1.Columns["F_ORDER_BIGO"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_DTE")
                        {
                            dataGridView1.Columns["F_ORDER_DTE"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_TIME")
                        {
                            dataGridView1.Columns["F_ORDER_TIME"].DisplayIndex = aa;
                        }
                        if (str == "F_SELECT_TIME")
                        {
                            dataGridView1.Columns["F_SELECT_TIME"].DisplayIndex = aa;
                        }
                        if (str == "F_PICK_TIME")
                        {
                            dataGridView1.Columns["F_PICK_TIME"].DisplayIndex = aa;
                        }
                        if (str == "F_END_TIME")
                        {
                            dataGridView1.Columns["F_END_TIME"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_HPNO2")
                        {
                            dataGridView1.Columns["F_CUST_HPNO2"].DisplayIndex = aa;
                        }
                        if (str == "F_DELV_GOODS")
                        {
                            dataGridView1.Columns["F_DELV_GOODS"].DisplayIndex = aa;
                        }
                        if (str == "F_DELV_GBN")
                        {
                            dataGridView1.Columns["F_DELV_GBN"].DisplayIndex = aa;
                        }
                        if (str == "F_DAY_SEQ")
                        {
                            dataGridView1.Columns["F_DAY_SEQ"].DisplayIndex = aa;
                        }
                        if (str == "F_ETC2NM")
                        {
                            dataGridView1.Columns["F_ETC2NM"].DisplayIndex = aa;
                        }
                        if (str == "F_ETC1NM")
                        {
                            dataGridView1.Columns["F_ETC1NM"].DisplayIndex = aa;
                        }
                        if (str == "F_ETC3NM")
                        {
                            dataGridView1.Columns["F_ETC3NM"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_COMPNM")
                        {
                            dataGridView1.Columns["F_CUST_COMPNM"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_DEPT")
                        {
                            dataGridView1.Columns["F_CUST_DEPT"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_PRS")
                        {
                            dataGridView1.Columns["F_CUST_PRS"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_HPNO")
                        {
                            dataGridView1.Columns["F_CUST_HPNO"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_ADDRDONGNM1")
                        {
                            dataGridView1.Columns["F_CUST_ADDRDONGNM1"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_ADDRDONGNM2")
                        {
                            dataGridView1.Columns["F_CUST_ADDRDONGNM2"].DisplayIndex = aa;
                        }
                        if (str == "F_KISA_FEE")
                        {
                            dataGridView1.Columns["F_KISA_FEE"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_RATE")
                        {
                            dataGridView1.Columns["F_ORDER_RATE"].DisplayIndex = aa;
                        }

                        if (str == "F_RECV_SEQNM")
                        {
                            dataGridView1.Columns["F_RECV_SEQNM"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_GBN")
                        {
                            dataGridView1.Columns["F_ORDER_GBN"].DisplayIndex = aa;
                        }

                        if (str == "F_BRAN_CDNM")
                        {
                            dataGridView1.Columns["F_BRAN_CDNM"].DisplayIndex = aa;
                        }
                        if (str == "K_BRAN_CDNM")
                        {
                            dataGridView1.Columns["K_BRAN_CDNM"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_TELNO")
                        {
                            dataGridView1.Columns["F_CUST_TELNO"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_ADDR")
                        {
                            dataGridView1.Columns["F_CUST_ADDR"].DisplayIndex = aa;
                        }
                        if (str == "F_CUST_YAKDO")
                        {
                            dataGridView1.Columns["F_CUST_YAKDO"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_ADDFEE")
                        {
                            dataGridView1.Columns["F_ORDER_ADDFEE"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_TFEE")
                        {
                            dataGridView1.Columns["F_ORDER_TFEE"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_DISFEE")
                        {
                            dataGridView1.Columns["F_ORDER_DISFEE"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_CARDFEE")
                        {
                            dataGridView1.Columns["F_ORDER_CARDFEE"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_HALFEE")
                        {
                            dataGridView1.Columns["F_ORDER_HALFEE"].DisplayIndex = aa;
                        }
                        if (str == "F_ORDER_BARCODE")
                        {
                            dataGridView1.Columns["F_ORDER_BARCODE"].DisplayIndex = aa;
                        }
                        if (str == "F_REGDTE")
                        {
                            dataGridView1.Columns["F_REGDTE"].DisplayIndex = aa;
                        }
                        if (str == "f_seq")
                        {
                            dataGridView1.Columns["f_seq"].DisplayIndex = aa;
                        }
                        
                        

                        aa = aa + 1;
                        
                    }
                }
            }catch(NullReferenceException)
            {
                return;
            }

            try
                    {
                        int a1 = 0;
                        int a2 = 0;
                        int a3 = 0;
                        int a4 = 0;
                        int a5 = 0;
                        int a6 = 0;
                        int a7 = 0;
                        int a8 = 0;
                        int a9 = 0;
                        int a10 = 0;
                        int a11 = 0;
                        int a12 = 0;
                        int a13 = 0;
                        int a14 = 0;
                        int a15 = 0;
                        int a16 = 0;
                        int a17 = 0;
                        int a18 = 0;
                        int a19 = 0;
                        int a20 = 0;
                        int a21 = 0;
                        int a22 = 0;
                        int a23 = 0;
                        int a24 = 0;
                        int a25 = 0;
                        int a26 = 0;
                        int a27 = 0;
                        int a28 = 0;
                        int a29 = 0;
                        int a30 = 0;
                        int a31 = 0;
                        int a32 = 0;
                        int a33 = 0;
                        int a34 = 0;
                        int a35 = 0;
                        int a36 = 0;
                        int a37 = 0;
                        int a38 = 0;
                        int a39 = 0;
                        int a40 = 0;
                        int a41 = 0;
                        int a42 = 0;
                        int a43 = 0;
                        int a44 = 0;
                        int a45 = 0;
                        int a46 = 0;
                        int a47 = 0;
                        int a48 = 0;
                        int a49 = 0;
                        int a50 = 0;
                        int a51 = 0;
                        int a52 = 0;
                        int a53 = 0;
                        int a54 = 0;
                        int a55 = 0;
                        int a56 = 0;
                        int a57 = 0;
                        int a58 = 0;
                        int a59 = 0;
                        int a60 = 0;
                        int a61 = 0;
                        int a62 = 0;
                        int a63 = 0;
                        int a64 = 0;
                        int a65 = 0;
                        int a66 = 0;




                        if (getReg1("bunhow") != "")
                        {
                            a1 = Convert.ToInt32(getReg1("bunhow"));
                            a2 = Convert.ToInt32(getReg1("F_STATUSNMw"));
                            a3 = Convert.ToInt32(getReg1("F_REQ_TIMENMw"));
                            a4 = Convert.ToInt32(getReg1("f_durtimew"));
                            a5 = Convert.ToInt32(getReg1("F_ETC4NMw"));
                            a6 = Convert.ToInt32(getReg1("F_CUST_ADDR2w"));
                            a7 = Convert.ToInt32(getReg1("F_ORDER_TOTFEEw"));
                            a8 = Convert.ToInt32(getReg1("F_KISA_NMw"));
                            a9 = Convert.ToInt32(getReg1("f_kisa_hpnow"));
                            a10 = Convert.ToInt32(getReg1("F_FOOD_AMTw"));
                            a11 = Convert.ToInt32(getReg1("F_DELV_GBNNMw"));
                            a12 = Convert.ToInt32(getReg1("F_APPR_NOw"));
                            a13 = Convert.ToInt32(getReg1("F_CARD_AMTw"));
                            a14 = Convert.ToInt32(getReg1("F_ORDER_BIGOw"));
                            a15 = Convert.ToInt32(getReg1("F_ORDER_DTEw"));
                            a16 = Convert.ToInt32(getReg1("F_ORDER_TIMEw"));
                            a17 = Convert.ToInt32(getReg1("F_SELECT_TIMEw"));
                            a18 = Convert.ToInt32(getReg1("F_PICK_TIMEw"));
                            a19 = Convert.ToInt32(getReg1("F_END_TIMEw"));
                            a20 = Convert.ToInt32(getReg1("F_CUST_HPNO2w"));
                            a21 = Convert.ToInt32(getReg1("F_DELV_GOODSw"));
                            a22 = Convert.ToInt32(getReg1("F_DELV_GBNw"));
                            a23 = Convert.ToInt32(getReg1("F_DAY_SEQw"));
                            a24 = Convert.ToInt32(getReg1("F_ETC2NMw"));
                            a25 = Convert.ToInt32(getReg1("F_ETC1NMw"));
                            a26 = Convert.ToInt32(getReg1("F_ETC3NMw"));
                            a27 = Convert.ToInt32(getReg1("F_CUST_COMPNMw"));
                            a28 = Convert.ToInt32(getReg1("F_CUST_DEPTw"));
                            a29 = Convert.ToInt32(getReg1("F_CUST_PRSw"));
                            a30 = Convert.ToInt32(getReg1("F_CUST_HPNOw"));
                            a31 = Convert.ToInt32(getReg1("F_CUST_ADDRDONGNM1w"));
                            a32 = Convert.ToInt32(getReg1("F_CUST_ADDRDONGNM2w"));
                            a33 = Convert.ToInt32(getReg1("F_KISA_FEEw"));
                            a34 = Convert.ToInt32(getReg1("F_ORDER_RATEw"));
                            a35 = Convert.ToInt32(getReg1("F_RECV_SEQNMw"));
                            a36 = Convert.ToInt32(getReg1("F_ORDER_GBNw"));
                            a37 = Convert.ToInt32(getReg1("F_BRAN_CDNMw"));
                            a38 = Convert.ToInt32(getReg1("K_BRAN_CDNMw"));
                            a39 = Convert.ToInt32(getReg1("F_CUST_TELNOw"));
                            a40 = Convert.ToInt32(getReg1("F_CUST_ADDRw"));
                            a41 = Convert.ToInt32(getReg1("F_CUST_YAKDOw"));
                            a42 = Convert.ToInt32(getReg1("F_ORDER_ADDFEEw"));
                            a43 = Convert.ToInt32(getReg1("F_ORDER_TFEEw"));
                            a44 = Convert.ToInt32(getReg1("F_ORDER_DISFEEw"));
                            a45 = Convert.ToInt32(getReg1("F_ORDER_CARDFEEw"));
                            a46 = Convert.ToInt32(getReg1("F_ORDER_HALFEEw"));
                            a47 = Convert.ToInt32(getReg1("F_ORDER_BARCODEw"));
                            a48 = Convert.ToInt32(getReg1("F_REGDTEw"));
                            a49 = Convert.ToInt32(getReg1("f_seqw"));
                            a50 = Convert.ToInt32(getReg1("F_CUST_COMPNM1w"));
                            a51 = Convert.ToInt32(getReg1("F_CUST_PRS1w"));
                            a52 = Convert.ToInt32(getReg1("F_CUST_HPNO1w"));
                            a53 = Convert.ToInt32(getReg1("F_CUST_ADDR1w"));
                            a54 = Convert.ToInt32(getReg1("F_CUST_DEPT1w"));
                            a55 = Convert.ToInt32(getReg1("F_CUST_TELNO1w"));
                            a56 = Convert.ToInt32(getReg1("F_CUST_ADDRDONG1w"));
                            a57 = Convert.ToInt32(getReg1("F_CUST_POSTNO1w"));
                            a58 = Convert.ToInt32(getReg1("F_CUST_YAKDO1w"));
                            a59 = Convert.ToInt32(getReg1("F_ORDER_TONGBw"));
                            a60 = Convert.ToInt32(getReg1("F_ORDER_DELVw"));
                            a61 = Convert.ToInt32(getReg1("F_ORDER_FEETYPEw"));
                            a62 = Convert.ToInt32(getReg1("F_ORDER_FEEw"));
                            a63 = Convert.ToInt32(getReg1("F_KISA_SEQw"));
                            a64 = Convert.ToInt32(getReg1("F_KISA_GROUPCDw"));
                            a65 = Convert.ToInt32(getReg1("F_KISA_PSEQw"));
                            a66 = Convert.ToInt32(getReg1("F_KISA_CARGBw"));
                            dataGridView1.Columns["bunho"].Width = a1;
                            dataGridView1.Columns["F_STATUSNM"].Width = a2;
                            dataGridView1.Columns["F_REQ_TIMENM"].Width = a3;
                            dataGridView1.Columns["f_durtime"].Width = a4;
                            dataGridView1.Columns["F_ETC4NM"].Width = a5;
                            dataGridView1.Columns["F_CUST_ADDR2"].Width = a6;
                            dataGridView1.Columns["F_ORDER_TOTFEE"].Width = a7;
                            dataGridView1.Columns["F_KISA_NM"].Width = a8;
                            dataGridView1.Columns["f_kisa_hpno"].Width = a9;
                            dataGridView1.Columns["F_FOOD_AMT"].Width = a10;
                            dataGridView1.Columns["F_DELV_GBNNM"].Width = a11;
                            dataGridView1.Columns["F_APPR_NO"].Width = a12;
                            dataGridView1.Columns["F_CARD_AMT"].Width = a13;
                            dataGridView1.Columns["F_ORDER_BIGO"].Width = a14;
                            dataGridView1.Columns["F_ORDER_DTE"].Width = a15;
                            dataGridView1.Columns["F_ORDER_TIME"].Width = a16;
                            dataGridView1.Columns["F_SELECT_TIME"].Width = a17;
                            dataGridView1.Columns["F_PICK_TIME"].Width = a18;
                            dataGridView1.Columns["F_END_TIME"].Width = a19;
                            dataGridView1.Columns["F_CUST_HPNO2"].Width = a20;
                            dataGridView1.Columns["F_DELV_GOODS"].Width = a21;
                            dataGridView1.Columns["F_DELV_GBN"].Width = a22;
                            dataGridView1.Columns["F_DAY_SEQ"].Width = a23;
                            dataGridView1.Columns["F_ETC2NM"].Width = a24;
                            dataGridView1.Columns["F_ETC1NM"].Width = a25;
                            dataGridView1.Columns["F_ETC3NM"].Width = a26;
                            dataGridView1.Columns["F_CUST_COMPNM"].Width = a27;
                            dataGridView1.Columns["F_CUST_DEPT"].Width = a28;
                            dataGridView1.Columns["F_CUST_PRS"].Width = a29;
                            dataGridView1.Columns["F_CUST_HPNO"].Width = a30;
                            dataGridView1.Columns["F_CUST_ADDRDONGNM1"].Width = a31;
                            dataGridView1.Columns["F_CUST_ADDRDONGNM2"].Width = a32;
                            dataGridView1.Columns["F_KISA_FEE"].Width = a33;
                            dataGridView1.Columns["F_ORDER_RATE"].Width = a34;
                            dataGridView1.Columns["F_RECV_SEQNM"].Width = a35;
                            dataGridView1.Columns["F_ORDER_GBN"].Width = a36;
                            dataGridView1.Columns["F_BRAN_CDNM"].Width = a37;
                            dataGridView1.Columns["K_BRAN_CDNM"].Width = a38;
                            dataGridView1.Columns["F_CUST_TELNO"].Width = a39;
                            dataGridView1.Columns["F_CUST_ADDR"].Width = a40;
                            dataGridView1.Columns["F_CUST_YAKDO"].Width = a41;
                            dataGridView1.Columns["F_ORDER_ADDFEE"].Width = a42;
                            dataGridView1.Columns["F_ORDER_TFEE"].Width = a43;
                            dataGridView1.Columns["F_ORDER_DISFEE"].Width = a44;
                            dataGridView1.Columns["F_ORDER_CARDFEE"].Width = a45;
                            dataGridView1.Columns["F_ORDER_HALFEE"].Width = a46;
                            dataGridView1.Columns["F_ORDER_BARCODE"].Width = a47;
                            dataGridView1.Columns["F_REGDTE"].Width = a48;
                            dataGridView1.Columns["f_seq"].Width = a49;
                            dataGridView1.Columns["F_CUST_COMPNM1"].Width = a50;
                            dataGridView1.Columns["F_CUST_PRS1"].Width = a51;
                            dataGridView1.Columns["F_CUST_HPNO1"].Width = a52;
                            dataGridView1.Columns["F_CUST_ADDR1"].Width = a53;
                            dataGridView1.Columns["F_CUST_DEPT1"].Width = a54;
                            dataGridView1.Columns["F_CUST_TELNO1"].Width = a55;
                            dataGridView1.Columns["F_CUST_ADDRDONG1"].Width = a56;
                            dataGridView1.Columns["F_CUST_POSTNO1"].Width = a57;
                            dataGridView1.Columns["F_CUST_YAKDO1"].Width = a58;
                            dataGridView1.Columns["F_ORDER_TONGB"].Width = a59;
                            dataGridView1.Columns["F_ORDER_DELV"].Width = a60;
                            dataGridView1.Columns["F_ORDER_FEETYPE"].Width = a61;
                            dataGridView1.Columns["F_ORDER_FEE"].Width = a62;
                            dataGridView1.Columns["F_KISA_SEQ"].Width = a63;
                            dataGridView1.Columns["F_KISA_GROUPCD"].Width = a64;
                            dataGridView1.Columns["F_KISA_PSEQ"].Width = a65;
                            dataGridView1.Columns["F_KISA_CARGB"].Width = a66;
                        }
                    }
                    
            catch (NullReferenceException)
                    {

                    }

        }



	}
}
