/*
 * Drives the dialogs FrmMain opens from its own buttons, end to end. Each test starts from a reset
 * database and a shown form, and fills the form's controls inside Ui.Run. Before the click that
 * opens a dialog, it sets Ui.OnDialog to press a button on that dialog. It then clicks the
 * main-form button and checks the tables, the grids and Ui.Messages. The tests share the one open
 * form in main, and UsedCalls reads the contract-call counter that the order and renewal paths
 * change. Dispose clears the dialog handler before closing the form.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace CUSTPOS.Tests
{
    // The dialogs FrmMain opens on its own jobs: the order-save dialog behind "콜주문", the
    // contract renewal, and the spreadsheet export.
    public class DialogTests : IDisposable
    {
        /// <summary>
        /// The form every test works on. It is built and shown by Ui.Run in the constructor and
        /// closed in Dispose.
        /// </summary>
        private readonly FrmMain main;

        public DialogTests()
        {
            // Runs before the contract-call update below, so that update is the last change to the
            // shop row before the form loads.
            Db.Reset();
            // The seed shop has used up its contract calls; these tests give it some.
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = 0 where F_SEQ = @p0", "1");
            // Loaded before FrmMain is constructed, in the start's order of session first, then
            // form.
            Program.LoadSession();
            // Cleared here so that assertions on Ui.Messages only see messages raised by this
            // test's form.
            Ui.Messages.Clear();
            // Every control access in these tests goes through Ui.Run, and the form is created and
            // shown there as well.
            main = Ui.Run(() => { FrmMain f = new FrmMain(); f.Show(); return f; });
        }

        public void Dispose()
        {
            // Cleared before closing, so a handler armed by a test cannot answer dialogs opened
            // while the form closes or in a later test.
            Ui.OnDialog = null;
            Ui.Run(() => main.Close());
        }

        /// <summary>
        /// Fills the entry with one fixed address and amounts, typed with thousands separators. The
        /// first test expects the address saved as "제주시 연동 1-2 연동빌딩": the city, dong, lot number
        /// and building, without the unit. It expects the amounts as 3500 and 12000. agency picks
        /// R_DELV2, expected as F_DELV_GBN "2"; otherwise R_DELV1, expected as "1".
        /// </summary>
        private void EnterOrder(string hpno, bool agency)
        {
            Ui.Run(() =>
            {
                Ui.Find<TextBox>(main, "T_CUST_HPNO").Text = hpno;
                Ui.Find<TextBox>(main, "T_ADDR").Text = "제주시";
                Ui.Find<TextBox>(main, "T_CUST_ADDRDONGNM").Text = "연동";
                Ui.Find<TextBox>(main, "T_BUNGI").Text = "1-2";
                Ui.Find<TextBox>(main, "T_CUST_BLD").Text = "연동빌딩";
                Ui.Find<TextBox>(main, "T_CUST_DONGHO").Text = "101호";
                Ui.Find<TextBox>(main, "T_ORDER_DELVFEE").Text = "3,500";
                Ui.Find<TextBox>(main, "T_FOOD_AMT").Text = "12,000";
                Ui.Find<RadioButton>(main, agency ? "R_DELV2" : "R_DELV1").Checked = true;
            });
        }

        /// <summary>
        /// Arms Ui.OnDialog so the next FrmSave the form opens gets the named button clicked. The
        /// tests use button1 to confirm the save and button2 to cancel it. Any other dialog is left
        /// alone, and the handler stays set until it is replaced or Dispose clears it.
        /// </summary>
        private void AnswerSave(string button)
        {
            Ui.OnDialog = f => { if (f is FrmSave) Ui.Find<Button>(f, button).PerformClick(); };
        }

        /// <summary>
        /// Contract calls used so far by shop 1. The constructor sets it to 0, so one agency order
        /// makes it 1.
        /// </summary>
        private static int UsedCalls()
        {
            return Convert.ToInt32(Db.Query("select R_CONTRACT_USECNT from N_CUSTOMER where F_SEQ = @p0", "1").Rows[0][0]);
        }

        [Fact]
        public void ConfirmedOrderIsSavedCountedAndListed()
        {
            // Counted before saving, so the new order's F_DAY_SEQ can be checked as today's count
            // plus one. For example, two earlier orders today give 3.
            int today = Db.Query("select F_SEQ from N_ORDER where F_CUSTOMER_SEQ = @p0 and F_ORDER_DTE = @p1", "1", DateTime.Now.ToString("yyyyMMdd")).Rows.Count;
            EnterOrder("01055556666", true);
            AnswerSave("button1");
            // button6 opens FrmSave, which is answered by the handler armed on the line above. The
            // handler must be set before this click.
            Ui.Click(main, "button6");

            DataRow o = Db.Query("select * from N_ORDER where F_CUST_HPNO2 = @p0", "01055556666").Rows[0];
            Assert.Equal("B01", o["F_BRAN_CD"].ToString());
            Assert.Equal("1", o["F_CUSTOMER_SEQ"].ToString());
            Assert.Equal(DateTime.Now.ToString("yyyyMMdd"), o["F_ORDER_DTE"].ToString());
            Assert.Equal("01", o["F_STATUS"].ToString());
            Assert.Equal((today + 1).ToString(), o["F_DAY_SEQ"].ToString());
            Assert.Equal("제주시 연동 1-2 연동빌딩", o["F_CUST_ADDR2"].ToString());
            Assert.Equal(3500m, Convert.ToDecimal(o["F_ORDER_TOTFEE"]));
            Assert.Equal(12000m, Convert.ToDecimal(o["F_FOOD_AMT"]));
            Assert.Equal("2", o["F_DELV_GBN"].ToString());
            // customersave added the caller to the customer book; the order points at that entry.
            string cust = Db.Query("select SEQ from N_CUSTOMER_CUST where F_SEQ = @p0 and F_CUST_HPNO = @p1", "1", "01055556666").Rows[0][0].ToString();
            Assert.Equal(cust, o["F_CUSTOMER_SEQ2"].ToString());
            // An agency order uses one contract call.
            Assert.Equal(1, UsedCalls());
            // The list is reloaded with the new order, and the entry fields are cleared.
            DataGridView list = Ui.Find<DataGridView>(main, "dataGridView1");
            // Grid cells are read inside Ui.Run, like every other control access.
            Assert.Contains(o["F_SEQ"].ToString(), Ui.Run(() => list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["F_SEQ"].Value.ToString()).ToList()));
            Assert.Equal("", Ui.Run(() => Ui.Find<TextBox>(main, "T_CUST_HPNO").Text));
        }

        [Fact]
        public void CancelledSaveDialogWritesNothingAndKeepsTheEntry()
        {
            // Counts every order, not just this phone's, so a cancelled save that wrote any order
            // row at all would fail.
            int orders = Db.Query("select F_SEQ from N_ORDER").Rows.Count;
            EnterOrder("01077778888", true);
            AnswerSave("button2");
            Ui.Click(main, "button6");

            Assert.Equal(orders, Db.Query("select F_SEQ from N_ORDER").Rows.Count);
            Assert.Equal(0, UsedCalls());
            // The phone stays in its field, so the operator can still save the same entry.
            Assert.Equal("01077778888", Ui.Run(() => Ui.Find<TextBox>(main, "T_CUST_HPNO").Text));
        }

        [Fact]
        public void EditedOrderIsUpdatedAndOwnDeliveryGivesTheCallBack()
        {
            // The first save is an agency order and uses one call. The second save keeps the same
            // phone but switches to own delivery.
            EnterOrder("01033334444", true);
            AnswerSave("button1");
            Ui.Click(main, "button6");
            string seq = Db.Query("select F_SEQ from N_ORDER where F_CUST_HPNO2 = @p0", "01033334444").Rows[0][0].ToString();
            Assert.Equal(1, UsedCalls());

            // No new AnswerSave here. If FrmSave opens again, the handler armed for the first save
            // is still set and confirms it.
            EnterOrder("01033334444", false);
            // T_SEQ carries the saved F_SEQ. With it set, button6 changes that order instead of
            // adding one, which Assert.Single checks. The call count is then expected to be back
            // at 0.
            Ui.Run(() => { Ui.Find<TextBox>(main, "T_SEQ").Text = seq; Ui.Find<TextBox>(main, "T_ORDER_DELVFEE").Text = "4,000"; });
            Ui.Click(main, "button6");

            DataTable rows = Db.Query("select * from N_ORDER where F_CUST_HPNO2 = @p0", "01033334444");
            Assert.Single(rows.Rows);
            Assert.Equal(seq, rows.Rows[0]["F_SEQ"].ToString());
            Assert.Equal(4000m, Convert.ToDecimal(rows.Rows[0]["F_ORDER_TOTFEE"]));
            Assert.Equal("1", rows.Rows[0]["F_DELV_GBN"].ToString());
            Assert.Equal(0, UsedCalls());
        }

        [Theory]
        [InlineData("button1", true)]
        [InlineData("button2", false)]
        public void RenewalChargesTheMonthlyFeeOnlyWhenConfirmed(string button, bool renewed)
        {
            // Uses up all contract calls so a renewal is allowed, and sets the balance to 50000.
            // Confirming with button1 should take R_MON_FEE off the balance, add it to branch
            // B01's F_BRAN_AMT, reset the used calls to 0 and add one N_BRAN_AMTHIS row marked
            // F_ETC4 'x'. Cancelling with button2 must leave all four as they were. For example, a
            // fee of 30000 would leave 20000.
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = R_CONTRACT_CALLCNT, F_CUST_AMT1 = 50000 where F_SEQ = @p0", "1");
            decimal fee = Convert.ToDecimal(Db.Query("select R_MON_FEE from N_CUSTOMER where F_SEQ = @p0", "1").Rows[0][0]);
            // isnull makes a branch with no amount count from 0 in the expected sum.
            decimal branch = Convert.ToDecimal(Db.Query("select isnull(F_BRAN_AMT,0) from N_COMPANY where F_BRAN_CD = @p0", "B01").Rows[0][0]);
            int history = Db.Query("select * from N_BRAN_AMTHIS where O_SEQ = @p0 and F_ETC4 = 'x'", "1").Rows.Count;
            Ui.OnDialog = f => { if (f is FrmContract) Ui.Find<Button>(f, button).PerformClick(); };
            Ui.Click(main, "button43");

            DataRow shop = Db.Query("select * from N_CUSTOMER where F_SEQ = @p0", "1").Rows[0];
            Assert.Equal(renewed ? 50000 - fee : 50000, Convert.ToDecimal(shop["F_CUST_AMT1"]));
            Assert.Equal(renewed, Convert.ToInt32(shop["R_CONTRACT_USECNT"]) == 0);
            Assert.Equal(renewed ? branch + fee : branch, Convert.ToDecimal(Db.Query("select F_BRAN_AMT from N_COMPANY where F_BRAN_CD = @p0", "B01").Rows[0][0]));
            Assert.Equal(renewed ? history + 1 : history, Db.Query("select * from N_BRAN_AMTHIS where O_SEQ = @p0 and F_ETC4 = 'x'", "1").Rows.Count);
        }

        [Fact]
        public void ExportWritesTheHistoryRowsAsASpreadsheet()
        {
            // A unique file name in the temp folder, so that runs cannot collide. The file is
            // deleted after the assertions.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            // Switches tabControl1 to its page at index 1, whose grid dataGridView8 is compared
            // with the written file below.
            Ui.Run(() => Ui.Find<TabControl>(main, "tabControl1").SelectedIndex = 1);
            Ui.OnDialog = f =>
            {
                // Mono's save dialog: the file-name box still holds the caller's "TempName".
                Control[] all = Descendants(f);
                // The full temp path replaces the caller's name, so the file is written where the
                // test reads it.
                all.OfType<ComboBox>().First(c => c.Text == "TempName").Text = path;
                all.OfType<Button>().First(b => b.Text.Contains("Save")).PerformClick();
            };
            Ui.Click(main, "cmdExl");

            // The export is SpreadsheetML, an XML file with rows under Workbook/Worksheet/Table in
            // the office spreadsheet namespace. It is read with XmlDocument and the ss prefix.
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            XmlNodeList rows = doc.SelectNodes("/ss:Workbook/ss:Worksheet/ss:Table/ss:Row", ns);
            // Row 0 is the header row, and its first cell is the title of the receipt-date column.
            Assert.Equal("접수일자", rows[0].SelectSingleNode("ss:Cell/ss:Data", ns).InnerText);
            // The same orders as the history grid, less the cancelled ones the grid also shows.
            DataGridView grid = Ui.Find<DataGridView>(main, "dataGridView8");
            string[] shown = Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Where(r => r.Cells["a_STATUSNM"].Value.ToString() != "취소")
                .Select(r => r.Cells["a_CUST_HPNO2"].Value.ToString()).OrderBy(x => x).ToArray());
            // Skip(1) drops the header row. The third cell of each row holds the customer phone.
            // Both sides are sorted, so the order of the rows does not matter.
            string[] written = rows.Cast<XmlNode>().Skip(1).Select(r => r.SelectNodes("ss:Cell", ns)[2].InnerText).OrderBy(x => x).ToArray();
            // Keeps the test from passing by comparing two empty lists.
            Assert.NotEmpty(written);
            Assert.Equal(shown, written);
            Assert.Contains(path + " 파일이 생성되었습니다", Ui.Messages);
            File.Delete(path);
        }

        /// <summary>
        /// Every control under root, depth first, each listed before its own children. root itself
        /// is not included.
        /// </summary>
        private static Control[] Descendants(Control root)
        {
            return root.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();
        }
    }
}
