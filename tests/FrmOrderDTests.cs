/*
 * Drives FrmOrderD, the order form, through FrmOrder inside MDIParent1, running every UI step on
 * the form thread through Ui and checking both the controls and the rows that saves write. xUnit
 * builds one Shop per class and shares it across these tests. Shop resets and seeds the database,
 * clears three registry keys, loads the session and opens the parent form once. Each test then
 * opens its own FrmOrderD from that FrmOrder and closes it. Because the fixture is shared, saved
 * orders stay in N_ORDER for later tests, and a test that changes the contract count puts it back.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace CUSTPOS.Tests
{
    // The order form FrmOrder opens for a new call, an order to edit and an incoming call, on the
    // stand-in's shop (이도이동, fee by distance plus the polygon's amount). The shop is paid up
    // and checks the map's points; 이도이동 gets two lot addresses starting with ㄱ and ㄲ, and
    // the caller 010-3456-7890 a second address, before FrmOrder loads its lists.
    public class FrmOrderDTests : IClassFixture<FrmOrderDTests.Shop>
    {
        /// <summary>
        /// Built once before the first test and disposed after the last, so Order and OrderSeq stay
        /// the same for the whole class.
        /// </summary>
        public class Shop : IDisposable
        {
            public FrmOrder Order;
            public string OrderSeq;
            private MDIParent1 mdi;

            public Shop()
            {
                Db.Reset();
                // There is no where clause, so every N_CUSTOMER row gets zero used calls, a
                // deposit of 100000 and F_POS_ADDRGBN 'Y'.
                Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = 0, F_CUST_AMT1 = 100000, F_POS_ADDRGBN = 'Y'");
                // The cross join with a two-row values list copies the '이도이동 1030-1' row once per
                // name. The name is appended to F_BUNHO so the copies differ, and it is placed
                // ninth, where the address goes. The insert has no column list, so it depends on
                // the table's column order. Both copies keep the source row's coordinates.
                Db.Exec("insert into N_DELV_DONGDETAIL select F_BRAN_CD, F_BUNHO || n, F_BUILDINGBUN, F_ADDR_CODE, F_ADDR_CODE_1, F_ADDR_CODE_2, F_BUN, F_DONG_NAME,"
                    + " n, '', '', F_LAT, F_LNG, F_GBN from N_DELV_DONGDETAIL, (values ('가람빌딩'), ('까치빌딩')) v(n) where F_ADDR = '이도이동 1030-1'");
                // This is the caller the incoming-call tests look up. It supplies the 노형동 address
                // with 노형타워 and 7층.
                Db.Exec("insert into N_CUSTOMER_CUST (F_SEQ, F_CUST_COMPNM, F_CUST_HPNO, F_CUST_ADDRDONG, F_CUST_ADDRDONGNM, F_CUST_ADDR, F_CUST_BLD, F_BUNGI, F_CUST_DONGHO, F_SIGUN, F_GBN)"
                    + " values (1, '회사', '01034567890', '5011012000', '노형동', '노형동 925 노형타워', '노형타워', '925', '7층', '제주시', 'O')");
                // Takes today's order with day sequence 4; Rows[0] throws if the seed has no such
                // order dated today. The edit tests find their grid row by this value.
                OrderSeq = Db.Query("select F_SEQ from N_ORDER where F_DAY_SEQ = 4 and F_ORDER_DTE = convert(varchar,getdate(),112)").Rows[0]["F_SEQ"].ToString();
                foreach (string key in new[] { "ResCust", "Pos", "Metro" })
                {
                    // With false, a key that is absent is skipped rather than raising, so FrmOrder
                    // starts with no stored settings either way.
                    Registry.CurrentUser.DeleteSubKeyTree(key, false);
                }
                // Runs after the database and registry changes above, so whatever it reads already
                // sees them.
                Program.LoadSession();
                mdi = Ui.Run(() => { MDIParent1 f = new MDIParent1(); f.Show(); return f; });
                // Single throws unless the parent opened exactly one MDI child.
                Order = Ui.Run(() => (FrmOrder)mdi.MdiChildren.Single());
            }

            // Closing FrmOrder ends the application (Application.Exit), so the forms are disposed.
            public void Dispose()
            {
                Ui.Run(() =>
                {
                    // ToList copies the matching forms first, because disposing a form removes it
                    // from OpenForms while the loop walks it.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is FrmKongi1 || f is FrmOrderD).ToList())
                    {
                        f.Dispose();
                    }
                    mdi.Dispose();
                });
            }
        }

        private readonly Shop shop;

        public FrmOrderDTests(Shop shop)
        {
            this.shop = shop;
            // Clearing these per test stops one test's captured messages or dialog hook from
            // leaking into the next.
            Ui.Messages.Clear();
            Ui.OnDialog = null;
        }

        // FrmOrder's new-call button, as the user presses it; returns the order form it opened.
        private FrmOrderD NewCall()
        {
            Ui.Click(shop.Order, "button5");
            return Opened();
        }

        private static FrmOrderD Opened()
        {
            // Closed forms leave OpenForms; Last with Visible takes the newest shown FrmOrderD and
            // throws if none is open.
            return Ui.Run(() => Application.OpenForms.OfType<FrmOrderD>().Last(f => f.Visible));
        }

        private static string Text(Form f, string name)
        {
            return Ui.Run(() => Ui.Find<Control>(f, name).Text);
        }

        // A click on the row whose column has this value, through the grid's own event.
        private static void ClickRow(Form f, string grid, string column, string value, bool twice = false)
        {
            Ui.Run(() =>
            {
                DataGridView g = Ui.Find<DataGridView>(f, grid);
                // First throws if no row holds the value, and a null cell value would throw on
                // ToString.
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells[column].Value.ToString() == value);
                // CurrentCell is set before the event, so handlers that read the current cell or
                // row see the clicked row.
                g.CurrentCell = row.Cells[column];
                DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(g.CurrentCell.ColumnIndex, row.Index);
                // The protected OnCellClick or OnCellDoubleClick is invoked by reflection. It
                // raises the grid's CellClick or CellDoubleClick, so the form's own handler runs
                // as it would for a mouse click.
                typeof(DataGridView).GetMethod(twice ? "OnCellDoubleClick" : "OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(g, new object[] { e });
            });
        }

        private static string[] Buildings(Form f)
        {
            // Returns the f_addr column of dataGridView4 in grid order, so the asserts also check
            // the order of the list.
            return Ui.Run(() => Ui.Find<DataGridView>(f, "dataGridView4").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["f_addr"].Value.ToString()).ToArray());
        }

        private static void Close(Form f)
        {
            Ui.Run(() => f.Close());
        }

        [Fact]
        public void NewCallOpensTheFormOnTheFirstDistrictAndItsFirstBuilding()
        {
            FrmOrderD d = NewCall();
            Assert.Equal("노형동", Text(d, "T_CUST_ADDRDONGNM"));
            Assert.Equal("노형동 925 노형타워", Text(d, "T_CUST_BLD"));
            Assert.Equal("0", Text(d, "T_ORDER_DELVFEE"));
            // The same button reads 콜수정 when an order is edited, so its caption shows which mode
            // the form opened in.
            Assert.Equal("콜주문", Text(d, "button6"));
            Close(d);
        }

        [Fact]
        public void PickingADistrictListsItsLotAddresses()
        {
            FrmOrderD d = NewCall();
            ClickRow(d, "dataGridView2", "f_dong_name", "일도일동");
            Assert.Equal(new[] { "일도일동 1100" }, Buildings(d));
            Assert.Equal("제주시", Text(d, "T_ADDR"));
            Assert.Equal("5011010100", Text(d, "T_CUST_ADDRDONG"));
            Close(d);
        }

        [Fact]
        public void PickingAnAddressFillsItAndClearsTheFees()
        {
            FrmOrderD d = NewCall();
            ClickRow(d, "dataGridView2", "f_dong_name", "이도이동");
            // A non-zero fee is typed first, so the reset to 0 when an address is picked can be
            // seen.
            Ui.Run(() => Ui.Find<TextBox>(d, "T_ORDER_DELVFEE").Text = "9000");
            ClickRow(d, "dataGridView4", "f_addr", "이도이동 1234-5 한라아파트");
            Assert.Equal("이도이동 1234-5 한라아파트", Text(d, "T_CUST_BLD"));
            Assert.Equal("1234-5", Text(d, "T_BUNGI"));
            Assert.Equal("101동", Text(d, "T_CUST_DONGHO"));
            Assert.Equal("33.5041", Text(d, "t_lat"));
            Assert.Equal("0", Text(d, "T_ORDER_DELVFEE"));
            Assert.False(Ui.Run(() => Ui.Find<TextBox>(d, "T_BUNGI").Enabled));
            Close(d);
        }

        [Fact]
        public void RoadAddressModeListsBoroughsAndTheirAddressesByInitial()
        {
            FrmOrderD d = NewCall();
            Ui.Run(() => Ui.Find<RadioButton>(d, "radioButton2").PerformClick());
            // In road mode the district grid holds a single row, 제주시, and s_gbn moves to index 1.
            // radioButton3 goes back to five rows and index 0.
            Assert.Equal(1, Ui.Run(() => Ui.Find<DataGridView>(d, "dataGridView2").RowCount));
            Assert.Equal("제주시", Text(d, "T_CUST_ADDRDONGNM"));
            Assert.Equal(1, Ui.Run(() => Ui.Find<ComboBox>(d, "s_gbn").SelectedIndex));
            Ui.Click(d, "button9"); // ㅈ
            Assert.Equal(new[] { "제주시 노연로 80", "제주시 신대로 100", "제주시 중앙로 300" }, Buildings(d));
            Ui.Run(() => Ui.Find<RadioButton>(d, "radioButton3").PerformClick());
            Assert.Equal(5, Ui.Run(() => Ui.Find<DataGridView>(d, "dataGridView2").RowCount));
            Assert.Equal(0, Ui.Run(() => Ui.Find<ComboBox>(d, "s_gbn").SelectedIndex));
            Close(d);
        }

        [Fact]
        public void InitialButtonsFilterTheAddressesWithTheDoubledForm()
        {
            FrmOrderD d = NewCall();
            ClickRow(d, "dataGridView2", "f_dong_name", "이도이동");
            Ui.Click(d, "button8"); // ㄱ
            // Both rows here are the two copies the fixture inserted, which shows that the ㄱ
            // button also matches ㄲ.
            Assert.Equal(new[] { "가람빌딩", "까치빌딩" }, Buildings(d));
            Ui.Click(d, "button7"); // ㅇ
            Assert.Equal(new[] { "이도이동 1030-1", "이도이동 1234-5 한라아파트" }, Buildings(d));
            Ui.Click(d, "button14"); // ㅎ
            Assert.Empty(Buildings(d));
            Close(d);
        }

        [Fact]
        public void AddressSearchFindsAddressesInEveryDistrict()
        {
            FrmOrderD d = NewCall();
            Ui.Run(() => Ui.Find<TextBox>(d, "T_CUST_HPNO1").Text = "신제주");
            // cmdSave runs the address search over all districts using T_CUST_HPNO1. A hit also
            // switches the district box to the hit's district.
            Ui.Click(d, "cmdSave");
            Assert.Equal(new[] { "연동 273-3 신제주빌딩" }, Buildings(d));
            Assert.Equal("연동", Text(d, "T_CUST_ADDRDONGNM"));
            Ui.Run(() => Ui.Find<TextBox>(d, "T_CUST_HPNO1").Text = "없는건물");
            Ui.Click(d, "cmdSave");
            // Message boxes are recorded in Ui.Messages instead of being shown, so the test can
            // read the text.
            Assert.Equal(new[] { "검색 정보가 없습니다" }, Ui.Messages);
            Close(d);
        }

        [Fact]
        public void TheMapsPointIsPricedByDistanceAndPolygon()
        {
            FrmOrderD d = NewCall();
            // 연동, inside the 신제주 polygon: 3000 up to 1.5 km, 500 per started 500 m beyond,
            // then the polygon's 1000 and the dong's own 500.
            ClickRow(d, "dataGridView2", "f_dong_name", "연동");
            // Setlat is called directly, as the map would, with a point inside 연동.
            Ui.Run(() => d.Setlat("33.4888", "126.4912"));
            Assert.Equal("33.4888", Text(d, "t_lat"));
            // The expected fee is worked out from the distance the form shows, so the test does
            // not fix the shop's own location.
            Assert.Equal(Fee(Text(d, "T_ORDER_DISTANCE")), Text(d, "T_ORDER_DELVFEES"));
            Assert.Equal("1500", Text(d, "T_ORDER_DELVFEEH"));
            Assert.Equal((Convert.ToInt32(Fee(Text(d, "T_ORDER_DISTANCE"))) + 1500).ToString(), Text(d, "T_ORDER_DELVFEE"));
            // 일도일동, 0.9 km away in no polygon.
            ClickRow(d, "dataGridView2", "f_dong_name", "일도일동");
            Ui.Run(() => d.Setlat("33.5135", "126.5275"));
            Assert.Equal("3000", Text(d, "T_ORDER_DELVFEES"));
            Assert.Equal("0", Text(d, "T_ORDER_DELVFEEH"));
            Assert.Equal("3000", Text(d, "T_ORDER_DELVFEE"));
            Close(d);
        }

        /// <summary>
        /// Gives 3000 up to 1.5 km, plus 500 for each started 500 m beyond. For example, 2.3 km
        /// gives over = 0.8, 800 / 500 = 1.6, and the ceiling of 2 gives 3000 + 1000 = "4000".
        /// Exactly 1.5 km gives over = 0 and stays "3000".
        /// </summary>
        private static string Fee(string km)
        {
            double over = Convert.ToDouble(km) - 1.5;
            return (over < 0 ? 3000 : 3000 + Math.Ceiling(over * 1000 / 500) * 500).ToString();
        }

        [Fact]
        public void AnAddressTheMapCannotPlaceIsRefusedUnlessTheCheckIsOff()
        {
            FrmOrderD d = NewCall();
            // The point 0,0 is refused with a message while checkBox11 is clear.
            Ui.Run(() => d.Setlat("0", "0"));
            Assert.Equal(new[] { "없는 주소입니다. 다시확인해주세요" }, Ui.Messages);
            Ui.Run(() => Ui.Find<CheckBox>(d, "checkBox11").Checked = true);
            // With the check turned off, "0.0" is accepted with no second message and the fee
            // stays 0.
            Ui.Run(() => d.Setlat("0.0", "0"));
            Assert.Single(Ui.Messages);
            Assert.Equal("0", Text(d, "T_ORDER_DELVFEE"));
            // A point without coordinates falls back to the district map, which takes the district
            // name without its 현)/카)/선) mark.
            Ui.Run(() => { Ui.Find<TextBox>(d, "T_CUST_ADDRDONGNM").Text = "현)연동"; d.Setlat("0", "0"); });
            // The private field is read by reflection. It holds 제주시 and the district name, without
            // the 현) mark typed in the box.
            Assert.Equal("제주시 연동", Ui.Run(() => typeof(FrmOrderD).GetField("F_CUST_ADDR2NM", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(d)));
            Close(d);
        }

        // FrmOrder's edit button on the order chosen in its list.
        private FrmOrderD Edit()
        {
            // In one go, so that FrmOrder's refresh timer cannot reload the list in between.
            Ui.Run(() =>
            {
                // CallFunc runs in the same UI call as the selection, so nothing can reload the
                // grid between the two.
                shop.Order.CallFunc(null);
                DataGridView g = Ui.Find<DataGridView>(shop.Order, "dataGridView1");
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ff_seq"].Value.ToString() == shop.OrderSeq);
                // The first visible cell is used because setting CurrentCell to a cell in a hidden
                // column throws.
                g.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                Ui.Find<Button>(shop.Order, "button6").PerformClick();
            });
            return Opened();
        }

        [Fact]
        public void EditingAnOrderOpensItsValues()
        {
            FrmOrderD d = Edit();
            Assert.Equal(shop.OrderSeq, d.p_seq);
            Assert.Equal("0647223344", Text(d, "T_CUST_HPNO"));
            Assert.Equal("노형동", Text(d, "T_CUST_ADDRDONGNM"));
            Assert.Equal("2층", Text(d, "T_CUST_DONGHO"));
            Assert.Equal("6000", Text(d, "T_ORDER_DELVFEE"));
            Assert.Equal("18000", Text(d, "T_FOOD_AMT"));
            Assert.True(Ui.Run(() => Ui.Find<RadioButton>(d, "R_PAY3").Checked));
            Assert.Equal("콜수정", Text(d, "button6"));
            Close(d);
        }

        [Fact]
        public void AnIncomingCallOpensTheCallersAddressAndTheirOtherAddress()
        {
            // checkBox9 is ticked before the packet arrives; SetText1 gets the raw caller number
            // and opens the form for it.
            Ui.Run(() => Ui.Find<CheckBox>(shop.Order, "checkBox9").Checked = true);
            Ui.Run(() => shop.Order.SetText1("K01034567890"));
            FrmOrderD d = Opened();
            Assert.Equal("010-3456-7890", Text(d, "T_CUST_HPNO"));
            Assert.Equal("노형동", Text(d, "T_CUST_ADDRDONGNM"));
            Assert.Equal("노형타워", Text(d, "T_CUST_BLD"));
            Assert.Equal("7층", Text(d, "T_CUST_DONGHO"));
            // Two rows: the caller's stored customer address and the 연동 address from their order
            // history.
            Assert.Equal(2, Ui.Run(() => Ui.Find<DataGridView>(d, "dataGridView6").RowCount));
            // The other address from the caller's history.
            ClickRow(d, "dataGridView6", "F_CUST_ADDRDONGNM3", "연동", true);
            Assert.Equal("연동", Text(d, "T_CUST_ADDRDONGNM"));
            Assert.Equal("신제주빌딩", Text(d, "T_CUST_BLD"));
            Assert.Equal("273-3", Text(d, "T_BUNGI"));
            Assert.Equal("3층", Text(d, "T_CUST_DONGHO"));
            Close(d);
        }

        [Fact]
        public void AnUnknownCallerOpensANewOrderWithTheNumber()
        {
            Ui.Run(() => Ui.Find<CheckBox>(shop.Order, "checkBox9").Checked = true);
            Ui.Run(() => shop.Order.SetText1("K01077770000"));
            FrmOrderD d = Opened();
            Assert.Equal("신규", d.p_gbn);
            Assert.Equal("010-7777-0000", Text(d, "T_CUST_HPNO"));
            // A number with no customer and no history opens a blank history grid.
            Assert.Equal(0, Ui.Run(() => Ui.Find<DataGridView>(d, "dataGridView6").RowCount));
            Close(d);
        }

        [Fact]
        public void SavingANewOrderWritesItAndTheCustomerAndRefreshesTheList()
        {
            FrmOrderD d = NewCall();
            ClickRow(d, "dataGridView2", "f_dong_name", "일도일동");
            // The phone is typed with dashes, but N_ORDER is queried below by digits only, so the
            // save strips them.
            Ui.Run(() => { Ui.Find<TextBox>(d, "T_CUST_HPNO").Text = "010-6666-0002"; Ui.Find<TextBox>(d, "T_CUST_DONGHO").Text = "5호"; d.Setlat("33.5135", "126.5275"); });
            // When FrmSave opens, the hook presses its button1 to confirm the save.
            Ui.OnDialog = f => { if (f is FrmSave) { Ui.Find<Button>(f, "button1").PerformClick(); } };
            Ui.Click(d, "button6");
            // Pump gives queued UI work time to finish before the database is read.
            Ui.Pump(300);
            DataTable o = Db.Query("select F_SEQ, F_BUNGI, F_DONGHO, F_ORDER_TOTFEE, F_CUSTOMER_SEQ2 from N_ORDER where F_CUST_HPNO2 = '01066660002'");
            Assert.Equal(1, o.Rows.Count);
            Assert.Equal("1100", o.Rows[0]["F_BUNGI"].ToString());
            Assert.Equal("5호", o.Rows[0]["F_DONGHO"].ToString());
            // 3000 is the base fee, since the point is under 1.5 km away.
            Assert.Equal(3000, Convert.ToInt32(o.Rows[0]["F_ORDER_TOTFEE"]));
            // The new order's F_CUSTOMER_SEQ2 must equal the SEQ of the customer row the save
            // created for that phone.
            Assert.Equal(Db.Query("select SEQ from N_CUSTOMER_CUST where F_CUST_HPNO = '01066660002'").Rows[0]["SEQ"].ToString(), o.Rows[0]["F_CUSTOMER_SEQ2"].ToString());
            Assert.True(Ui.Run(() => d.IsDisposed));
            Assert.Contains(o.Rows[0]["F_SEQ"].ToString(), Ui.Run(() => Ui.Find<DataGridView>(shop.Order, "dataGridView1").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ff_seq"].Value.ToString()).ToList()));
        }

        [Fact]
        public void SavingAnEditedOrderUpdatesIt()
        {
            FrmOrderD d = Edit();
            // The count is taken before saving; an equal count afterwards shows the save updated
            // the order rather than inserting one.
            int orders = Db.Query("select F_SEQ from N_ORDER").Rows.Count;
            Ui.Run(() => Ui.Find<TextBox>(d, "T_ORDER_BIGO").Text = "벨 누르지 마세요");
            Ui.OnDialog = f => { if (f is FrmSave) { Ui.Find<Button>(f, "button1").PerformClick(); } };
            Ui.Click(d, "button6");
            Ui.Pump(300);
            Assert.Equal(orders, Db.Query("select F_SEQ from N_ORDER").Rows.Count);
            DataRow o = Db.Query("select F_ORDER_BIGO, F_FOOD_NM, F_ORDER_TOTFEE, F_ETC4 from N_ORDER where F_SEQ = @p0", shop.OrderSeq).Rows[0];
            Assert.Equal("벨 누르지 마세요", o["F_ORDER_BIGO"].ToString());
            // Fields the test did not touch keep their stored values after the save.
            Assert.Equal("후라이드치킨", o["F_FOOD_NM"].ToString());
            Assert.Equal(6000, Convert.ToInt32(o["F_ORDER_TOTFEE"]));
            Assert.Equal("7", o["F_ETC4"].ToString());
            Assert.True(Ui.Run(() => d.IsDisposed));
        }

        [Fact]
        public void NoSaveWithoutADistrictOrContractCalls()
        {
            FrmOrderD d = NewCall();
            bool dialog = false;
            // Any dialog sets the flag and is closed, so a false flag shows neither refusal
            // reached the save dialog.
            Ui.OnDialog = f => { dialog = true; f.Close(); };
            Ui.Run(() => { Ui.Find<TextBox>(d, "T_CUST_HPNO").Text = "01066660003"; Ui.Find<TextBox>(d, "T_CUST_ADDRDONGNM").Text = ""; });
            Ui.Click(d, "button6");
            // Using up the calls between the two clicks gives the second refusal. It is reset
            // right after, because the fixture is shared with later tests.
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = R_CONTRACT_CALLCNT");
            Ui.Click(d, "button6");
            Db.Exec("update N_CUSTOMER set R_CONTRACT_USECNT = 0");
            // The messages come in click order: first the missing district, then no contract calls
            // left.
            Assert.Equal(new[] { "시,동명을 선택하세요", "사용가능 계약콜이 없습니다 계약갱신 후 사용하세요" }, Ui.Messages);
            Assert.False(dialog);
            Assert.False(Ui.Run(() => d.IsDisposed));
            Close(d);
        }
    }
}
