using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CUSTPOS.Tests
{
    // FrmOrder inside MDIParent1 as the program opens it, on the stand-in database. The shop is
    // credited first (deposit 100 000, all contract calls free), as the seed leaves it unpaid.
    public class FrmOrderTests : IDisposable
    {
        private MDIParent1 mdi;
        private FrmOrder order;
        public FrmOrderTests()
        {
            Db.Reset();
            Db.Exec("update N_CUSTOMER set F_CUST_AMT1 = 100000, R_CONTRACT_USECNT = 0 where F_SEQ = @p0", "1");
            foreach (string name in new[] { "ResCust", "Pos", "Metro" })
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey(name);
                foreach (string value in key.GetValueNames()) key.DeleteValue(value);
            }
            Program.LoadSession();
            Ui.Messages.Clear();
            Ui.OnDialog = null;
        }

        public void Dispose()
        {
            // Closing FrmOrder ends the application (Application.Exit), so the forms are disposed.
            Ui.Run(() =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is FrmKongi1 || f is FrmOrderD).ToList())
                {
                    f.Dispose();
                }
                if (mdi != null) mdi.Dispose();
            });
        }

        private void Open()
        {
            mdi = Ui.Run(() => { MDIParent1 f = new MDIParent1(); f.Show(); return f; });
            order = Ui.Run(() => (FrmOrder)mdi.MdiChildren.Single());
            Ui.Messages.Clear();
        }

        private T C<T>(string name) where T : Control
        {
            return Ui.Find<T>(order, name);
        }

        private DataGridView Grid { get { return C<DataGridView>("dataGridView1"); } }

        private List<string> Column(string name)
        {
            return Ui.Run(() => Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[name].Value.ToString()).ToList());
        }

        private static string Seq(string status)
        {
            return Db.Query("select max(f_seq) from N_ORDER where f_status = @p0", status).Rows[0][0].ToString();
        }

        private static string Order(string seq, string column)
        {
            return Db.Query("select " + column + " from N_ORDER where f_seq = @p0", int.Parse(seq)).Rows[0][0].ToString();
        }

        // Makes the row of the order current and clicks it.
        private void Pick(string seq)
        {
            Ui.Run(() =>
            {
                DataGridViewRow row = Grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ff_seq"].Value.ToString() == seq);
                Grid.CurrentCell = row.Cells["bunho"];
                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(Grid, new object[] { new DataGridViewCellEventArgs(0, row.Index) });
            });
        }

        private void Menu(string text)
        {
            Ui.Run(() => Grid.ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == text).PerformClick());
        }

        private void Set<T>(string name, Action<T> set) where T : Control
        {
            Ui.Run(() => set(C<T>(name)));
        }

        private string Text(string name)
        {
            return Ui.Run(() => C<Control>(name).Text);
        }

        // J1-J4: the program's start shows the business day's orders, the totals, the status bar
        // and the unread notices (marked read once shown).
        [Fact]
        public void StartShowsTheBusinessDayOrdersTotalsStatusBarAndNotices()
        {
            Open();

            DateTime now = DateTime.Now;
            string today = now.ToString("yyyyMMdd"), yesterday = now.AddDays(-1).ToString("yyyyMMdd");
            List<string> expected = Db.Query("select f_seq, f_order_dte, f_order_time from N_ORDER where f_customer_seq = 1").Rows
                .Cast<DataRow>().Where(r => now.Hour > 6
                    ? r[1].ToString() == today && string.CompareOrdinal(r[2].ToString(), "0600") > 0
                    : r[1].ToString() == today || (r[1].ToString() == yesterday && string.CompareOrdinal(r[2].ToString(), "0600") > 0))
                .Select(r => r[0].ToString()).OrderBy(s => s).ToList();
            Assert.Equal(expected, Column("ff_seq").OrderBy(s => s).ToList());
            Assert.StartsWith("전체:" + expected.Count + "건", Text("button3"));

            Assert.Equal("   상점적립금 : 100,000원  ", Ui.Run(() => mdi.toolStripStatusLabel.Text));
            Assert.Equal("   계약콜 : 300콜 남은콜수 : 300콜", Ui.Run(() => mdi.toolStripStatusLabel1.Text));
            Assert.Contains("가상계좌:농협301-1234-5678-11", Text("label3"));
            Assert.True(Ui.Run(() => C<Button>("button43").Visible));

            List<string> shown = Ui.Run(() => Application.OpenForms.OfType<FrmKongi1>().Select(f => f.p_bigo).ToList());
            Assert.Contains("우천으로 배달이 지연될 수 있습니다.", shown);
            Assert.Contains("문의하신 정산 건은 처리되었습니다.", shown);
            Assert.Contains("5분 후 도착합니다.", shown);
            Assert.Equal("E", Db.Query("select f_gbn from N_KISASTORE_KONGI").Rows[0][0].ToString());
            Assert.Equal(0, Db.Query("select * from n_custkongir where f_gbn = ''").Rows.Count);
        }

        // The status and payment boxes and the text filters narrow the list; the count box caps it.
        [Fact]
        public void FiltersNarrowTheListAndTheCountBoxCapsIt()
        {
            Open();
            Set<CheckBox>("checkBox2", c => c.Checked = true);
            Ui.Click(order, "button4");
            Assert.Equal(new[] { "03" }, Column("F_STATUS").Distinct());

            Set<CheckBox>("checkBox2", c => c.Checked = false);
            Set<CheckBox>("chk1", c => c.Checked = false);
            Ui.Click(order, "button4");
            Assert.DoesNotContain("1", Column("F_ETC4"));
            Assert.NotEmpty(Column("F_ETC4"));

            Set<CheckBox>("chk1", c => c.Checked = true);
            Set<ComboBox>("s_gbn", c => c.Text = "도착지주소");
            Set<TextBox>("s_comp_nm", c => c.Text = "연동");
            Ui.Run(() => typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(C<TextBox>("s_comp_nm"), new object[] { new KeyPressEventArgs((char)13) }));
            Assert.NotEmpty(Column("F_CUST_ADDR2"));
            Assert.All(Column("F_CUST_ADDR2"), a => Assert.Contains("연동", a));

            Set<TextBox>("s_comp_nm", c => c.Text = "");
            Set<TextBox>("textBox1", c => c.Text = "4567");
            Ui.Click(order, "button4");
            Assert.NotEmpty(Column("F_CUST_HPNO2"));
            Assert.All(Column("F_CUST_HPNO2"), a => Assert.Contains("4567", a.Replace("-", "")));

            Set<TextBox>("textBox1", c => c.Text = "");
            for (int i = 0; i < 31; i++)
            {
                Db.Exec("insert into N_ORDER (f_bran_cd, f_customer_seq, f_order_dte, f_order_time, f_status, f_etc4, f_delv_gbn) "
                    + "values ('B01', 1, convert(varchar, getdate(), 112), '2359', '01', '1', '2')");
            }
            Set<ComboBox>("S_ORDER_CNT", c => c.Text = "30");
            Ui.Click(order, "button4");
            Assert.Equal(30, Column("ff_seq").Count);
        }

        // The calendar menu and the month box set the date range; with the range box ticked the
        // list shows those days.
        [Fact]
        public void CalendarMenuAndMonthSetTheDateRange()
        {
            Open();
            string yesterday = DateTime.Now.AddDays(-1).ToString("yyyyMMdd");
            Ui.Run(() => C<PictureBox>("imgCalendar").ContextMenu.MenuItems.Cast<MenuItem>().Single(m => m.Text == "어제").PerformClick());
            Set<CheckBox>("checkBox8", c => c.Checked = true);
            Ui.Click(order, "button4");
            Assert.Equal(Db.Query("select * from N_ORDER where f_order_dte = @p0", yesterday).Rows.Count, Column("ff_seq").Count);
            Assert.True(Ui.Run(() => C<DateTimePicker>("T_REGDTE1").Value.ToString("yyyyMMdd")) == yesterday);

            Set<ComboBox>("s_month", c => c.SelectedIndex = 1);
            Assert.Equal(DateTime.Now.AddDays(-1).Year + "0201", Ui.Run(() => C<DateTimePicker>("T_REGDTE").Value.ToString("yyyyMMdd")));
        }

        // J5: a new order opens the order form, unless the contract or the deposit stops it.
        [Fact]
        public void NewOrderOpensTheOrderFormUnlessContractOrDepositStopsIt()
        {
            Open();
            Ui.Click(order, "button5");
            FrmOrderD d = Ui.Run(() => Application.OpenForms.OfType<FrmOrderD>().Single());
            Assert.Equal("신규", d.p_gbn);
            Assert.Equal("", d.p_seq);
            Ui.Run(() => d.Dispose());

            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = R_CONTRACT_CALLCNT where F_SEQ = @p0", "1");
            Ui.Click(order, "button5");
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = 0, F_CUST_AMT1 = 5000 where F_SEQ = @p0", "1");
            Ui.Click(order, "button5");
            FrmMain.v_R_CONTRACT_CTD = "3";
            Db.Exec("update N_CUSTOMER set F_CUST_AMT1 = 100000, R_CONTRACT_DTEE = @p0 where F_SEQ = @p1", DateTime.Now.AddDays(-1).ToString("yyyyMMdd"), "1");
            Ui.Click(order, "button5");
            Assert.Equal(new[] { "사용가능 계약콜이 없습니다 계약갱신 후 사용하세요",
                "상점적립금이 한도금액 이하입니다. 한도금액(10000)\n가상계좌에 입금하시고 사용하세요",
                "기간이 만료되었습니다. 계약갱신 후 사용하세요" }, Ui.Messages);
            Assert.Empty(Ui.Run(() => Application.OpenForms.OfType<FrmOrderD>().ToList()));
        }

        // J6: the selected order opens in the order form, from the button or the grid menu.
        [Fact]
        public void SelectedOrderOpensInTheOrderForm()
        {
            Open();
            string seq = Seq("01");
            Pick(seq);
            Ui.Click(order, "button6");
            FrmOrderD d = Ui.Run(() => Application.OpenForms.OfType<FrmOrderD>().Single());
            Assert.Equal(seq, d.p_seq);
            Assert.Equal(Order(seq, "f_customer_seq2"), d.p_c_seq);
            Assert.Equal("고객", d.p_gbn);
        }

        // J7: cancelling sets the order to 18 and gives a contract call back for agency delivery.
        [Fact]
        public void CancelSetsTheOrderCancelledAndGivesTheContractCallBack()
        {
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = 5 where F_SEQ = @p0", "1");
            Open();
            string seq = Seq("01");
            Pick(seq);
            Ui.Answer = DialogResult.Cancel;
            Ui.Click(order, "button7");
            Assert.Equal("01", Order(seq, "f_status"));

            Menu("주문취소");
            Assert.Equal("18", Order(seq, "f_status"));
            Assert.Equal("4", Db.Query("select R_CONTRACT_USECNT from N_CUSTOMER where F_SEQ = 1").Rows[0][0].ToString());
            Assert.Equal("취소", Ui.Run(() => Grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ff_seq"].Value.ToString() == seq).Cells["F_STATUSNM"].Value));

            // Cancelling it again gives no second call back.
            Pick(seq);
            Menu("주문취소");
            Assert.Contains("이미 취소된 오더입니다", Ui.Messages);
            Assert.Equal("4", Db.Query("select R_CONTRACT_USECNT from N_CUSTOMER where F_SEQ = 1").Rows[0][0].ToString());
        }

        // Pickup and completion are never cancelled; under policy "N" a dispatched order only
        // within the shop's minutes.
        [Fact]
        public void CancelIsRefusedAfterPickupCompletionOrTheTimeLimit()
        {
            Open();
            FrmMain.v_F_POS_CANCELGBN = "N";
            FrmMain.v_F_STORE_CANCELM = "5";
            foreach (string st in new[] { "04", "16", "03" })
            {
                Pick(Seq(st));
                Ui.Click(order, "button7");
                Assert.Equal(st, Order(Seq(st), "f_status"));
            }
            Assert.Equal(new[] { "콜취소 하시겠습니까?", "오더픽업되어서 취소할 수 없습니다", "콜취소 하시겠습니까?",
                "오더완료되어서 취소할 수 없습니다", "콜취소 하시겠습니까?", "오더배차제한시간 5분이 지나서 취소할 수 없습니다" }, Ui.Messages);

            string seq = Seq("03");
            FrmMain.v_F_STORE_CANCELM = "60";
            Pick(seq);
            Ui.Click(order, "button7");
            Assert.Equal("18", Order(seq, "f_status"));
        }

        // J8: a caller number is logged, listed in the CID grid and opens the order form for it.
        [Fact]
        public void CallerNumberIsLoggedListedAndOpensTheOrderForm()
        {
            Open();
            // The packet as the device sends it, with its line end.
            Ui.Run(() => order.SetText1("x01034567890\r\n"));
            Assert.Equal(2, Db.Query("select * from n_callcid where f_hpno = @p0", "01034567890").Rows.Count);
            Assert.Equal("010-3456-7890", Ui.Run(() => C<DataGridView>("dataGridView7").Rows[0].Cells["C_HPNO"].Value));
            Assert.Contains("01034567890", Text("txtUse1"));
            FrmOrderD d = Ui.Run(() => Application.OpenForms.OfType<FrmOrderD>().Single());
            Assert.Equal("010-3456-7890", d.p_cidhpno);
            Assert.Equal("고객", d.p_gbn);

            Ui.Click(order, "button10");
            Assert.False(Ui.Run(() => C<DataGridView>("dataGridView7").Visible));
            Assert.Equal("N", Registry.CurrentUser.OpenSubKey("ResCust").GetValue("CID"));
        }

        // J9: the waiting order's dispatch button sends it with the base fee of the shop's tariff.
        [Fact]
        public void WaitingOrderIsDispatchedWithTheFee()
        {
            string seq = Seq("01");
            Db.Exec("update N_ORDER set f_status = '00' where f_seq = @p0", int.Parse(seq));
            Open();
            Pick(seq);
            Assert.True(Ui.Run(() => C<Button>("button19").Visible));
            Set<RadioButton>("R_PAY2", r => r.Checked = true);
            Ui.Click(order, "button19");
            Assert.Equal("01", Order(seq, "f_status"));
            Assert.Equal("3000", Order(seq, "f_order_totfee"));
            Assert.Equal("3", Order(seq, "f_etc4"));
            Assert.False(Ui.Run(() => C<Button>("button19").Visible));
        }

        // Fee modes: beyond the basic distance each started step adds its amount, a surcharge in
        // force adds its own; the dong tariff takes the dong's fee.
        [Fact]
        public void FeeFollowsTheShopsTariff()
        {
            string near = Seq("01"), far = Seq("18");
            Db.Exec("update N_ORDER set f_status = '00' where f_seq in (@p0, @p1)", int.Parse(near), int.Parse(far));
            Db.Exec("update N_CUSTOMER set R_HAL_SNOW = '1' where F_SEQ = @p0", "1");
            Open();
            Pick(far);
            Ui.Click(order, "button19");
            double km = double.Parse(Order(far, "f_distance"));
            Assert.Equal((3000 + Math.Ceiling((km - 1.5) * 1000 / 500) * 500 + 500 + 1000).ToString(), Order(far, "f_order_totfee"));

            FrmMain.v_R_FEE_YN = "5";
            Pick(near);
            Ui.Click(order, "button19");
            Assert.Equal((3500 + 500).ToString(), Order(near, "f_order_totfee"));

            // The dong tariff with a surcharge in percent and an added amount: the fee is rounded
            // to the won, and the stored split adds up to it.
            FrmMain.v_R_FEE_YN = "4";
            FrmMain.vf_addamt = "1000";
            Db.Exec("update N_CUSTOMER set R_HAL_RSGBN = '2', R_HAL_RAIN = 2.5 where F_SEQ = @p0", "1");
            Db.Exec("update N_ORDER set f_status = '00' where f_seq = @p0", int.Parse(near));
            Ui.Click(order, "button4");
            try
            {
                Pick(near);
                Ui.Click(order, "button19");
            }
            finally { FrmMain.vf_addamt = "0"; }
            Assert.Equal("4588", Order(near, "f_order_totfee"));
        }

        // The deposit must cover the fee before dispatch.
        [Fact]
        public void DispatchNeedsTheDepositToCoverTheFee()
        {
            string seq = Seq("01");
            Db.Exec("update N_ORDER set f_status = '00' where f_seq = @p0", int.Parse(seq));
            Open();
            FrmMain.v_cust_amt = "2000";
            Pick(seq);
            Ui.Click(order, "button19");
            Assert.Equal(new[] { "상점적립금이 부족합니다" }, Ui.Messages);
            Assert.Equal("00", Order(seq, "f_status"));

            Ui.Click(order, "button20");
            Assert.False(Ui.Run(() => C<Panel>("panel19").Visible));

            // Once the business day is ended the order is not sent, and the form closes.
            Db.Exec("update N_COMPANY set f_work_endchk = '1'");
            FrmMain.v_cust_amt = "100000";
            Ui.Messages.Clear();
            Pick(seq);
            Ui.Click(order, "button19");
            Assert.Equal(new[] { "금일 영업을 종료합니다" }, Ui.Messages);
            Assert.Equal("00", Order(seq, "f_status"));
        }

        // Waiting orders past the wait set in "wtime" are dispatched by the timer.
        [Fact]
        public void TimerDispatchesOrdersPastTheWait()
        {
            // The wait is the whole time since the order came in, morning or afternoon: 70 s, and
            // the night's first minute, are past 30 s; 5 s is not.
            string late = Seq("01"), fresh = Seq("03"), night = Seq("04"), old = Seq("18");
            DateTime now = DateTime.Now;
            foreach (object[] o in new[] { new object[] { late, now.AddSeconds(-70) }, new object[] { fresh, now.AddSeconds(-5) }, new object[] { night, now.Date.AddSeconds(30) } })
            {
                Db.Exec("update N_ORDER set f_status = '00', F_INPUTDTE = @p1 where f_seq = @p0", int.Parse((string)o[0]), o[1]);
            }
            Registry.CurrentUser.CreateSubKey("ResCust").SetValue("wtime", "30초");
            Open();
            for (int i = 0; i < 30 && (Order(late, "f_status") == "00" || Order(night, "f_status") == "00"); i++)
            {
                Ui.Pump(500);
            }
            Assert.Equal("01", Order(late, "f_status"));
            Assert.Equal("01", Order(night, "f_status"));
            Assert.Equal("00", Order(fresh, "f_status"));

            // In minutes: an hour and 20 s is past one minute.
            Db.Exec("update N_ORDER set f_status = '00', F_INPUTDTE = @p1 where f_seq = @p0", int.Parse(old), now.AddSeconds(-3620));
            Registry.CurrentUser.CreateSubKey("ResCust").SetValue("wtime", "1분");
            Ui.Click(order, "button4");
            for (int i = 0; i < 30 && Order(old, "f_status") == "00"; i++)
            {
                Ui.Pump(500);
            }
            Assert.Equal("01", Order(old, "f_status"));
            Assert.Equal("00", Order(fresh, "f_status"));
        }

        // The server's list replaces the grid each time it comes, with the status alert on.
        [Fact]
        public void TheServersListReplacesTheGrid()
        {
            Open();
            Set<CheckBox>("checkBox5", c => c.Checked = true);
            Func<string, string> record = seq => string.Join("^", Enumerable.Range(0, 49).Select(i => i == 1 ? "01" : i == 48 ? seq : ""));
            Ui.Run(() => order.Setlat2(record("900001") + "|" + record("900002") + "|"));
            Ui.Run(() => order.Setlat2(record("900003") + "|"));
            Assert.Equal(new[] { "900003" }, Column("ff_seq"));
        }

        // J11: a message to the order's driver, and a remittance from the deposit to the driver.
        [Fact]
        public void DriverGetsMessageAndRemittance()
        {
            Open();
            string seq = Seq("03");
            Pick(seq);
            Menu("기사공지보내기");
            Assert.True(Ui.Run(() => C<Panel>("panel42").Visible));
            Set<TextBox>("textBox17", t => t.Text = "빨리 와 주세요");
            Ui.Click(order, "button114");
            Assert.Equal("빨리 와 주세요", Db.Query("select f_content from N_KISASTORE_KONGI where f_gbn = 'S'").Rows[0][0]);

            Ui.Click(order, "button8");
            Set<TextBox>("T_KISA_AMT", t => t.Text = "10000");
            Ui.Click(order, "button117");
            string kisa = Order(seq, "f_kisa_seq");
            Assert.Equal("10000", Db.Query("select F_KISA_AMT from N_KISA where F_SEQ = @p0", kisa).Rows[0][0].ToString());
            Assert.Equal("90000", Db.Query("select F_CUST_AMT1 from N_CUSTOMER where F_SEQ = 1").Rows[0][0].ToString());
            Assert.Equal(2, Db.Query("select * from N_ALLOWANCE where F_AMT in (10000, -10000)").Rows.Count);

            // The grid menu's 기사송금 remits from panel17 to another order's driver.
            Ui.Click(order, "button113");
            string seq2 = Seq("04");
            Pick(seq2);
            Menu("기사송금");
            Assert.True(Ui.Run(() => C<TextBox>("T_KISA_AMT").Visible));
            Set<TextBox>("T_KISA_AMT", t => t.Text = "5000");
            Ui.Click(order, "button15");
            string kisa2 = Order(seq2, "f_kisa_seq");
            Assert.Equal("5000", Db.Query("select F_KISA_AMT from N_KISA where F_SEQ = @p0", kisa2).Rows[0][0].ToString());
            Assert.Equal("85000", Db.Query("select F_CUST_AMT1 from N_CUSTOMER where F_SEQ = 1").Rows[0][0].ToString());
            Assert.Equal(Db.Query("select F_KISA_NM from N_KISA where F_SEQ = @p0", kisa2).Rows[0][0] + " 기사송금",
                Db.Query("select F_BIGO from N_ALLOWANCE where F_GBN = '2' and F_AMT = -5000").Rows[0][0]);
            Assert.Equal(new[] { "전송되었습니다", "송금되었습니다", "기사송금하시겠습니까?", "송금되었습니다" }, Ui.Messages);
        }

        // A remittance is at most 50 000 and never more than the deposit.
        [Fact]
        public void RemittanceIsLimitedByAmountAndDeposit()
        {
            Db.Exec("update N_CUSTOMER set F_CUST_AMT1 = 5000 where F_SEQ = @p0", "1");
            Open();
            Pick(Seq("03"));
            Ui.Click(order, "button8");
            foreach (string amt in new[] { "60000", "만원", "10000" })
            {
                Set<TextBox>("T_KISA_AMT", t => t.Text = amt);
                Ui.Click(order, "button117");
            }
            Assert.Equal(new[] { "송금액을 50000원 이하로 입력하세요", "송금액을 입력하세요", "적립금이 송금액보다 작아서 송금할수없습니다" }, Ui.Messages);
            Assert.Equal("5000", Db.Query("select F_CUST_AMT1 from N_CUSTOMER where F_SEQ = 1").Rows[0][0].ToString());
        }

        // J12: the company panel lists the shop's messages and sends a new one.
        [Fact]
        public void CompanyMessagesAreListedAndSent()
        {
            // From the grid menu, even with no order listed.
            Db.Exec("delete from N_ORDER");
            Open();
            Menu("회사공지보내기");
            Assert.Equal(2, Ui.Run(() => C<DataGridView>("dataGridView16").Rows.Count));
            Set<TextBox>("t_custbigo", t => t.Text = "영수증 용지가 떨어졌습니다");
            Ui.Click(order, "button110");
            Assert.Equal(1, Db.Query("select * from N_CUSTKONGI where f_bigo = @p0", "영수증 용지가 떨어졌습니다").Rows.Count);
        }

        // J13, J14: the grid menu; its receipt item hands the order to the receipt printer program.
        [Fact]
        public void GridMenuPrintsTheReceipt()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey("ResCust");
            key.SetValue("receipt", "1");
            key.SetValue("CIDGBN1", "포스뱅크");
            string receipt = AppDomain.CurrentDomain.BaseDirectory + "receipt.txt";
            File.Delete(receipt);
            File.Delete("initsetup.ini");
            Open();
            Pick(Seq("03"));
            Menu("엑셀출력");
            Menu("영수증출력");
            for (int i = 0; i < 40 && !File.Exists(receipt); i++)
            {
                Ui.Pump(250);
            }
            Assert.Equal(new[] { "엑셀출력하시겠습니까?", "준비중입니다", "영수증출력하시겠습니까?" }, Ui.Messages);
            Assert.Contains("제주시 노연로 80", File.ReadAllText("print.ini", System.Text.Encoding.Default));
            Assert.True(File.Exists(receipt));
        }

        // J15: a saved column order is applied when the list opens; closing the program stores the layout.
        [Fact]
        public void SavedColumnOrderIsAppliedAndClosingStoresTheLayout()
        {
            Registry.CurrentUser.CreateSubKey("Pos").SetValue("strheader", "F_KISA_NM|bunho|F_STATUSNM");
            Open();
            Assert.True(Ui.Run(() => Grid.Columns["F_KISA_NM"].DisplayIndex < Grid.Columns["F_STATUSNM"].DisplayIndex));
            Ui.Run(() => { Grid.Columns["F_KISA_NM"].Width = 150; mdi.Close(); });
            Assert.Equal(150, Registry.CurrentUser.OpenSubKey("Pos").GetValue("F_KISA_NMw"));
            Open();
            Assert.Equal(150, Ui.Run(() => Grid.Columns["F_KISA_NM"].Width));
        }

        // J16: the settings panel stores the caller-ID and printer port settings.
        [Fact]
        public void SettingsAreStored()
        {
            Open();
            Ui.Click(order, "button18");
            Set<ComboBox>("comboBox1", c => c.Text = "부르미");
            Set<ComboBox>("c_port", c => c.Text = "COM3");
            Set<ComboBox>("p_rate", c => c.Text = "19200");
            Ui.Click(order, "button26");
            Ui.Click(order, "button17");
            RegistryKey key = Registry.CurrentUser.OpenSubKey("ResCust");
            Assert.Equal("부르미", key.GetValue("CIDGBN"));
            Assert.Equal("COM3", key.GetValue("CIDID"));
            Assert.Equal("19200", File.ReadAllLines("printset.ini")[1]);
            Assert.False(Ui.Run(() => C<Panel>("panel18").Visible));
        }

        // J17: each minute adds one to the elapsed time of running orders, not of finished ones.
        [Fact]
        public void ElapsedMinutesAdvanceForRunningOrdersOnly()
        {
            Open();
            List<string> before = Column("f_durtime"), status = Column("F_STATUSNM");
            Ui.Run(() => order.timer_Tick(null, EventArgs.Empty));
            List<string> after = Column("f_durtime");
            for (int i = 0; i < before.Count; i++)
            {
                bool done = status[i] == "배송완료" || status[i] == "취소";
                Assert.Equal(done ? before[i] : (double.Parse(before[i] == "" ? "0" : before[i]) + 1).ToString(), after[i]);
            }
        }

        // An automatic contract renewal charges the monthly fee once FrmContract confirms it.
        [Fact]
        public void ContractRenewalChargesTheMonthlyFee()
        {
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = R_CONTRACT_CALLCNT, F_CONTRACT_AUTO = '2' where F_SEQ = @p0", "1");
            Program.LoadSession();
            Ui.OnDialog = f => ((Button)f.Controls.Find("button1", true)[0]).PerformClick();
            Open();
            DataRow c = Db.Query("select R_CONTRACT_USECNT, F_CUST_AMT1 from N_CUSTOMER where F_SEQ = 1").Rows[0];
            Assert.Equal("0", c[0].ToString());
            Assert.Equal("70000", c[1].ToString());
            Assert.Equal("   계약콜 : 300콜 남은콜수 : 300콜", Ui.Run(() => mdi.toolStripStatusLabel1.Text));
        }
    }
}
