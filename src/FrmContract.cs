using System;
using System.Windows.Forms;

namespace CUSTPOS
{
    public partial class FrmContract : Form
    {
        // "Y" only when the user agrees to renew; the caller (FrmMain or FrmOrder) then charges the monthly fee.
        public string p_End = "";

        public FrmContract()
        {
            InitializeComponent();
        }

        private void FrmContract_Load(object sender, EventArgs e)
        {
            // The caller has just read the monthly fee into FrmMain.v_R_MON_FEE.
            label2.Text = "월회비 : " + FrmMain.v_R_MON_FEE + "원";
        }

        //갱신
        private void button1_Click(object sender, EventArgs e)
        {
            p_End = "Y";
            this.Close();
        }

        //취소
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
