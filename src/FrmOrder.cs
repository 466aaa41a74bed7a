using System;
using System.Data;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing.Imaging;


namespace CUSTPOS
{
    public partial class FrmOrder : Form
    {
        private void GridClickEventHandler(object sender, EventArgs e)
        {
            int grow = 0;

            MenuItem m = sender as MenuItem;

            string sMnu = m.Text;


            // CurrentCellAddress.Y is -1 when the grid has no current cell, so a row must be
            // selected before this menu is used.
            grow = this.dataGridView1.CurrentCellAddress.Y;

            // These cells must hold non-null values, or ToString throws before any menu action
            // runs.
            string pStatus = this.dataGridView1.Rows[grow].Cells["F_STATUS"].Value.ToString();
            string pBranCd = this.dataGridView1.Rows[grow].Cells["F_BRAN_CD"].Value.ToString();

            // The cases match the menu item Text exactly, so renaming a menu item without changing
            // its case here makes the click do nothing.
            switch (sMnu)
            {
                case "주문수정":
                    if (DialogResult.OK == MessageBox.Show("주문수정하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        // Handlers are called with null sender and args, so they must not read
                        // either.
                        dataGridView1_CellDoubleClick(null, null);
                    }
                    break;
                case "주문취소":
                    button7_Click(null, null);
                    break;
                case "기사송금":
                    if (DialogResult.OK == MessageBox.Show("기사송금하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        this.button11_Click(null, null);
                    }
                    break;
                case "영수증출력":
                    if (DialogResult.OK == MessageBox.Show("영수증출력하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        print();
                    }
                    break;
                case "엑셀출력":
                    if (DialogResult.OK == MessageBox.Show("엑셀출력하시겠습니까?", "알림", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning))
                    {
                        MessageBox.Show("준비중입니다");
                    }
                    break;

                case "SMS보내기":
                    MessageBox.Show("준비중입니다");
                    break;

                case "고객SMS보내기":
                    MessageBox.Show("준비중입니다");
                    break;
                case "기사공지보내기":
                    button8_Click(null, null);
                    break;
                case "회사공지보내기":
                    this.button9_Click(null, null);
                    break;

            }
        }

        public void timer_Tick(object sender, EventArgs e)
        {
            if (!checkBox8.Checked)
            {
                bool bSkipSec = false;

                //  자동갱신 수정화면 열었을때 대기

                bSkipSec = false;
                // While a form of the same type as frmFrmOrderD is open, ticks are skipped so
                // elapsed times don't change under the edit screen. frmFrmOrderD must be non-null
                // for GetType to work.
                foreach (Form openForm in Application.OpenForms)
                {
                    if (openForm.GetType() == frmFrmOrderD.GetType())
                    {
                        bSkipSec = true;
                    }
                }


                // Only when v_POS_AUTOGBN is "N" is the open edit screen honoured. The other
                // branch runs the same work regardless.
                if (FrmMain.v_POS_AUTOGBN == "N")
                {
                    if (!bSkipSec)
                    {
                        try
                        {
                            DateTime getTime = DateTime.Now;
                            // The date filter rolls over only during minute 00:01. A tick must
                            // fall inside that minute, or the filter keeps the previous day.
                            if (getTime.ToString("HH") == "00" && getTime.ToString("mm") == "01")
                            {
                                T_REGDTE1.Text = getTime.ToShortDateString();
                            }

                            // Elapsed minutes are advanced only under these filter conditions.
                            // Otherwise the tick does nothing.
                            if ((FrmMain.v_POS_INQGBN == "0") || checkBox8.Checked || (s_comp_nm.Text != "") || (textBox1.Text != "") || checkBox5.Checked == true)
                            {
                                string fstatusnm = "";
                                string dur_time = "0";

                                for (int i = 0; i < dataGridView1.Rows.Count; i++)
                                {
                                    fstatusnm = this.dataGridView1.Rows[i].Cells["F_STATUSNM"].Value.ToString();
                                    // Rows with status "배송완료" or "취소" keep their elapsed time
                                    // frozen.
                                    if (fstatusnm != "배송완료" && fstatusnm != "취소")
                                    {
                                        dur_time = this.dataGridView1.Rows[i].Cells["f_durtime"].Value.ToString();
                                        // An empty cell counts as zero minutes, so the first tick
                                        // stores "1".
                                        if (dur_time == "")
                                        {
                                            dur_time = "0";
                                        }
                                        // Adds one minute per tick, e.g. "12" becomes "13". A
                                        // value that isn't a number throws, which stops the loop,
                                        // so the rows after it are not updated on that tick.
                                        dur_time = Convert.ToString(Convert.ToDouble(dur_time) + 1);
                                        this.dataGridView1.Rows[i].Cells["f_durtime"].Value = dur_time;
                                    }

                                }

                                return;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any failure is shown in a message box on every tick until the bad
                            // data is gone.
                            MessageBox.Show(ex.ToString());
                        }
                    }
                }
                else
                {
                    try
                    {
                        DateTime getTime = DateTime.Now;
                        if (getTime.ToString("HH") == "00" && getTime.ToString("mm") == "01")
                        {
                            T_REGDTE1.Text = getTime.ToShortDateString();
                        }

                        if ((FrmMain.v_POS_INQGBN == "0") || checkBox8.Checked || (s_comp_nm.Text != "") || (textBox1.Text != "") || checkBox5.Checked == true)
                        {
                            string fstatusnm = "";
                            string dur_time = "0";

                            for (int i = 0; i < dataGridView1.Rows.Count; i++)
                            {
                                fstatusnm = this.dataGridView1.Rows[i].Cells["F_STATUSNM"].Value.ToString();
                                if (fstatusnm != "배송완료" && fstatusnm != "취소")
                                {
                                    dur_time = this.dataGridView1.Rows[i].Cells["f_durtime"].Value.ToString();
                                    if (dur_time == "")
                                    {
                                        dur_time = "0";
                                    }
                                    dur_time = Convert.ToString(Convert.ToDouble(dur_time) + 1);
                                    this.dataGridView1.Rows[i].Cells["f_durtime"].Value = dur_time;
                                }

                            }

                            return;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                    }
                }

            }
        }

        private void auto_inq()
        {
            string Row1 = "";
            string Row2 = "";
            string Row3 = "";
            string Row4 = "";
            string Row5 = "";
            string Row6 = "";
            string Row7 = "";
            string Row8 = "";

            string Row9 = "";
            string Row10 = "";

            // Empty open and close hours default to "00" so later use has a two-digit value.
            if (FrmMain.v_R_OPEN_TIMEF == "")
            {
                FrmMain.v_R_OPEN_TIMEF = "00";
            }

            if (FrmMain.v_R_OPEN_TIMEE == "")
            {
                FrmMain.v_R_OPEN_TIMEE = "00";
            }

            if (checkBox1.Checked == true) Row1 = "1";
            if (checkBox2.Checked == true) Row2 = "1";
            if (checkBox3.Checked == true) Row3 = "1";
            if (checkBox4.Checked == true) Row4 = "1";
            if (checkBox6.Checked == true) Row5 = "1";
            if (checkBox7.Checked == true) Row6 = "1";

            // The outer test only guards the four assignments below. Unchecked boxes leave Row7 to
            // Row10 empty either way.
            if (chk1.Checked || chk2.Checked || chk3.Checked || chk4.Checked == true)
            {
                if (chk1.Checked == true) Row7 = "1";
                if (chk2.Checked == true) Row8 = "1";
                if (chk3.Checked == true) Row9 = "1";
                if (chk4.Checked == true) Row10 = "1";
            }

            DBCONN dD = new DBCONN();

            dD.Open();
            string select_query;

            string CURDTE = "";
            string CURHM = "";


            #region 현재 일자 시간 set        

            // Date and time come from the database clock, not the local PC. Style 112 gives
            // yyyymmdd. Style 114 gives hh:mi:ss:mmm, e.g. "13:45:07:123" becomes "134507123", and
            // SUBSTRING from 0 with length 5 keeps "1345".
            select_query = "  select convert(varchar,getdate(),112) as curdte, substring(replace(convert(varchar,getdate(),114),':',''),0,5) as curhm";

            DataSet ds1 = dD.GetDataSet(select_query);

            // If the query returns no row, CURDTE and CURHM stay empty.
            if (ds1.Tables[0].Rows.Count > 0)
            {
                CURDTE = ds1.Tables[0].Rows[0]["curdte"].ToString();
                CURHM = ds1.Tables[0].Rows[0]["curhm"].ToString();
            }

            #endregion

            dD.Close();
        }
    }
}
