namespace CUSTPOS
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    public partial class FrmMain : Form
    {
        private void make_setupfile1()
        {
            FileStream fileStream = null;
            StreamWriter streamWriter = null;
            string path = AppDomain.CurrentDomain.BaseDirectory + "printset.ini";
            // FileMode.OpenOrCreate does not truncate, so the old file is deleted first. Otherwise
            // a shorter new file would keep the tail of the previous one. File.Delete does nothing
            // when the file is absent.
            File.Delete(path);
            try
            {
                fileStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
                streamWriter = new StreamWriter(fileStream, Encoding.Default);
                // The file has no keys, only line positions, so this order of the six settings is
                // the file format and must not change.
                streamWriter.WriteLine(this.p_port.Text);
                streamWriter.WriteLine(this.p_rate.Text);
                streamWriter.WriteLine(this.p_billength.Text);
                streamWriter.WriteLine(this.p_parity.Text);
                streamWriter.WriteLine(this.p_stopbit.Text);
                streamWriter.WriteLine(this.p_handshake.Text);
            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // The writer is closed before the stream so that buffered text is flushed. Closing
                // the writer also closes the stream, and the second Close has no further effect.
                if (streamWriter != null)
                {
                    streamWriter.Close();
                }
                if (fileStream != null)
                {
                    fileStream.Close();
                }
            }
        }


        private void dataGridView7_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView7.Rows.Count == 0)
            {
                return;
            }
            // button2_Click and dataview1 run before the fields are filled, so any values they put
            // into these text boxes are replaced by the selected row.
            this.button2_Click(null, null);
            // Every cell read here must exist and hold a non-null value, otherwise
            // Value.ToString() throws.
            string subun = this.dataGridView7.CurrentRow.Cells["subun"].Value.ToString();
            string custSeq = this.dataGridView7.CurrentRow.Cells["c_seq"].Value.ToString();
            string gbn = this.dataGridView7.CurrentRow.Cells["F_gbn"].Value.ToString();
            string dte = this.dataGridView7.CurrentRow.Cells["f_dte"].Value.ToString();
            string addrDongNm = this.dataGridView7.CurrentRow.Cells["c_cust_addrdongnm"].Value.ToString();
            string addr = this.dataGridView7.CurrentRow.Cells["c_addr"].Value.ToString();
            string hpno = this.dataGridView7.CurrentRow.Cells["C_HPNO"].Value.ToString();
            string compNm = this.dataGridView7.CurrentRow.Cells["c_cust_compnm"].Value.ToString();
            string addrDong = this.dataGridView7.CurrentRow.Cells["c_cust_addrdong"].Value.ToString();
            string bld = this.dataGridView7.CurrentRow.Cells["C_CUST_BLD"].Value.ToString();
            string bungi = this.dataGridView7.CurrentRow.Cells["C_BUNGI"].Value.ToString();
            string dongho = this.dataGridView7.CurrentRow.Cells["C_CUST_DONGHO"].Value.ToString();
            string sigun = this.dataGridView7.CurrentRow.Cells["F_SIGUN1"].Value.ToString();
            string oldNewGbn = this.dataGridView7.CurrentRow.Cells["f_oldnewgbn"].Value.ToString();
            // Only "O" selects radioButton3. Any other value, including an empty one, selects
            // radioButton2.
            if (oldNewGbn == "O")
            {
                this.radioButton3.Checked = true;
                this.radioButton2.Checked = false;
            }
            else
            {
                this.radioButton3.Checked = false;
                this.radioButton2.Checked = true;
            }
            this.dataview1();
            this.T_CUST_HPNO.Text = hpno;
            this.T_CUST_COMPNM.Text = compNm;
            this.T_CUST_ADDRDONG.Text = addrDong;
            this.T_CUST_ADDRDONGNM.Text = addrDongNm;
            this.T_ADDR.Text = sigun;
            this.T_CUST_BLD.Text = bld;
            this.T_BUNGI.Text = bungi;
            this.T_CUST_DONGHO.Text = dongho;
            this.t_lat.Text = "";
            this.t_lng.Text = "";
            this.T_CUSTOMER_SEQ.Text = custSeq;
            if (gbn == "신규")
            {
                if (this.checkBox5.Checked)
                {
                    this.orderbell3();
                }
                this.radioButton3.Checked = true;
                this.radioButton2.Checked = false;
                // Setting Checked in code does not raise Click, so the handler is called directly.
                this.radioButton3_Click(null, null);
                // The loading form blocks the UI thread for 800 ms. Refresh paints it before Sleep
                // because no messages are processed during the wait.
                LoadingForm loadingForm = new LoadingForm();
                loadingForm.Show();
                loadingForm.Refresh();
                System.Threading.Thread.Sleep(800);
                if (loadingForm != null)
                {
                    loadingForm.Close();
                    loadingForm.Dispose();
                    loadingForm = null;
                }
            }
        }

        private void dataGridView6_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView6_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView6.Rows.Count == 0)
            {
                return;
            }
            this.button2_Click(null, null);
            string gbn = this.dataGridView6.CurrentRow.Cells["F_GBN1"].Value.ToString();
            if (gbn == "O")
            {
                this.radioButton3.Checked = true;
                this.radioButton2.Checked = false;
            }
            else
            {
                this.radioButton3.Checked = false;
                this.radioButton2.Checked = true;
            }
            this.dataview1();
            // This handler is called with null arguments, so it must not use sender or e.
            this.dataGridView2_CellClick(null, null);
            this.T_SEQ.Text = "";
            string custSeq = this.dataGridView6.CurrentRow.Cells["F_SEQ1"].Value.ToString();
            string hpno = this.dataGridView6.CurrentRow.Cells["f_hpno"].Value.ToString();
            string custNm = this.dataGridView6.CurrentRow.Cells["f_custnm"].Value.ToString();
            string addr1 = this.dataGridView6.CurrentRow.Cells["f_addr1"].Value.ToString();
            string bld = this.dataGridView6.CurrentRow.Cells["F_CUST_BLD2"].Value.ToString();
            string bungi = this.dataGridView6.CurrentRow.Cells["F_BUNGI2"].Value.ToString();
            string dongho = this.dataGridView6.CurrentRow.Cells["F_CUST_DONGHO2"].Value.ToString();
            string addrDong = this.dataGridView6.CurrentRow.Cells["F_CUST_ADDRDONG3"].Value.ToString();
            string addrDongNm = this.dataGridView6.CurrentRow.Cells["F_CUST_ADDRDONGNM3"].Value.ToString();
            string sigun = this.dataGridView6.CurrentRow.Cells["F_SIGUN"].Value.ToString();
            // An empty region falls back to v_areanm.
            if (sigun == "")
            {
                sigun = this.v_areanm;
            }
            string hpno1 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC1"].Value.ToString();
            string hpno2 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC2"].Value.ToString();
            string hpno3 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC3"].Value.ToString();
            string hpno4 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC4"].Value.ToString();
            string hpno5 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC5"].Value.ToString();
            string hpno6 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC6"].Value.ToString();
            string hpno7 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC7"].Value.ToString();
            string hpno8 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC8"].Value.ToString();
            string hpno9 = this.dataGridView6.CurrentRow.Cells["F_CUST_HPNOC9"].Value.ToString();
            this.T_CUST_HPNO.Text = hpno;
            this.T_CUST_BLD.Text = bld;
            this.T_BUNGI.Text = bungi;
            this.T_CUST_ADDRDONGNM.Text = addrDongNm;
            this.T_CUST_ADDRDONG.Text = addrDong;
            this.T_ADDR.Text = sigun;
            this.T_CUSTOMER_SEQ.Text = custSeq;
            this.textBox12.Text = hpno;
            this.textBox2.Text = addr1;
            this.T_CUST_DONGHO.Text = dongho;
            this.T_GBN.Text = gbn;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (this.T_CUST_HPNO.Text != "")
            {
                // Changing SelectedIndex raises tabControl2_SelectedIndexChanged, which for index
                // 3 calls button25_Click before textBox11 receives the phone number below. The
                // event does not fire if tab 3 is already selected.
                this.tabControl2.SelectedIndex = 3;
                this.textBox11.Text = this.T_CUST_HPNO.Text;
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 1 and 3 give the tab control the whole window and reload the order list.
            // Every other index restores the split layout.
            if (this.tabControl1.SelectedIndex.ToString() == "1" || this.tabControl1.SelectedIndex.ToString() == "3")
            {
                this.tabControl1.Dock = DockStyle.Fill;
                this.tabControl1.BringToFront();
                this.panel12.Visible = false;
                this.panel17.Visible = false;
                this.dataviewcmdInq();
            }
            else
            {
                this.panel12.Visible = true;
                this.panel17.Visible = true;
                this.tabControl1.Dock = DockStyle.Right;
                this.tabControl1.BringToFront();
                this.panel17.Dock = DockStyle.Fill;
                this.panel17.BringToFront();
            }
            if (this.tabControl1.SelectedIndex.ToString() == "4")
            {
                // A new FrmKongi opens on each visit to tab 4. Show(this) makes it owned by this
                // form but not modal.
                FrmKongi frmKongi = new FrmKongi();
                frmKongi.Show(this);
            }
            if (this.tabControl1.SelectedIndex.ToString() == "5")
            {
                try
                {
                    // Process.Start with a URL opens it through the shell's default handler.
                    // Returning skips the remaining index checks.
                    Process.Start("http://portal.example");
                    return;
                }
                catch (Win32Exception ex)
                {
                    // A Win32Exception with any other ErrorCode is swallowed without a message.
                    if (ex.ErrorCode == -2147467259)
                    {
                        MessageBox.Show("웹브라우저가 없습니다");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            if (this.tabControl1.SelectedIndex.ToString() == "6")
            {
                this.dataviewcust();
            }
        }

        private void dataviewcust()
        {
            DBCONN db = new DBCONN();
            db.Open();
            // Only the ten most recent entries for v_SEQ are loaded, newest first by f_seq.
            string text = "Select top 10 a.f_seq as bunho11";
            text += " ,a.f_regdte as a_DTE1";
            text += " ,a.f_bigo as F_BIGO11 ";
            text += " from dbo.N_CUSTKONGI a with(nolock) ";
            text = string.Concat(new string[]
            {
                text,
                " where a.f_custseq = '",
                QuoteSqlValue(v_SEQ),
                "' "
            });
            text += " order by a.f_seq desc ";
            DataSet dataSet = db.GetDataSet(text);
            this.dataGridView16.DataSource = dataSet.Tables[0];
            db.Close();
            this.dataGridView16.Focus();
        }

        private void tabControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabControl2.SelectedIndex.ToString() == "5")
            {
                try
                {
                    Process.Start("http://support.example/remote");
                    return;
                }
                catch (Win32Exception ex)
                {
                    if (ex.ErrorCode == -2147467259)
                    {
                        MessageBox.Show("웹브라우저가 없습니다");
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
            }
            if (this.tabControl2.SelectedIndex.ToString() == "3")
            {
                this.button25_Click(null, null);
            }
            if (this.tabControl2.SelectedIndex.ToString() == "2")
            {
                this.button75_Click(null, null);
            }
            // The RowCount guard makes sure the row handler, which is called with null arguments,
            // runs only when the grid has a row.
            if (this.tabControl2.SelectedIndex.ToString() == "1" && this.dataGridView3.RowCount > 0)
            {
                this.dataGridView3_CellClick(null, null);
            }
        }

        private void button42_Click(object sender, EventArgs e)
        {
        }

        private void button43_Click(object sender, EventArgs e)
        {
        }

        private void cmdInq_Click(object sender, EventArgs e)
        {
            this.dataviewcmdInq();
        }

        private void dataviewcmdInq()
        {
            // Rows are cleared and the totals reset before the query, so an empty result leaves an
            // empty grid with zero totals.
            this.dataGridView8.Rows.Clear();
            DBCONN db = new DBCONN();
            db.Open();
            this.txtcnt.Text = "0";
            this.txttotamt.Text = "0";
            // ROW_NUMBER uses the exact reverse of the final ORDER BY. bunho1 therefore counts
            // from the oldest order, and the first row shown carries the highest number: three
            // matching orders display as 3, 2, 1.
            string text = " Select ROW_NUMBER() OVER( ORDER BY a.F_ORDER_DTE asc,a.F_STATUS desc, a.F_REGDTE asc) AS bunho1, ";
            text += "  a.F_SEQ    ";
            text += "  ,a.F_INPUTDTE as a_ORDER_DTE   ";
            text += "  ,case when a.f_status = '16' or a.f_status = '17' or a.f_status = '18' then '' else [dbo].[FN_durtime](a.f_inputdte,isnull(a.F_REQ_TIME,'00'))  end as a_durtime\t";
            text += "  ,[dbo].[FN_REQ_TIMENM](a.F_REQ_TIME) as F_REQ_TIMENM1 ";
            text += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as a_CUST_HPNO2";
            text += "  ,a.F_CUST_ADDR2 as a_CUST_ADDR2";
            text += "  ,[dbo].[FN_CODENM]('022',a.F_STATUS)  as a_STATUSNM    ";
            text += "  ,a.F_STATUS ";
            text += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as a_ETC4NM";
            text += "  ,isnull(a.F_FOOD_AMT,0) as a_FOOD_AMT ";
            text += "  ,a.F_ORDER_TOTFEE as a_ORDER_TOTFEE ";
            text += "  ,F_DELV_GBN as a_DELV_GBN";
            text += "  ,case when a.F_DELV_GBN = '1'  then '자체배달' else '배달대행' end as a_DELV_GBNNM\t";
            text += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS a_KISA_NM";
            text += "  ,[dbo].[FN_HANDPH](isnull(b.f_kisa_hpno,'')) as a_kisa_hpno";
            // Times are stored as HHmm text and shown as "HH:mm", e.g. "1435" becomes "14:35". A
            // NULL time shows as an empty cell, while an empty string shows as ":".
            text += "  ,SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) AS a_ORDER_TIME    ";
            text += "  ,SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) AS a_SELECT_TIME    ";
            text += "  ,SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) AS a_PICK_TIME    ";
            text += "  ,SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) AS a_END_TIME    ";
            text += "  ,a.F_DAY_SEQ  as a_DAY_SEQ  ";
            text += "  ,[dbo].[FN_CODENM]('023',a.F_ETC1) as a_ETC1NM";
            text += "  ,[dbo].[FN_CODENM]('024',a.F_ETC2) as a_ETC2NM";
            text += "  ,[dbo].[FN_CODENM]('025',a.F_ETC3) as a_ETC3NM";
            text += "  ,a.F_ORDER_BIGO as F_ORDER_BIGO1";
            text += "  ,isnull(a.pay8023,'0') as a_CARD_AMT ";
            text += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as F_APPR_NO ";
            text += " from N_ORDER a with(nolock) ";
            text += "    left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
            text += "    join n_company c with(nolock) on a.F_BRAN_CD = c.F_BRAN_CD ";
            text += "    left join n_company d with(nolock) on b.F_BRAN_CD = d.F_BRAN_CD ";
            text = string.Concat(new string[]
            {
                text,
                " where a.F_BRAN_CD = '",
                QuoteSqlValue(v_BRAN_CD),
                "' and a.F_CUSTOMER_SEQ = '",
                QuoteSqlValue(v_SEQ),
                "' "
            });
            // Dates are compared as yyyyMMdd text, which sorts the same as the calendar, and
            // BETWEEN includes both ends. If T_REGDTE is later than T_REGDTE1, nothing matches.
            text = string.Concat(new string[]
            {
                text,
                "    and f_order_dte between '",
                this.T_REGDTE.Value.ToString("yyyyMMdd"),
                "' and '",
                this.T_REGDTE1.Value.ToString("yyyyMMdd"),
                "'"
            });
            // checkBox9 contributes '2' only when one of the other three boxes is also checked. On
            // its own it adds no filter.
            if (this.checkBox8.Checked || this.checkBox7.Checked || this.checkBox6.Checked)
            {
                text += "    and F_ETC4 in ( ";
                if (this.checkBox8.Checked)
                {
                    text += "    '1', ";
                }
                if (this.checkBox7.Checked)
                {
                    text += "   '3' ,";
                }
                if (this.checkBox6.Checked)
                {
                    text += "    '7', ";
                }
                if (this.checkBox9.Checked)
                {
                    text += "    '2', ";
                }
                // The closing 'x' entry lets every checked code end with a comma, so the list
                // stays valid for any combination of boxes.
                text += "   'x' ) ";
            }
            if (this.s_text.Text != "")
            {
                text = string.Concat(new string[]
                {
                    text,
                    " and (a.F_CUST_HPNO2 like '%",
                    QuoteSqlValue(this.s_text.Text),
                    "%' or a.F_CUST_TELNO2 like '%",
                    QuoteSqlValue(this.s_text.Text),
                    "%' or a.F_CUST_COMPNM2 like '%",
                    QuoteSqlValue(this.s_text.Text),
                    "%') "
                });
            }
            // b comes from a LEFT JOIN, so for orders with no rider b's columns are NULL and fail
            // the LIKE. A nonempty textBox18 therefore shows only orders that have a rider.
            if (this.textBox18.Text != "")
            {
                text = string.Concat(new string[]
                {
                    text,
                    " and (b.F_KISA_NM like '%",
                    QuoteSqlValue(this.textBox18.Text),
                    "%' or b.F_KISA_BUN like '%",
                    QuoteSqlValue(this.textBox18.Text),
                    "%') "
                });
            }
            text += " order by a.F_ORDER_DTE desc,a.F_STATUS asc, a.F_REGDTE desc";
            DataSet dataSet = db.GetDataSet(text);
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                int orderCount = 0;
                double totalFee = 0.0;
                double foodAmt = 0.0;
                double cardAmt = 0.0;
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    int index = this.dataGridView8.Rows.Add();
                    this.dataGridView8.Rows[index].Cells["bunho1"].Value = dataSet.Tables[0].Rows[i]["bunho1"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_ORDER_DTE"].Value = dataSet.Tables[0].Rows[i]["a_ORDER_DTE"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_durtime"].Value = dataSet.Tables[0].Rows[i]["a_durtime"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_CUST_HPNO2"].Value = dataSet.Tables[0].Rows[i]["a_CUST_HPNO2"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_CUST_ADDR2"].Value = dataSet.Tables[0].Rows[i]["a_CUST_ADDR2"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_STATUSNM"].Value = dataSet.Tables[0].Rows[i]["a_STATUSNM"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_ETC4NM"].Value = dataSet.Tables[0].Rows[i]["a_ETC4NM"].ToString();
                    // "#,###" inserts group separators and renders zero as an empty string, so
                    // 12500 shows as "12,500" and 0 shows as blank. Convert.ToInt32 throws on
                    // empty or fractional text, so this column must hold a whole number. isnull in
                    // the query keeps a_FOOD_AMT non-null.
                    this.dataGridView8.Rows[index].Cells["a_FOOD_AMT"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["a_FOOD_AMT"].ToString()));
                    // F_ORDER_TOTFEE is not wrapped in isnull in the query, so this line requires
                    // it to be non-null and whole. A NULL arrives here as "" and Convert.ToInt32
                    // throws.
                    this.dataGridView8.Rows[index].Cells["a_ORDER_TOTFEE"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["a_ORDER_TOTFEE"].ToString()));
                    this.dataGridView8.Rows[index].Cells["a_DELV_GBN"].Value = dataSet.Tables[0].Rows[i]["a_DELV_GBN"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_DELV_GBNNM"].Value = dataSet.Tables[0].Rows[i]["a_DELV_GBNNM"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_KISA_NM"].Value = dataSet.Tables[0].Rows[i]["a_KISA_NM"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_kisa_hpno"].Value = dataSet.Tables[0].Rows[i]["a_kisa_hpno"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_ORDER_TIME"].Value = dataSet.Tables[0].Rows[i]["a_ORDER_TIME"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_SELECT_TIME"].Value = dataSet.Tables[0].Rows[i]["a_SELECT_TIME"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_PICK_TIME"].Value = dataSet.Tables[0].Rows[i]["a_PICK_TIME"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_END_TIME"].Value = dataSet.Tables[0].Rows[i]["a_END_TIME"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_DAY_SEQ"].Value = dataSet.Tables[0].Rows[i]["a_DAY_SEQ"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_ETC2NM"].Value = dataSet.Tables[0].Rows[i]["a_ETC2NM"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_ETC1NM"].Value = dataSet.Tables[0].Rows[i]["a_ETC1NM"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_ETC3NM"].Value = dataSet.Tables[0].Rows[i]["a_ETC3NM"].ToString();
                    this.dataGridView8.Rows[index].Cells["F_ORDER_BIGO1"].Value = dataSet.Tables[0].Rows[i]["F_ORDER_BIGO1"].ToString();
                    // isnull in the query maps NULL to '0', so this branch only catches a stored
                    // empty string. That case shows "0" instead of the blank the format would
                    // give.
                    if (dataSet.Tables[0].Rows[i]["a_CARD_AMT"].ToString() == "")
                    {
                        this.dataGridView8.Rows[index].Cells["a_CARD_AMT"].Value = "0";
                    }
                    else
                    {
                        this.dataGridView8.Rows[index].Cells["a_CARD_AMT"].Value = string.Format("{0:#,###}", Convert.ToInt32(dataSet.Tables[0].Rows[i]["a_CARD_AMT"].ToString()));
                    }
                    this.dataGridView8.Rows[index].Cells["a_APPR_NO"].Value = dataSet.Tables[0].Rows[i]["F_APPR_NO"].ToString();
                    this.dataGridView8.Rows[index].Cells["a_STATUS"].Value = dataSet.Tables[0].Rows[i]["F_STATUS"].ToString();
                    this.dataGridView8.Rows[index].Cells["F_REQ_TIMENM1"].Value = dataSet.Tables[0].Rows[i]["F_REQ_TIMENM1"].ToString();
                    // Status 18 rows stay in the grid but are left out of the count and the three
                    // totals. This matches the f_status != '18' filter in Inq_total1.
                    if (dataSet.Tables[0].Rows[i]["F_STATUS"].ToString() != "18")
                    {
                        orderCount++;
                        totalFee += Convert.ToDouble(dataSet.Tables[0].Rows[i]["a_ORDER_TOTFEE"].ToString().Replace(",", ""));
                        foodAmt += Convert.ToDouble(dataSet.Tables[0].Rows[i]["a_FOOD_AMT"].ToString().Replace(",", ""));
                        if (dataSet.Tables[0].Rows[i]["a_CARD_AMT"].ToString() != "")
                        {
                            cardAmt += Convert.ToDouble(dataSet.Tables[0].Rows[i]["a_CARD_AMT"].ToString().Replace(",", ""));
                        }
                    }
                }
                this.txtcnt.Text = orderCount.ToString();
                // The sums pass through double.ToString before Convert.ToInt32, so they must be
                // whole and within Int32 range. A total of 0 displays as blank because of the
                // "#,###" format.
                this.txttotamt.Text = string.Format("{0:#,###}", Convert.ToInt32(totalFee.ToString()));
                this.textBox7.Text = string.Format("{0:#,###}", Convert.ToInt32(foodAmt.ToString()));
                this.textBox9.Text = string.Format("{0:#,###}", Convert.ToInt32(cardAmt.ToString()));
                for (int j = 0; j < this.dataGridView8.Rows.Count; j++)
                {
                    // Every row must have a non-null a_STATUS value. A new-row placeholder would
                    // make ToString throw here.
                    string a_STATUS = this.dataGridView8.Rows[j].Cells["a_STATUS"].Value.ToString();
                    if (a_STATUS != null)
                    {
                        if (a_STATUS == "01")
                        {
                            // Column 5 is addressed by position, so reordering the grid's columns
                            // moves this highlight to another field. Status 01 tints only that
                            // cell. 03, 04, 17 and 18 tint the whole row. 16 changes only the text
                            // colour of that cell. Any other status keeps the default style.
                            this.dataGridView8[5, j].Style.BackColor = Color.LightYellow;
                            continue;
                        }
                        if (a_STATUS == "03")
                        {
                            for (int col = 0; col < this.dataGridView8.ColumnCount; col++)
                            {
                                this.dataGridView8[col, j].Style.BackColor = Color.LightGreen;
                            }
                            continue;
                        }
                        if (a_STATUS == "04")
                        {
                            for (int col = 0; col < this.dataGridView8.ColumnCount; col++)
                            {
                                this.dataGridView8[col, j].Style.BackColor = Color.Orange;
                            }
                            continue;
                        }
                        if (a_STATUS == "16")
                        {
                            this.dataGridView8[5, j].Style.ForeColor = Color.LightSeaGreen;
                            continue;
                        }
                        if (a_STATUS == "18")
                        {
                            for (int col = 0; col < this.dataGridView8.ColumnCount; col++)
                            {
                                this.dataGridView8[col, j].Style.BackColor = Color.LightGray;
                            }
                            continue;
                        }
                        if (a_STATUS == "17")
                        {
                            for (int col = 0; col < this.dataGridView8.ColumnCount; col++)
                            {
                                this.dataGridView8[col, j].Style.BackColor = Color.LightPink;
                            }
                            continue;
                        }
                    }
                }
            }
            db.Close();
            // This runs even when no orders were found, so the checkbox captions always follow the
            // current filters.
            this.Inq_total1();
        }

        private void Inq_total1()
        {
            DBCONN db = new DBCONN();
            db.Open();
            string text = " Select  ";
            text += "  sum(1)  as cnt1    ";
            text += "  ,sum(case when a.F_ETC4 = '1' then 1 else 0 end) as cnt2    ";
            text += "  ,sum(case when a.F_ETC4 in ('3') then 1 else 0 end) as cnt3    ";
            text += "  ,sum(case when a.F_ETC4 in ('7') then 1 else 0 end) as cnt4    ";
            text += " from N_ORDER a with(nolock) ";
            text = string.Concat(new string[]
            {
                text,
                " where a.F_BRAN_CD = '",
                QuoteSqlValue(v_BRAN_CD),
                "' and a.F_CUSTOMER_SEQ = '",
                QuoteSqlValue(v_SEQ),
                "' and a.f_status != '18'"
            });
            text = string.Concat(new string[]
            {
                text,
                "    and f_order_dte between '",
                this.T_REGDTE.Value.ToString("yyyyMMdd"),
                "' and '",
                this.T_REGDTE1.Value.ToString("yyyyMMdd"),
                "'"
            });
            // Unlike dataviewcmdInq, checkBox9 adds no code here. When it is checked together with
            // another box, the counts can differ from the rows in the grid.
            if (this.checkBox8.Checked || this.checkBox7.Checked || this.checkBox6.Checked)
            {
                text += "    and F_ETC4 in ( ";
                if (this.checkBox8.Checked)
                {
                    text += "    '1', ";
                }
                if (this.checkBox7.Checked)
                {
                    text += "   '3' ,";
                }
                if (this.checkBox6.Checked)
                {
                    text += "    '7', ";
                }
                text += "   'x' ) ";
            }
            DataSet dataSet = db.GetDataSet(text);
            // An aggregate without GROUP BY always returns exactly one row, so this loop runs
            // once. With no matching orders sum(1) is NULL, and the captions read with an empty
            // count, e.g. "전체 건".
            if (dataSet.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
                {
                    this.checkBox9.Text = "전체 " + dataSet.Tables[0].Rows[i]["cnt1"].ToString() + "건";
                    this.checkBox8.Text = "현금 " + dataSet.Tables[0].Rows[i]["cnt2"].ToString() + "건";
                    this.checkBox7.Text = "카드 " + dataSet.Tables[0].Rows[i]["cnt3"].ToString() + "건";
                    this.checkBox6.Text = "선결제 " + dataSet.Tables[0].Rows[i]["cnt4"].ToString() + "건";
                }
            }
            db.Close();
        }

        private void cmdExl_Click(object sender, EventArgs e)
        {
            this.dataview1_exl();
        }

        private void dataview1_exl()
        {
            DBCONN db = new DBCONN();
            db.Open();
            string text = " select ";
            text += "  [dbo].[FN_CONDTE](a.F_ORDER_DTE) as 접수일자   ";
            // The elapsed column here is minutes since input via datediff, not FN_durtime as in
            // the grid.
            text += "  ,case when a.f_status = '16' or a.f_status = '17' or a.f_status = '18' then '' else datediff(mi,a.f_inputdte,getdate()) end as 경과시\t";
            text += "  ,[dbo].[FN_HANDPH](a.F_CUST_HPNO2) as 고객전화";
            text += "  ,isnull(a.F_CUST_ADDR2,'') as 도착지주소";
            text += "  ,[dbo].[FN_CODENM]('022',a.F_STATUS)  as 상태    ";
            text += "  ,[dbo].[FN_CODENM]('008',a.F_ETC4) as 결제";
            text += "  ,isnull(a.F_FOOD_AMT,0) as 음식비 ";
            text += "  ,isnull(a.F_ORDER_TOTFEE,0) as 배달비 ";
            text += "  ,case when a.F_DELV_GBN = '1'  then '자체배달' else '배달대행' end as 구분\t";
            text += "  ,[dbo].[FN_KISANM](a.F_KISA_SEQ)  AS 배송기사";
            text += "  ,[dbo].[FN_HANDPH](isnull(b.f_kisa_hpno,'')) as 기사휴대폰";
            // Unlike the grid query, an empty stored time exports as '' rather than ':'.
            text += "  ,case when isnull(a.F_ORDER_TIME,'') = '' then '' else SUBSTRING(a.F_ORDER_TIME,1,2)+':'+SUBSTRING(a.F_ORDER_TIME,3,2) end AS 접수    ";
            text += "  ,case when isnull(a.F_SELECT_TIME,'') = '' then '' else SUBSTRING(a.F_SELECT_TIME,1,2)+':'+SUBSTRING(a.F_SELECT_TIME,3,2) end AS 배차    ";
            text += "  ,case when isnull(a.F_PICK_TIME,'') = '' then '' else SUBSTRING(a.F_PICK_TIME,1,2)+':'+SUBSTRING(a.F_PICK_TIME,3,2) end AS 픽업    ";
            text += "  ,case when isnull(a.F_END_TIME,'') = '' then '' else SUBSTRING(a.F_END_TIME,1,2)+':'+SUBSTRING(a.F_END_TIME,3,2) end AS 완료    ";
            text += "  ,a.F_DAY_SEQ  as 번호  ";
            text += "  ,isnull(a.pay8023,'0') as 카드결제금액 ";
            text += "  ,case when isnull(a.ok_num,'') = '' then '' else isnull(replace(a.ok_num,' ',''),'')+'/'+isnull(a.card_num,'') end as 승인정보 ";
            text += " from N_ORDER a with(nolock) ";
            text += " left join N_KISA b with(nolock) on a.F_KISA_SEQ = b.F_SEQ ";
            // The export applies the date, customer and s_text filters but not the branch, payment
            // or rider filters. It also drops the status 18 rows that the grid shows.
            text = string.Concat(new string[]
            {
                text,
                " where a.F_ORDER_DTE between '",
                this.T_REGDTE.Value.ToString("yyyyMMdd"),
                "' and '",
                this.T_REGDTE1.Value.ToString("yyyyMMdd"),
                "' "
            });
            text = string.Concat(new string[]
            {
                text,
                " and a.F_CUSTOMER_SEQ = '",
                QuoteSqlValue(v_SEQ),
                "' "
            });
            if (this.s_text.Text != "")
            {
                text = string.Concat(new string[]
                {
                    text,
                    " and (a.F_CUST_HPNO2 like '%",
                    QuoteSqlValue(this.s_text.Text),
                    "%' or a.F_CUST_TELNO2 like '%",
                    QuoteSqlValue(this.s_text.Text),
                    "%' or a.F_CUST_COMPNM2 like '%",
                    QuoteSqlValue(this.s_text.Text),
                    "%') "
                });
            }
            text += " and a.F_STATUS <> '18' ";
            text += " order by a.f_seq desc ";
            DataSet dataSet = db.GetDataSet(text);
            string fileName = "";
            this.saveFileDialog1.FileName = "TempName";
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            this.saveFileDialog1.InitialDirectory = "c:\\";
            // The query has already run when the dialog opens, so cancelling discards its result.
            DialogResult dialogResult = this.saveFileDialog1.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                fileName = this.saveFileDialog1.FileName;
            }
            else
            {
                return;
            }
            FrmMain.ExcelExport(dataSet.Tables[0], fileName, true);
        }

        public static void ExcelExport(DataTable data, string fileName, bool openAfter)
        {
            DialogResult dialogResult = DialogResult.Retry;
            while (dialogResult == DialogResult.Retry)
            {
                try
                {
                    using (FrmMain.ExcelWriter excelWriter = new FrmMain.ExcelWriter(fileName))
                    {
                        excelWriter.WriteStartDocument();
                        excelWriter.WriteStartWorksheet("Sheet1");
                        excelWriter.WriteStartRow();
                        // Column captions default to the column names, so the Korean aliases in
                        // the export query become the header row.
                        foreach (DataColumn dataColumn in data.Columns)
                        {
                            excelWriter.WriteExcelUnstyledCell(dataColumn.Caption);
                        }
                        excelWriter.WriteEndRow();
                        foreach (DataRow dataRow in data.Rows)
                        {
                            excelWriter.WriteStartRow();
                            object[] itemArray = dataRow.ItemArray;
                            for (int i = 0; i < itemArray.Length; i++)
                            {
                                excelWriter.WriteExcelAutoStyledCell(itemArray[i]);
                            }
                            excelWriter.WriteEndRow();
                        }
                        excelWriter.WriteEndWorksheet();
                        excelWriter.WriteEndDocument();
                        // The writer is closed before the file is opened so that the content is
                        // completely written.
                        excelWriter.Close();
                        if (openAfter)
                        {
                            MessageBox.Show(fileName + " 파일이 생성되었습니다");
                        }
                        // The file is opened with its associated program whatever openAfter is.
                        // openAfter only controls the message box.
                        Process process = new Process();
                        process.StartInfo.FileName = fileName;
                        process.Start();
                        // This leaves the loop after a successful write.
                        dialogResult = DialogResult.Cancel;
                    }
                }
                catch (Exception ex)
                {
                    // Any failure, including one from opening the file, offers Retry, which
                    // rewrites the whole file from the start. Cancel ends the loop.
                    dialogResult = MessageBox.Show(ex.Message, "Excel Export", MessageBoxButtons.RetryCancel, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void button72_Click(object sender, EventArgs e)
        {
            this.panel27.Visible = false;
        }

        private void button61_Click(object sender, EventArgs e)
        {
            // The guard keeps the length passed to new string from going negative. Each click
            // removes the last character: "0101" becomes "010".
            if (this.s_text.Text.Length == 0)
            {
                return;
            }
            char[] chars = this.s_text.Text.ToCharArray();
            this.s_text.Text = new string(chars, 0, this.s_text.Text.Length - 1);
        }

        private void button73_Click(object sender, EventArgs e)
        {
            if (this.s_text.Text.Length > 0)
            {
                this.s_text.Text = "";
            }
        }
    }
}
