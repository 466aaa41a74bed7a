/*
 * Resets the database, renames shop row 1 and clears its amount, then loads the session and checks
 * the FrmMain values against the shop and branch rows before opening MDIParent1 on the UI thread.
 */
using System.Data;
using System.Linq;
using Xunit;

namespace CUSTPOS.Tests
{
    public class StartTests
    {
        public StartTests()
        {
            // xUnit builds a new instance per test, so each test starts from a freshly reloaded
            // database.
            Db.Reset();
        }

        [Fact]
        public void StartLoadsTheConfiguredShopAndOpensTheOrderListInMdiParent()
        {
            Db.Exec("update N_CUSTOMER set F_CUST_COMPNM = @p0, F_CUST_AMT1 = null where F_SEQ = @p1", "시험상점", "1");
            Program.LoadSession();

            DataRow shop = Db.Query("select * from N_CUSTOMER where F_SEQ = @p0", "1").Rows[0];
            DataRow branch = Db.Query("select * from N_COMPANY where F_BRAN_CD = @p0", "B01").Rows[0];
            Assert.Equal("B01", FrmMain.v_BRAN_CD);
            Assert.Equal("시험상점", FrmMain.v_CUST_COMPNM);
            Assert.Equal(shop["R_FEE_YN"].ToString(), FrmMain.v_R_FEE_YN);
            // The amount was set to null above, and the session should read it as "0".
            Assert.Equal("0", FrmMain.v_cust_amt);
            Assert.Equal(branch["F_WORK_ENDCHK"].ToString(), FrmMain.v_WORK_ENDCHK);

            MDIParent1 mdi = Ui.Run(() => { MDIParent1 f = new MDIParent1(); f.Show(); return f; });
            try
            {
                Assert.IsType<FrmOrder>(Ui.Run(() => mdi.MdiChildren.Single()));
            }
            finally
            {
                // The form belongs to the UI thread, so it is disposed there.
                Ui.Run(() => mdi.Dispose());
            }
        }
    }
}
