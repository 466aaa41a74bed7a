/*
 * Opens FrmOrder on load as this container's maximized MDI child, so it fills the window above the
 * status strip.
 */
using System;
using System.Windows.Forms;

namespace CUSTPOS
{
    public partial class MDIParent1 : Form
    {
        public MDIParent1()
        {
            InitializeComponent();
        }

        private void MDIParent1_Load(object sender, EventArgs e)
        {
            FrmOrder frm = new FrmOrder();
            frm.MdiParent = this;
            frm.WindowState = FormWindowState.Maximized;
            frm.Show();
        }
    }
}
