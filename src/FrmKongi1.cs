using System;
using System.Windows.Forms;

namespace CUSTPOS
{
    // One notice or reply, opened by dataview_kongi for each one not yet read.
    public partial class FrmKongi1 : Form
    {
        public string p_title = "";
        public string p_bigo = "";

        public FrmKongi1()
        {
            InitializeComponent();
        }

        private void FrmKongi1_Load(object sender, EventArgs e)
        {
            label1.Text = p_title;
            textBox1.Text = p_bigo;
        }

        //닫기
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
