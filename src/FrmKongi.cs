using System;
using System.Data;
using System.Windows.Forms;

namespace CUSTPOS
{
    // The branch's notices to its shops and this shop's messages to the company.
    public partial class FrmKongi : Form
    {
        public FrmKongi()
        {
            InitializeComponent();
            dataGridView1.AutoGenerateColumns = false;
            dataGridView2.AutoGenerateColumns = false;
        }

        private void FrmKongi_Load(object sender, EventArgs e)
        {
            DBCONN dc = new DBCONN();
            dc.Open();
            // Same notices as dataview_kongi, of every day: for the whole branch, or for this shop
            // only when f_kisahpno holds its number.
            string sql = " select top 30 [dbo].[FN_CONDTE](a.f_regdte) as f_regdte,a.f_title,a.f_bigo ";
            sql += " from n_kongi a with(nolock) ";
            sql += " where a.f_gbn = 'C' and a.f_bran_cd = @p0 and (isnull(a.f_kisahpno,'') = '' or isnull(a.f_kisahpno,'') = @p1) ";
            sql += " order by a.f_seq desc ";
            DataSet ds = dc.GetDataSet(sql, FrmMain.v_BRAN_CD, FrmMain.v_SEQ);
            dataGridView1.DataSource = ds.Tables[0];

            sql = " select top 30 a.f_regdte,a.f_bigo ";
            sql += " from dbo.N_CUSTKONGI a with(nolock) ";
            sql += " where a.f_custseq = @p0 ";
            sql += " order by a.f_seq desc ";
            ds = dc.GetDataSet(sql, FrmMain.v_SEQ);
            dataGridView2.DataSource = ds.Tables[0];
            dc.Close();
        }

        //닫기
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
