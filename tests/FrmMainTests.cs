/*
 * Drives FrmMain through its controls, with one test per job the form offers plus tests of the
 * rules those jobs enforce. After each action it checks grids, fields, Ui.Messages, registry
 * values and database rows. The constructor gives every test a reset database, empty ResCust and
 * Pos registry keys and a newly opened form. Small helpers wrap each control access in Ui.Run, and
 * clicks a control cannot perform itself are raised by calling its On... method through
 * reflection. Dialogs are answered by arming Ui.OnDialog before the click that opens them. Tests
 * that reopen the form close their own copy, and Dispose closes f only if it is still open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CUSTPOS.Tests
{
    // FrmMain as the start opens it with the argument FrmMain: the shop's session, then the form,
    // driven through its controls against the stand-in database.
    public class FrmMainTests : IDisposable
    {
        /// <summary>
        /// The form of the current test. Tests that reopen the form close this one first and work
        /// on the new instance.
        /// </summary>
        private readonly FrmMain f;

        public FrmMainTests()
        {
            Db.Reset();
            // The settings and the grid layout start empty, as on a first start.
            foreach (string name in new[] { "ResCust", "Pos" })
            {
                // CreateSubKey opens the key or creates it, so this also works on a first run.
                // Only the values are deleted, not any subkeys.
                RegistryKey key = Registry.CurrentUser.CreateSubKey(name);
                foreach (string value in key.GetValueNames()) key.DeleteValue(value);
                key.Close();
            }
            f = Open();
        }

        public void Dispose()
        {
            Ui.OnDialog = null;
            Ui.Run(() => { if (!f.IsDisposed) f.Close(); });
        }

        /// <summary>
        /// Loads the session, builds and shows the form inside Ui.Run, then calls Ui.Pump(200)
        /// before handing the form to the test. The constructor and the tests that reopen the form
        /// all go through here.
        /// </summary>
        private static FrmMain Open()
        {
            Program.LoadSession();
            Ui.Messages.Clear();
            FrmMain form = Ui.Run(() => { FrmMain m = new FrmMain(); m.Show(); return m; });
            Ui.Pump(200);
            return form;
        }

        /// <summary>
        /// Looks up a named control of f through Ui.Find. Callers use it inside Ui.Run.
        /// </summary>
        private T C<T>(string name) where T : Control
        {
            return Ui.Find<T>(f, name);
        }

        private string Text(string name)
        {
            return Ui.Run(() => C<Control>(name).Text);
        }

        private void Set(string name, string text)
        {
            Ui.Run(() => { C<Control>(name).Text = text; });
        }

        /// <summary>
        /// Buttons and radio buttons are clicked with PerformClick. Any other control, such as the
        /// phone TextBox in J02, gets its OnClick called through Raise.
        /// </summary>
        private void Click(string name)
        {
            Ui.Run(() =>
            {
                Control c = C<Control>(name);
                if (c is Button) ((Button)c).PerformClick();
                else if (c is RadioButton) ((RadioButton)c).PerformClick();
                else Raise(c, "OnClick", EventArgs.Empty);
            });
        }

        // A click on a grid cell: the row becomes current and the grid raises its event.
        private void Cell(string grid, int row, int col = -1, string on = "OnCellClick")
        {
            Ui.Run(() =>
            {
                DataGridView g = C<DataGridView>(grid);
                // With col below 0, the first visible cell is chosen, because WinForms refuses to
                // make a hidden cell current.
                DataGridViewCell cell = col < 0 ? g.Rows[row].Cells.Cast<DataGridViewCell>().First(x => x.Visible) : g.Rows[row].Cells[col];
                g.CurrentCell = cell;
                // The event reports the chosen cell's column, so with col -1 it carries the first
                // visible column's index, not -1.
                Raise(g, on, new DataGridViewCellEventArgs(col < 0 ? cell.ColumnIndex : col, row));
            });
        }

        private static void Raise(Control c, string on, EventArgs e)
        {
            // Finds the method by name and exact argument type, public or not, so a protected
            // OnCellClick(DataGridViewCellEventArgs) is found. Calling it raises the event as the
            // control would and runs every attached handler.
            c.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null)
                .Invoke(c, new object[] { e });
        }

        private void Tab(string tab, int index)
        {
            Ui.Run(() => { C<TabControl>(tab).SelectedIndex = index; });
        }

        private int Rows(string grid)
        {
            return Ui.Run(() => C<DataGridView>(grid).Rows.Count);
        }

        private string Value(string grid, int row, string col)
        {
            return Ui.Run(() => Convert.ToString(C<DataGridView>(grid).Rows[row].Cells[col].Value));
        }

        private static object Scalar(string sql, params object[] values)
        {
            return Db.Query(sql, values).Rows[0][0];
        }

        /// <summary>
        /// Matches the dialog by the name of its type and searches the dialog's whole control tree
        /// for the button. It replaces any handler armed earlier.
        /// </summary>
        private void ClickButtonOf(string formType, string button)
        {
            Ui.OnDialog = form =>
            {
                if (form.GetType().Name == formType) ((Button)form.Controls.Find(button, true)[0]).PerformClick();
            };
        }

        /// <summary>
        /// Grid index of the order with this F_SEQ in the order list. The list must already hold
        /// that order, which is why the tests click button7 first.
        /// </summary>
        private int OrderRow(string fseq)
        {
            return Ui.Run(() => C<DataGridView>("dataGridView1").Rows.Cast<DataGridViewRow>()
                .First(r => Convert.ToString(r.Cells["f_seq"].Value) == fseq).Index);
        }

        // --- one test per job; J04, J16 and J20 (order save, history export, renewal) are in DialogTests ---

        [Fact]
        public void J01_PickingADongAndABuildingFillsTheAddress()
        {
            // Picks the dong row by its name. The address fields are expected to come from that
            // dong, and dataGridView4 to list the dong's two buildings.
            Cell("dataGridView2", Ui.Run(() => C<DataGridView>("dataGridView2").Rows.Cast<DataGridViewRow>()
                .First(r => r.Cells["f_dong_name"].Value.ToString() == "이도이동").Index));
            Assert.Equal("이도이동", Text("T_CUST_ADDRDONGNM"));
            Assert.Equal("제주시", Text("T_ADDR"));
            Assert.Equal(2, Rows("dataGridView4"));

            // The second building fills the lot number and unit, and sets v_bunho and v_lat/v_lng.
            Cell("dataGridView4", 1);
            Assert.Equal("1234-5", Text("T_BUNGI"));
            Assert.Equal("101동", Text("T_CUST_DONGHO"));
            Assert.Equal("2", FrmMain.v_bunho);
            // Recomputes Distance from v_lat/v_lng to the fixed coordinates and compares the text,
            // so the field must show the value exactly as double.ToString writes it.
            Assert.Equal(Ui.Run(() => f.Distance(double.Parse(FrmMain.v_lat), double.Parse(FrmMain.v_lng), 33.5041, 126.5352)).ToString(), Text("T_ORDER_DISTANCE"));
        }

        [Fact]
        public void J02_TheKeypadTypesIntoTheFieldClicked()
        {
            // Clicking the phone box opens keypad panel15. Keys 0, 1, 0, 7 and then back leave
            // "010", so backButton removes the last digit. doneButton hides the keypad again.
            Click("T_CUST_HPNO");
            Assert.True(Ui.Run(() => C<Panel>("panel15").Visible));
            foreach (string key in new[] { "number_0_Button", "number_1_Button", "number_0_Button", "number_7_Button", "backButton" }) Click(key);
            Assert.Equal("010", Text("T_CUST_HPNO"));
            Click("doneButton");
            Assert.False(Ui.Run(() => C<Panel>("panel15").Visible));
        }

        [Fact]
        public void J03_MenuItemsAddUpToTheFoodAmount()
        {
            // Index 1 of tabControl2 is the menu page with three items in the seed data.
            Tab("tabControl2", 1);
            Assert.Equal(3, Rows("dataGridView5"));
            Cell("dataGridView5", 0);
            Cell("dataGridView5", 1);
            // Each clicked item appends its name and a ^ to textBox1 and adds its price to the
            // food amount. The two items are expected to add up to 37000.
            Assert.Equal("후라이드치킨^양념치킨^", Text("textBox1"));
            Assert.Equal("37000", Text("T_FOOD_AMT"));
            Click("button100");
            Assert.Equal(1, Rows("dataGridView13"));
        }

        [Fact]
        public void J05_SaveCustomerStoresANewCustomer()
        {
            // A dong and a building are chosen first, so the stored customer has an address.
            Cell("dataGridView2", 0);
            Cell("dataGridView4", 0);
            Set("T_CUST_HPNO", "01012121212");
            Click("button1");
            Assert.Contains("고객저장되었습니다", Ui.Messages);
            Assert.Equal(1, Db.Query("select * from N_CUSTOMER_CUST where f_cust_hpno = @p0", "01012121212").Rows.Count);
        }

        [Fact]
        public void J06_TheOrderListShowsTodaysOrdersAndCounts()
        {
            // button7 reloads the order list. Its row count and the t1 label must both match shop
            // 1's orders for today; for example, 4 orders show as "4건".
            Click("button7");
            int today = Convert.ToInt32(Scalar("select count(*) from N_ORDER where F_CUSTOMER_SEQ = 1 and F_ORDER_DTE = @p0", DateTime.Now.ToString("yyyyMMdd")));
            Assert.Equal(today, Rows("dataGridView1"));
            Assert.Equal(today + "건", Text("t1"));
        }

        [Fact]
        public void J07_AnOrderOpensForModificationAndNewClearsIt()
        {
            // f_etc4 '3' is expected to show as R_PAY2 checked when the order loads, and to be
            // kept unchanged through the confirmed edit.
            string seq = Convert.ToString(Scalar("select f_seq from N_ORDER where f_status = '01'"));
            Db.Exec("update N_ORDER set f_etc4 = '3' where f_seq = @p0", int.Parse(seq));
            Click("button7");
            Cell("dataGridView1", OrderRow(seq));
            // A loaded order turns the order button into "콜수정" and fills T_SEQ. button2 later
            // returns both to a new order.
            Assert.Equal("콜수정", Text("button6"));
            Assert.NotEqual("", Text("T_SEQ"));
            Assert.True(Ui.Run(() => C<RadioButton>("R_PAY2").Checked));
            ClickButtonOf("FrmSave", "button1");
            Click("button6");
            Assert.Equal("3", Scalar("select f_etc4 from N_ORDER where f_seq = @p0", int.Parse(seq)).ToString());
            Click("button2");
            Assert.Equal("콜주문", Text("button6"));
            Assert.Equal("", Text("T_SEQ"));
        }

        [Fact]
        public void J08_CancelMarksTheOrderCancelledAndGivesTheContractCallBack()
        {
            Db.Exec("update N_ORDER set f_delv_gbn = '1' where f_status = '18'");
            Click("button7");
            string seq = Convert.ToString(Scalar("select f_seq from N_ORDER where f_status = '01'"));
            int used = Convert.ToInt32(Scalar("select R_CONTRACT_USECNT from N_CUSTOMER where f_seq = 1"));
            Cell("dataGridView1", OrderRow(seq));
            // A cancelled row clicked afterwards leaves the loaded order in place.
            Cell("dataGridView1", OrderRow(Convert.ToString(Scalar("select max(f_seq) from N_ORDER where f_status = '18' and F_CUSTOMER_SEQ = 1"))));
            // button5 cancels the loaded order. Its status should become "18" and one used
            // contract call should be given back, for example 5 used becomes 4.
            Click("button5");
            Assert.Equal("18", Scalar("select f_status from N_ORDER where f_seq = @p0", seq).ToString());
            Assert.Equal(used - 1, Convert.ToInt32(Scalar("select R_CONTRACT_USECNT from N_CUSTOMER where f_seq = 1")));
        }

        [Fact]
        public void J09_TheDriverGetsAMessageAndMoney()
        {
            Db.Exec("update N_CUSTOMER set F_CUST_AMT1 = 100000 where f_seq = 1");
            Click("button7");
            // Column 7 of this order's row opens panel42. The text sent with button114 is expected
            // in N_KISASTORE_KONGI with f_gbn 'S'.
            int row = OrderRow(Convert.ToString(Scalar("select f_seq from N_ORDER where f_status = '04'")));
            Cell("dataGridView1", row, 7);
            Assert.True(Ui.Run(() => C<Panel>("panel42").Visible));
            Set("textBox17", "빨리 와주세요");
            Click("button114");
            Assert.Contains("전송되었습니다", Ui.Messages);
            Assert.Equal(1, Db.Query("select * from N_KISASTORE_KONGI where f_content = @p0 and f_gbn = 'S'", "빨리 와주세요").Rows.Count);
            Cell("dataGridView1", row, 7);
            Set("T_KISA_AMT", "10000");
            // Sending 10000 from the 100000 balance set above should leave 90000 on the shop.
            Click("button117");
            Assert.Contains("송금되었습니다", Ui.Messages);
            Assert.Equal(90000, Convert.ToInt32(Scalar("select F_CUST_AMT1 from N_CUSTOMER where f_seq = 1")));
        }

        [Fact]
        public void J10_DoubleClickShowsTheCardApproval()
        {
            Click("button7");
            int row = OrderRow(Convert.ToString(Scalar("select f_seq from N_ORDER where f_etc4 = '3' and f_status <> '18' and F_ORDER_DTE = @p0", DateTime.Now.ToString("yyyyMMdd"))));
            // Double-clicking the row shows panel38 with that row's F_APPR_NO in textBox16.
            Cell("dataGridView1", row, -1, "OnCellDoubleClick");
            Assert.True(Ui.Run(() => C<Panel>("panel38").Visible));
            Assert.Equal(Value("dataGridView1", row, "F_APPR_NO"), Text("textBox16"));

            // Empties the order list, then runs the double-click handlers with row index -1, the
            // header row. The test only needs them to return without throwing.
            Db.Exec("delete from N_ORDER");
            Click("button7");
            Assert.Equal(0, Rows("dataGridView1"));
            // A double-click on the header row: the grid's own handlers, as Mono's grid cannot raise it.
            Ui.Run(() =>
            {
                DataGridView g = C<DataGridView>("dataGridView1");
                // The event key is a static field of DataGridView and the handlers are kept in
                // Component.Events. Indexing with the key gives the combined delegate, which is
                // then invoked.
                object key = typeof(DataGridView).GetField("CellDoubleClickEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                EventHandlerList events = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(g);
                ((DataGridViewCellEventHandler)events[key])(g, new DataGridViewCellEventArgs(0, -1));
            });
        }

        [Fact]
        public void J11_TheMapButtonTogglesTheMap()
        {
            // Each click flips the caption, so two clicks bring it back to "지도보기".
            Click("button3");
            Assert.Equal("지도닫기", Text("button3"));
            Click("button3");
            Assert.Equal("지도보기", Text("button3"));
        }

        [Fact]
        public void J12_ACallerIdCallFillsTheCallListAndTheCustomer()
        {
            // The wait below ends once T_CUST_HPNO is no longer empty, so the entry is cleared
            // with button2 first.
            Click("button2");
            int calls = Db.Query("select * from N_CALLCID where f_hpno = '01034567890'").Rows.Count;
            using (UdpClient udp = new UdpClient())
            {
                // The caller-id message is sent by UDP to port 7010 on the local machine, in the
                // system's default encoding.
                byte[] msg = Encoding.Default.GetBytes("CID 01034567890");
                udp.Send(msg, msg.Length, "127.0.0.1", 7010);
            }
            // Polls up to 40 times with a 100 ms pump each time, about 4 s in all, because the
            // form handles the datagram outside this call.
            for (int i = 0; i < 40 && Text("T_CUST_HPNO") == ""; i++) Ui.Pump(100);
            // The number is expected hyphenated: 01034567890 becomes "010-3456-7890". The caller's
            // dong, a call-list row and one more N_CALLCID row are also expected.
            Assert.Equal("010-3456-7890", Text("T_CUST_HPNO"));
            Assert.Equal("연동", Text("T_CUST_ADDRDONGNM"));
            Assert.True(Rows("dataGridView7") > 0);
            Assert.Equal(calls + 1, Db.Query("select * from N_CALLCID where f_hpno = '01034567890'").Rows.Count);
        }

        [Fact]
        public void J13_CustomerSearchFindsAndAddsPhoneNumbers()
        {
            // Index 3 of tabControl2 is the customer search, and "9999" is expected to find
            // exactly one customer.
            Tab("tabControl2", 3);
            Set("textBox12", "9999");
            Click("button25");
            Assert.Equal(1, Rows("dataGridView6"));
            Cell("dataGridView6", 0);
            Assert.Equal("연동", Text("T_CUST_ADDRDONGNM"));
            Set("textBox11", "01077778888");
            Click("button29");
            Assert.Contains("전화번호가 추가되었습니다", Ui.Messages);
            Click("button97");
            Assert.Contains("010-7777-8888", Ui.Run(() => C<DataGridView>("dataGridView12").Rows.Cast<DataGridViewRow>()
                .Select(r => Convert.ToString(r.Cells["f_cbun"].Value)).ToList()));
            // Clicks button98 up to 10 times while rows remain, expecting it to remove one row per
            // click. The last click hits an empty grid and must not fail.
            for (int i = 0; i < 10 && Rows("dataGridView12") > 0; i++) Click("button98");
            Assert.Equal(0, Rows("dataGridView12"));
            Click("button98");
        }

        [Fact]
        public void J14_RecentCustomersLoadIntoTheEntry()
        {
            // Used calls are reset so the order below is not refused for lack of contract calls.
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = 0 where f_seq = 1");
            Tab("tabControl2", 2);
            Assert.True(Rows("dataGridView9") > 0);
            Cell("dataGridView9", 0);
            Assert.Equal(Value("dataGridView9", 0, "j_addr1"), Text("textBox6"));
            Assert.NotEqual("", Text("T_CUST_HPNO"));
            Set("T_FOOD_AMT", "18000");
            ClickButtonOf("FrmSave", "button1");
            Click("button6");
            // The newest order, the one with the highest f_seq, must carry the address that the
            // recent-customer row put into textBox6.
            Assert.Equal(Text("textBox6"), Scalar("select F_CUST_ADDR2 from N_ORDER where f_seq = (select max(f_seq) from N_ORDER)").ToString());
        }

        [Fact]
        public void J15_TheHistoryListsThePeriod()
        {
            // The history page fills the window and lists all of today's orders, including the
            // cancelled ones. The checkBox9 caption counts only the orders not in status '18'.
            Tab("tabControl1", 1);
            Assert.Equal(DockStyle.Fill, Ui.Run(() => C<TabControl>("tabControl1").Dock));
            string day = DateTime.Now.ToString("yyyyMMdd");
            Assert.Equal(Convert.ToInt32(Scalar("select count(*) from N_ORDER where F_CUSTOMER_SEQ = 1 and F_ORDER_DTE = @p0", day)), Rows("dataGridView8"));
            Assert.Equal("전체 " + Scalar("select count(*) from N_ORDER where F_CUSTOMER_SEQ = 1 and F_ORDER_DTE = @p0 and f_status <> '18'", day) + "건", Text("checkBox9"));
        }

        private string Export(string button)
        {
            // A fixed name per button, deleted first, so that a file left by an earlier run cannot
            // satisfy the checks.
            string file = Path.Combine(Path.GetTempPath(), "custpos-" + button + ".xls");
            File.Delete(file);
            // The save dialog: the file name goes into its name box, then its save button is pressed.
            Ui.OnDialog = form =>
            {
                ComboBox name = AllControls(form).OfType<ComboBox>().First(c => c.Text == "TempName");
                name.Text = file;
                // The Save button is the enabled one with no DialogResult whose caption holds
                // "Save" or "저장". This leaves out the dialog's other buttons.
                AllControls(form).OfType<Button>().First(b => b.DialogResult == DialogResult.None && b.Enabled && (b.Text.Contains("Save") || b.Text.Contains("저장"))).PerformClick();
            };
            Click(button);
            // Cleared right after the click, so the handler does not answer later dialogs.
            Ui.OnDialog = null;
            return file;
        }

        /// <summary>
        /// Lazily yields every control under c, each before its own children. c itself is not
        /// yielded.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> AllControls(Control c)
        {
            foreach (Control x in c.Controls)
            {
                yield return x;
                foreach (Control y in AllControls(x)) yield return y;
            }
        }

        [Fact]
        public void J17_StatisticsShowEachView()
        {
            // Index 3 of tabControl1 is the statistics page. button95 loads dataGridView10, and
            // button104 hides it and shows dataGridView15 instead.
            Tab("tabControl1", 3);
            Click("button95");
            Assert.True(Rows("dataGridView10") > 0);
            Assert.Equal("배달비", Text("label50"));
            Click("button104");
            Assert.True(Ui.Run(() => C<DataGridView>("dataGridView15").Visible && !C<DataGridView>("dataGridView10").Visible));
            Assert.True(Rows("dataGridView15") > 0);
        }

        [Fact]
        public void J18_StatisticsExportToExcel()
        {
            Tab("tabControl1", 3);
            // The statistics are loaded before the export, so the file has rows to write.
            Click("button95");
            string file = Export("button102");
            Assert.Contains(file + " 파일이 생성되었습니다", Ui.Messages);
            Assert.True(new FileInfo(file).Length > 0);
        }

        [Fact]
        public void J19_TheStatusBarShowsCountsBalanceAndContract()
        {
            Assert.StartsWith("접수 ", Text("label14"));
            // The balance is expected formatted with {0:#,###}, so 100000 reads "100,000" before
            // "원".
            Assert.Equal("적립금 : " + string.Format("{0:#,###}", Convert.ToInt32(Scalar("select f_cust_amt1 from N_CUSTOMER where f_seq = 1"))) + "원", Text("button28"));
            Assert.StartsWith("계약콜 : 300콜", Text("button30"));
            Assert.True(Ui.Run(() => C<Button>("button43").Visible));
        }

        [Fact]
        public void J21_AMessageGoesToTheCompanyAndTheListShowsIt()
        {
            // Page 6 lists the seed's two messages. button110 is expected to ask its question
            // through Ui.Messages and to save the text to N_CUSTKONGI.
            Tab("tabControl1", 6);
            Assert.Equal(2, Rows("dataGridView16"));
            Set("t_custbigo", "용지 더 주세요");
            Click("button110");
            Assert.Contains("회사에 메세지를 보내시겠습니까", Ui.Messages);
            Assert.Equal(1, Db.Query("select * from N_CUSTKONGI where f_bigo = @p0", "용지 더 주세요").Rows.Count);
            // Selecting page 4 is expected to leave an FrmKongi window open.
            Tab("tabControl1", 4);
            Assert.True(Ui.Run(() => Application.OpenForms.OfType<FrmKongi>().Any()));
        }

        [Fact]
        public void J22_TheReceiptIsPrinted()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Both files are removed from the application folder, so only this print can create
            // them again.
            File.Delete(Path.Combine(dir, "receipt.txt"));
            File.Delete(Path.Combine(dir, "print.ini"));
            // checkBox12 turns receipt printing on and stores "receipt" = "1" under ResCust.
            Click("checkBox12");
            Assert.Equal("1", Registry.CurrentUser.OpenSubKey("ResCust").GetValue("receipt"));
            Set("T_CUST_HPNO", "010-1212-3434");
            Set("T_FOOD_AMT", "18000");
            // During the print click, the current directory is a temp folder holding an empty
            // initsetup.ini. finally restores it for later tests. The receipt is still expected in
            // the application folder.
            string cwd = Environment.CurrentDirectory, other = Path.Combine(Path.GetTempPath(), "custpos-cwd");
            Directory.CreateDirectory(other);
            File.WriteAllText(Path.Combine(other, "initsetup.ini"), "");
            Environment.CurrentDirectory = other;
            try { Click("button115"); }
            finally { Environment.CurrentDirectory = cwd; }
            // The receipt is written by a separate printer process. The loop waits up to 5 s for
            // the file, then 300 ms more for the writing to end.
            for (int i = 0; i < 50 && !File.Exists(Path.Combine(dir, "receipt.txt")); i++) Thread.Sleep(100);
            Thread.Sleep(300);
            // The typed "010-1212-3434" is expected on the receipt without hyphens.
            Assert.Contains("01012123434", File.ReadAllText(Path.Combine(dir, "receipt.txt"), Encoding.Default));
        }

        [Fact]
        public void J23_SettingsAreStoredAndRestored()
        {
            Tab("tabControl1", 2);
            Ui.Run(() => { C<ComboBox>("comboBox1").SelectedIndex = 1; C<ComboBox>("c_port").Text = "COM3"; C<ComboBox>("p_rate").Text = "19200"; });
            string cwd = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Path.GetTempPath();
            try { Click("button26"); }
            finally { Environment.CurrentDirectory = cwd; }
            RegistryKey key = Registry.CurrentUser.OpenSubKey("ResCust");
            Assert.Equal("부르미", key.GetValue("CIDGBN"));
            Assert.Equal("COM3", key.GetValue("CIDID"));
            Assert.Equal("19200", File.ReadAllLines(AppDomain.CurrentDomain.BaseDirectory + "printset.ini")[1]);
            // The form is closed and reopened to check that the caller-id type is read back from
            // the registry.
            Ui.Run(() => f.Close());
            FrmMain again = Open();
            try { Assert.Equal("부르미", Ui.Run(() => Ui.Find<ComboBox>(again, "comboBox1").Text)); }
            finally { Ui.Run(() => again.Close()); }
        }

        [Fact]
        public void J24_TheGridLayoutIsKeptAcrossSessions()
        {
            // Moves F_KISA_NM to the front and widens it to 150. Closing the form is expected to
            // save the layout under Pos as "strheader", with column names joined by "|".
            Ui.Run(() => { C<DataGridView>("dataGridView1").Columns["F_KISA_NM"].DisplayIndex = 0; C<DataGridView>("dataGridView1").Columns["F_KISA_NM"].Width = 150; });
            Ui.Run(() => f.Close());
            int saved = Array.IndexOf(((string)Registry.CurrentUser.OpenSubKey("Pos").GetValue("strheader")).Split('|'), "F_KISA_NM");
            Assert.InRange(saved, 0, 6);
            FrmMain again = Open();
            try
            {
                DataGridViewColumn col = Ui.Run(() => Ui.Find<DataGridView>(again, "dataGridView1").Columns["F_KISA_NM"]);
                // The position is only required to lie in 0 to 6, while the width must come back
                // exactly.
                Assert.InRange(Ui.Run(() => col.DisplayIndex), 0, 6);
                Assert.Equal(150, Ui.Run(() => col.Width));
            }
            finally { Ui.Run(() => again.Close()); }
        }

        [Fact]
        public void J25_PagesSwitchTheLayoutAndExitCloses()
        {
            // panel12 is hidden on page 3 and shown on page 0, where tabControl1 docks right.
            // button4 closes the form, so Dispose finds it disposed and skips it.
            Tab("tabControl1", 3);
            Assert.False(Ui.Run(() => C<Panel>("panel12").Visible));
            Tab("tabControl1", 0);
            Assert.True(Ui.Run(() => C<Panel>("panel12").Visible));
            Assert.Equal(DockStyle.Right, Ui.Run(() => C<TabControl>("tabControl1").Dock));
            Click("button4");
            Assert.True(Ui.Run(() => f.IsDisposed));
        }

        [Fact]
        public void J26_ShopInformationIsShown()
        {
            // The shop's name, address and registration number come from the seed shop loaded with
            // the session.
            Assert.Equal("한라치킨", Text("txtcompnm"));
            Assert.Equal("제주시 이도이동 1030-1", Text("f_addr2"));
            Assert.Equal("616-81-12345", Text("textBox3"));
        }

        // --- the rules the jobs rest on ---

        private void OrderFor(string phone)
        {
            // Gives the order a dong and a building, types the phone, arms FrmSave to confirm and
            // clicks the order button. Each rule below uses its own phone.
            Cell("dataGridView2", 0);
            Cell("dataGridView4", 0);
            Set("T_CUST_HPNO", phone);
            ClickButtonOf("FrmSave", "button1");
            Click("button6");
        }

        [Fact]
        public void OrdersAreRefusedWhenClosedOutOfHoursOrOutOfContract()
        {
            // After all four refused orders, the total must be unchanged.
            int before = Convert.ToInt32(Scalar("select count(*) from N_ORDER"));
            // These settings are static fields on FrmMain, so each one is set directly and put
            // back after its case.
            FrmMain.v_WORK_ENDCHK = "1";
            OrderFor("01020000001");
            Assert.Contains("금일 영업을 종료합니다", Ui.Messages);
            FrmMain.v_WORK_ENDCHK = "0";

            // Builds opening hours that exclude the current hour. Normally the window runs from
            // one hour ahead to 2359. At 23 h, where one hour ahead would wrap to 00, it runs from
            // 0000 to one hour ago. For example, at 14:30 the window is 1530 to 2359.
            bool late = DateTime.Now.Hour == 23;
            FrmMain.v_R_OPEN_TIMEF = late ? "0000" : DateTime.Now.AddHours(1).ToString("HHmm");
            FrmMain.v_R_OPEN_TIMEE = late ? DateTime.Now.AddHours(-1).ToString("HHmm") : "2359";
            OrderFor("01020000002");
            Assert.Contains("업무시간이 아닙니다", string.Join("|", Ui.Messages));
            FrmMain.v_R_OPEN_TIMEF = "0000";
            // From 0000 to 2400 opens the whole day for the cases that follow.
            FrmMain.v_R_OPEN_TIMEE = "2400";

            // With every call used, the expected message spans lines, so the messages are compared
            // with line breaks turned into spaces.
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = R_CONTRACT_CALLCNT where f_seq = 1");
            OrderFor("01020000003");
            Assert.Contains("사용가능 계약콜이 없습니다 계약갱신 후 사용하세요", string.Join("|", Ui.Messages).Replace("\n", " ").Replace("\r", ""));

            // v_R_CONTRACT_CTD "3" with a contract end date long past gives the expired message.
            FrmMain.v_R_CONTRACT_CTD = "3";
            Db.Exec("update N_CUSTOMER set R_CONTRACT_DTEE = '20000101' where f_seq = 1");
            OrderFor("01020000004");
            Assert.Contains("기간이 만료되었습니다", string.Join("|", Ui.Messages));
            Assert.Equal(before, Convert.ToInt32(Scalar("select count(*) from N_ORDER")));
        }

        // A new customer is stored once, and only with a dong, however often the order is retried.
        [Fact]
        public void ANewCustomerIsStoredOnceWithItsDong()
        {
            // Calls are reset so contract limits play no part. FrmSave is answered with button2,
            // so no order is saved and only the customer save can add rows.
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = 0 where f_seq = 1");
            ClickButtonOf("FrmSave", "button2");
            Set("T_CUST_ADDRDONGNM", "");
            Set("T_CUST_HPNO", "01020000009");
            // The first try, without a dong, is refused with the message asking for one.
            Click("button6");
            Assert.Contains("시,동명을 선택하세요", Ui.Messages);
            Cell("dataGridView2", 0);
            Cell("dataGridView4", 0);
            Set("T_CUST_HPNO", "01020000009");
            // Two more tries with the same phone and a dong must still leave exactly one customer
            // row.
            Click("button6");
            Click("button6");
            Assert.Equal(1, Db.Query("select * from N_CUSTOMER_CUST where f_cust_hpno = @p0", "01020000009").Rows.Count);
        }

        [Fact]
        public void APickedUpOrderCannotBeCancelled()
        {
            Click("button7");
            // The order in status '04' is expected to be refused as picked up and to keep its
            // status.
            string seq = Convert.ToString(Scalar("select f_seq from N_ORDER where f_status = '04'"));
            Cell("dataGridView1", OrderRow(seq));
            Click("button5");
            Assert.Contains("오더픽업되어서 취소할 수 없습니다", Ui.Messages);
            Assert.Equal("04", Scalar("select f_status from N_ORDER where f_seq = @p0", seq).ToString());
        }

        [Fact]
        public void RenewalIsRefusedWhileContractCallsRemain()
        {
            // 100 used calls is below the 300 that J19 expects on the status bar, so calls remain.
            // Even with FrmContract armed to confirm, no fee history row may be added.
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = 100 where f_seq = 1");
            int paid = Db.Query("select * from N_BRAN_AMTHIS where f_etc4 = 'x'").Rows.Count;
            ClickButtonOf("FrmContract", "button1");
            Click("button43");
            Assert.Contains("사용가능 계약콜이 있습니다", Ui.Messages);
            Assert.Equal(paid, Db.Query("select * from N_BRAN_AMTHIS where f_etc4 = 'x'").Rows.Count);
        }

        [Fact]
        public void TheAddressFiltersByInitialConsonantAndByTypedName()
        {

            // radioButton2 with button9 filters the buildings by an initial consonant, giving
            // three roads in order. button18's consonant matches none.
            Click("radioButton2");
            Click("button9");
            Assert.Equal(new[] { "제주시 노연로 80", "제주시 신대로 100", "제주시 중앙로 300" }, Ui.Run(() => C<DataGridView>("dataGridView4").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["f_addr"].Value.ToString()).ToArray()));
            Click("button18");
            Assert.Equal(0, Rows("dataGridView4"));

            Click("radioButton3");
            Set("T_CUST_ADDRDONGNM", "노형");
            // With radioButton3, leaving the dong box searches by the typed name. OnLeave is
            // raised directly, since focus does not move.
            Ui.Run(() => Raise(C<TextBox>("T_CUST_ADDRDONGNM"), "OnLeave", EventArgs.Empty));
            Assert.True(Rows("dataGridView4") > 0);
            Set("T_CUST_ADDRDONGNM", "없는동");
            Ui.Run(() => Raise(C<TextBox>("T_CUST_ADDRDONGNM"), "OnLeave", EventArgs.Empty));
            Assert.Contains("검색 정보가 없습니다", Ui.Messages);

            // An address of one Latin letter lists like any other.
            Db.Exec("insert into N_DELV_DONGDETAIL select F_BRAN_CD, '8', F_BUILDINGBUN, F_ADDR_CODE, F_ADDR_CODE_1, F_ADDR_CODE_2, F_BUN, F_DONG_NAME, 'A', '', '', F_LAT, F_LNG, F_GBN from N_DELV_DONGDETAIL where F_BUNHO = '1'");
            Db.Exec("insert into N_DELV_DONGDETAILCUST select F_BRAN_CD, F_CUSTSEQ, '8', F_BUILDINGBUN, F_ADDR_CODE, F_ADDR_CODE_1, F_DONG_NAME, 'A', '', '', F_LAT, F_LNG, F_GBN, F_AMT from N_DELV_DONGDETAILCUST where F_BUNHO = '2'");
            Ui.Run(() => f.Close());
            FrmMain m = Open();
            try
            {
                Ui.Run(() =>
                {
                    Ui.Find<RadioButton>(m, "radioButton3").PerformClick();
                    DataGridView g = Ui.Find<DataGridView>(m, "dataGridView2");
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["f_dong_name"].Value.ToString() == "이도이동").Cells.Cast<DataGridViewCell>().First(x => x.Visible);
                    Raise(g, "OnCellClick", new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, g.CurrentCell.RowIndex));
                });
                // button20 is expected to list 'A' alone for this dong.
                Ui.Click(m, "button20");
                Assert.Equal(new[] { "A" }, Ui.Run(() => Ui.Find<DataGridView>(m, "dataGridView4").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["f_addr"].Value.ToString()).ToArray()));
            }
            finally { Ui.Run(() => m.Close()); }
        }

        [Fact]
        public void TheFeeTableFollowsTheShopsFeeMethod()
        {
            // Shop fee method "4" lists the branch's buildings joined to the shop's own fees;
            // "3" the shop's own building list; any other the branch's buildings with the dong fee.
            Db.Exec("update N_DELV_DONGDETAILCUST set f_addr = f_addr || ' 별관' where f_bunho = '5'");
            // Reopened so the renamed shop building is loaded.
            Ui.Run(() => f.Close());
            FrmMain m = Open();
            string[] fees = new string[3];
            string[] methods = { "4", "3", "1" };
            for (int i = 0; i < 3; i++)
            {
                FrmMain.v_R_FEE_YN = methods[i];
                Ui.Run(() =>
                {
                    DataGridView g = Ui.Find<DataGridView>(m, "dataGridView2"), d = Ui.Find<DataGridView>(m, "dataGridView4");
                    g.CurrentCell = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["f_dong_name"].Value.ToString() == "연동").Cells[0];
                    Raise(g, "OnCellClick", new DataGridViewCellEventArgs(0, g.CurrentCell.RowIndex));
                    // Each pass records the row count, the first address and the first f_amt1 as
                    // count:address:fee.
                    fees[i] = d.Rows.Count + ":" + d.Rows[0].Cells["f_addr"].Value + ":" + d.Rows[0].Cells["f_amt1"].Value;
                });
            }
            Ui.Run(() => m.Close());
            // Method "4" gives the branch building with the shop fee 5000. Method "3" gives the
            // shop's own renamed building at 5000. Method "1" gives the branch building with the
            // dong fee 4500.
            Assert.Equal(new[] { "1:연동 273-3 신제주빌딩:5000", "1:연동 273-3 신제주빌딩 별관:5000", "1:연동 273-3 신제주빌딩:4500" }, fees);
        }
    }
}
