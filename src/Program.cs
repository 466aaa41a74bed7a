using System;
using System.Configuration;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace CUSTPOS
{
    public static class Program
    {
        // The start: loads the shop's session, then runs MDIParent1 (FrmOrder inside it), or FrmMain
        // when the first argument is "FrmMain".
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            LoadSession();
            Application.Run(args.Length > 0 && args[0] == "FrmMain" ? (Form)new FrmMain() : new MDIParent1());
        }

        // The settings name the shop. Each session field v_X of FrmMain takes column X, or else F_X,
        // of the shop's N_CUSTOMER row, then of its branch's N_COMPANY row.
        public static void LoadSession()
        {
            FrmMain.v_BRAN_CD = ConfigurationManager.AppSettings["BRAN_CD"];
            FrmMain.v_SEQ = ConfigurationManager.AppSettings["SEQ"];

            DBCONN db = new DBCONN();
            db.Open();
            DataSet ds = db.GetDataSet("select a.*, isnull(a.F_CUST_AMT1,0) as F_CUST_AMT from N_CUSTOMER a where a.F_SEQ = @p0 "
                + "select * from N_COMPANY where F_BRAN_CD = @p1", FrmMain.v_SEQ, FrmMain.v_BRAN_CD);
            db.Close();

            foreach (FieldInfo field in typeof(FrmMain).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                string name = field.Name.Substring(field.Name.IndexOf('_') + 1);
                foreach (DataTable table in ds.Tables)
                {
                    DataColumn column = table.Columns[name] ?? table.Columns["F_" + name];
                    if (column != null && table.Rows.Count > 0)
                    {
                        field.SetValue(null, table.Rows[0][column].ToString());
                        break;
                    }
                }
            }
            FrmMain.v_mm = DateTime.Now.ToString("MM");
        }
    }
}
