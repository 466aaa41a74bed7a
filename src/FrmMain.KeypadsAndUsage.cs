/*
 * Drives the main form's on-screen number pads and its customer lookup and usage-history screens.
 * Three keypad groups each append digits to a fixed text box through a shared helper that keeps
 * the caret at the end. The phone keypad instead routes digits by the v_lastfocus1 field, which
 * the phone boxes' click handlers set before showing their panel. The customer search fills
 * dataGridView9 with j_-aliased columns, and dataGridView9_CellClick reads them back by name to
 * fill the order fields. The refresh button runs the query for whichever history grid is visible;
 * each query rebuilds its grid, then sums its cells into four shared total boxes whose labels it
 * rewrites.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Security.Permissions;


namespace CUSTPOS
{   
	public partial class FrmMain: System.Windows.Forms.Form
    {
       /// <summary>
       /// Clears the main keypad's text box; the length check skips the assignment, and so any
       /// TextChanged event, when the box is already empty.
       /// </summary>
       private void button60_Click(object sender, EventArgs e)
        {
            if (s_text.Text.Length > 0)
            {
                s_text.Text = "";
            }
        }

        private void button65_Click(object sender, EventArgs e)
        {
            numberPress1('7');
        }
        /// <summary>
        /// Shared by the main keypad's digit buttons: appends one character to s_text, then puts
        /// the caret after it.
        /// </summary>
        private void numberPress1(char theNewCharacter)
        {
            s_text.Text = s_text.Text + theNewCharacter.ToString();

            // Assigning Text moves the caret back to the start, so SelectionStart is set to the
            // new length, the view is scrolled to it and focus is returned to the box, keeping
            // later key presses and typing at the end.
            s_text.SelectionStart = s_text.TextLength;
            s_text.ScrollToCaret();
            s_text.Focus();
        }

        private void button64_Click(object sender, EventArgs e)
        {
            numberPress1('8');
        }

        private void button63_Click(object sender, EventArgs e)
        {
            numberPress1('9');
        }

        private void button68_Click(object sender, EventArgs e)
        {
            numberPress1('4');
        }

        private void button67_Click(object sender, EventArgs e)
        {
            numberPress1('5');
        }

        private void button66_Click(object sender, EventArgs e)
        {
            numberPress1('6');
        }

        private void button71_Click(object sender, EventArgs e)
        {
            numberPress1('1');
        }

        private void button70_Click(object sender, EventArgs e)
        {
            numberPress1('2');
        }

        private void button69_Click(object sender, EventArgs e)
        {
            numberPress1('3');
        }

        private void button62_Click(object sender, EventArgs e)
        {
            numberPress1('0');
        }

        /// <summary>
        /// The double-zero key calls the helper twice, so "12" becomes "1200".
        /// </summary>
        private void button55_Click(object sender, EventArgs e)
        {
            numberPress1('0');
            numberPress1('0');
        }

        /// <summary>
        /// Opens the keypad panel27 on a click, unless checkBox11 is checked.
        /// </summary>
        private void s_text_Click(object sender, EventArgs e)
        {
            if (!checkBox11.Checked)
            {
                panel27.Visible = true;
            }
        }

        /// <summary>
        /// Marks the telephone box as the phone keypad's target before showing panel28, so
        /// numberPress2, backspace and the single-box clear act on textBox11.
        /// </summary>
        private void textBox11_Click(object sender, EventArgs e)
        {
            v_lastfocus1 = ss_CUST_TELNO;
            panel28.Visible = true;

        }
        /// <summary>
        /// Appends a digit to whichever phone box v_lastfocus1 names: textBox12 for ss_CUST_HPNO,
        /// textBox11 for ss_CUST_TELNO. If it matches neither, the key does nothing. The target is
        /// fixed by the last box clicked, not by which control currently has focus.
        /// </summary>
        private void numberPress2(char theNewCharacter)
        {
            if (v_lastfocus1 == ss_CUST_HPNO)
            {
                textBox12.Text = textBox12.Text + theNewCharacter.ToString();

                textBox12.SelectionStart = textBox12.TextLength;
                textBox12.ScrollToCaret();
                textBox12.Focus();
            }

            if (v_lastfocus1 == ss_CUST_TELNO)
            {
                textBox11.Text = textBox11.Text + theNewCharacter.ToString();

                textBox11.SelectionStart = textBox11.TextLength;
                textBox11.ScrollToCaret();
                textBox11.Focus();
            }
        }
        /// <summary>
        /// Backspace for the phone keypad drops the last character of the targeted box only. The
        /// length guard keeps the Length - 1 count from reaching -1, which would throw; "0101"
        /// becomes "010".
        /// </summary>
        private void button47_Click(object sender, EventArgs e)
        {
            if (v_lastfocus1 == ss_CUST_HPNO && this.textBox12.Text.Length > 0)
            {
                char[] chars = this.textBox12.Text.ToCharArray();
                this.textBox12.Text = new string(chars, 0, this.textBox12.Text.Length - 1);
            }

            if (v_lastfocus1 == ss_CUST_TELNO && this.textBox11.Text.Length > 0)
            {
                char[] chars = this.textBox11.Text.ToCharArray();
                this.textBox11.Text = new string(chars, 0, this.textBox11.Text.Length - 1);
            }

        }
        /// <summary>
        /// Clears only the box that v_lastfocus1 points at, leaving the other phone number in
        /// place.
        /// </summary>
        private void button74_Click(object sender, EventArgs e)
        {
            if (v_lastfocus1 == ss_CUST_HPNO)
            {
                if (this.textBox12.Text.Length > 0)
                {
                    this.textBox12.Text = "";
                }
            }

            if (v_lastfocus1 == ss_CUST_TELNO)
            {
                if (this.textBox11.Text.Length > 0)
                {
                    this.textBox11.Text = "";
                }
            }

        }

        /// <summary>
        /// Clears both phone boxes regardless of which one is targeted.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            if (this.textBox12.Text.Length > 0)
            {
                this.textBox12.Text = "";
            }
            if (this.textBox11.Text.Length > 0)
            {
                this.textBox11.Text = "";
            }
        }

        private void button51_Click(object sender, EventArgs e)
        {
            numberPress2('7');
        }

        private void button50_Click(object sender, EventArgs e)
        {
            numberPress2('8');
        }

        private void button49_Click(object sender, EventArgs e)
        {
            numberPress2('9');
        }

        private void button54_Click(object sender, EventArgs e)
        {
            numberPress2('4');
        }

        private void button53_Click(object sender, EventArgs e)
        {
            numberPress2('5');
        }

        private void button52_Click(object sender, EventArgs e)
        {
            numberPress2('6');
        }

        private void button58_Click(object sender, EventArgs e)
        {
            numberPress2('1');
        }

        private void button57_Click(object sender, EventArgs e)
        {
            numberPress2('2');
        }

        private void button56_Click(object sender, EventArgs e)
        {
            numberPress2('3');
        }

        private void button48_Click(object sender, EventArgs e)
        {
            numberPress2('0');
        }

        /// <summary>
        /// Double-zero key for the phone keypad. Each call re-checks v_lastfocus1, so both zeros
        /// land in the same box.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            numberPress2('0');
            numberPress2('0');
        }

        private void button59_Click(object sender, EventArgs e)
        {
            panel28.Visible = false;
        }

        /// <summary>
        /// The mobile box only takes the keypad while checkBox11 is unchecked; when it is checked,
        /// neither the target nor the panel changes.
        /// </summary>
        private void textBox12_Click(object sender, EventArgs e)
        {
            if (!checkBox11.Checked)
            {
                v_lastfocus1 = ss_CUST_HPNO;
                panel28.Visible = true;
            }
        }

        /// <summary>
        /// Backspace for the search box; the early return keeps an empty box from reaching Length -
        /// 1 = -1.
        /// </summary>
        private void button78_Click(object sender, EventArgs e)
        {
            if (this.textBox8.Text.Length == 0) { return; }
            char[] chars = this.textBox8.Text.ToCharArray();
            this.textBox8.Text = new string(chars, 0, this.textBox8.Text.Length - 1);
        }

        /// <summary>
        /// This handler and button77_Click both clear the search box in the same way.
        /// </summary>
        private void button90_Click(object sender, EventArgs e)
        {
            if (this.textBox8.Text.Length > 0)
            {
                this.textBox8.Text = "";
            }
        }

        private void button77_Click(object sender, EventArgs e)
        {
            if (this.textBox8.Text.Length > 0)
            {
                this.textBox8.Text = "";
            }
        }

        /// <summary>
        /// Same append-and-move-caret step as numberPress1, aimed at the search box textBox8.
        /// </summary>
        private void numberPress3(char theNewCharacter)
        {
            textBox8.Text = textBox8.Text + theNewCharacter.ToString();

            textBox8.SelectionStart = textBox8.TextLength;
            textBox8.ScrollToCaret();
            textBox8.Focus();

        }
        private void button82_Click(object sender, EventArgs e)
        {
            numberPress3('7');
        }

        private void button81_Click(object sender, EventArgs e)
        {
            numberPress3('8');
        }

        private void button80_Click(object sender, EventArgs e)
        {
            numberPress3('9');
        }

        private void button85_Click(object sender, EventArgs e)
        {
            numberPress3('4');
        }

        private void button84_Click(object sender, EventArgs e)
        {
            numberPress3('5');
        }

        private void button83_Click(object sender, EventArgs e)
        {
            numberPress3('6');
        }

        private void button88_Click(object sender, EventArgs e)
        {
            numberPress3('1');
        }

        private void button87_Click(object sender, EventArgs e)
        {
            numberPress3('2');
        }

        private void button86_Click(object sender, EventArgs e)
        {
            numberPress3('3');
        }

        private void button79_Click(object sender, EventArgs e)
        {
            numberPress3('0');
        }

        private void button76_Click(object sender, EventArgs e)
        {
            numberPress3('0');
            numberPress3('0');
        }

        /// <summary>
        /// Hides the search keypad; textBox8_Click shows it again.
        /// </summary>
        private void button89_Click(object sender, EventArgs e)
        {
            panel31.Visible = false;
        }

        /// <summary>
        /// Opens the search keypad only while checkBox11 is unchecked.
        /// </summary>
        private void textBox8_Click(object sender, EventArgs e)
        {
            if (!checkBox11.Checked)
            {
                panel31.Visible = true;
            }
        }



        /// <summary>
        /// Searches the customers of the current v_SEQ and binds up to 30 of them to dataGridView9.
        /// The inner join to N_ORDER drops customers with no order. Grouping by every customer
        /// column gives one row per customer carrying its highest order f_seq, so customers with
        /// the newest orders come first. The j_ aliases are the cell names dataGridView9_CellClick
        /// reads, so renaming one here breaks that handler.
        /// </summary>
        private void button75_Click(object sender, EventArgs e)
        {
            DBCONN db = new DBCONN();
            db.Open();

            string fQuery = " select  top 30 a.seq as j_SEQ1,[dbo].[FN_HANDPH](a.f_cust_hpno) as j_hpno,a.f_cust_compnm as j_custnm,a.f_cust_addr as j_addr1,";
            fQuery = fQuery + " a.F_CUST_BLD as j_CUST_BLD2,a.F_BUNGI as j_BUNGI2, a.F_CUST_DONGHO as j_CUST_DONGHO2 ,a.F_CUST_ADDRDONG as j_CUST_ADDRDONG3, ";
            fQuery = fQuery + " a.F_CUST_ADDRDONGNM as j_CUST_ADDRDONGNM3,F_SIGUN as j_SIGUN,a.F_GBN as j_GBN1,max(b.f_seq)  as bf_seq ";
            fQuery = fQuery + " from N_CUSTOMER_CUST a with(nolock)  ";
            fQuery = fQuery + " join N_ORDER b with(nolock) on a.seq = b.f_customer_seq2 ";
            fQuery = fQuery + " where a.f_seq = '" + v_SEQ + "'";
            if (textBox8.Text != "")
            {
                // Optional substring filter on the phone column: dashes are removed and single
                // quotes doubled, so "010-12" yields like '%01012%'. An empty box leaves every
                // entry of the customer eligible.
                fQuery = fQuery + " and a.f_cust_hpno like '%" + textBox8.Text.Replace("-", "").Replace("'", "''") + "%'";
            }
            fQuery = fQuery + " group by a.seq ,a.f_cust_hpno ,a.f_cust_compnm ,a.f_cust_addr , a.F_CUST_BLD ,a.F_BUNGI ,  ";
            fQuery = fQuery + " a.F_CUST_DONGHO  ,a.F_CUST_ADDRDONG ,  a.F_CUST_ADDRDONGNM ,F_SIGUN ,a.F_GBN ";
            fQuery = fQuery + " order by max(b.f_seq) desc ";
            // Tables[0] is bound directly, so the grid holds at most the 30 rows returned.
            DataSet ds = db.GetDataSet(fQuery);

            dataGridView9.DataSource = ds.Tables[0];

            db.Close();
        }

        /// <summary>
        /// Loads the clicked customer into the order fields. Everything is read from CurrentRow,
        /// not from e, so the row used is the one holding the current cell.
        /// </summary>
        private void dataGridView9_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // An empty grid has no CurrentRow, so the handler stops before dereferencing it.
            if (dataGridView9.Rows.Count == 0) { return; }


            string v_GBN = null;
            // Called before any field below is filled, so whatever it writes to those fields is
            // overwritten by the row's values.
            button2_Click(null, null);
            // A j_GBN1 value of "O" selects radioButton3; any other value, an empty one included,
            // selects radioButton2. The choice is made before dataview1 and
            // dataGridView2_CellClick run, so both run with it already set.
            v_GBN = dataGridView9.CurrentRow.Cells["j_GBN1"].Value.ToString();
            if (v_GBN == "O")
            {
                radioButton3.Checked = true;
                radioButton2.Checked = false;
            }
            else
            {
                radioButton3.Checked = false;
                radioButton2.Checked = true;
            }

            dataview1();

            dataGridView2_CellClick(null, null);

            T_SEQ.Text = "";
            string	v_SEQ1		;
            string 	v_HPNO1		;
            string	v_CUSTNM1	;
            string  v_ADDR1   	;                
            string  v_CUST_BLD2   	;
            string 	v_BUNGI2	;
            string  v_CUST_DONGHO2	;
            string  v_CUST_ADDRDONG3	;
            string  v_CUST_ADDRDONGNM3	;
            string  v_CUST_SIGUN	;

            // Value.ToString() turns a DBNull cell into an empty string, so a missing column value
            // clears its field instead of failing.
            v_SEQ1 =dataGridView9.CurrentRow.Cells["j_SEQ1"].Value.ToString();
            v_HPNO1 = dataGridView9.CurrentRow.Cells["j_hpno"].Value.ToString();
            v_CUSTNM1 = dataGridView9.CurrentRow.Cells["j_custnm"].Value.ToString();
            v_ADDR1 = dataGridView9.CurrentRow.Cells["j_addr1"].Value.ToString();
            v_CUST_BLD2 = dataGridView9.CurrentRow.Cells["j_CUST_BLD2"].Value.ToString();
            v_BUNGI2 = dataGridView9.CurrentRow.Cells["j_BUNGI2"].Value.ToString();
            v_CUST_DONGHO2 = dataGridView9.CurrentRow.Cells["j_CUST_DONGHO2"].Value.ToString();
            v_CUST_ADDRDONG3 = dataGridView9.CurrentRow.Cells["j_CUST_ADDRDONG3"].Value.ToString();
            v_CUST_ADDRDONGNM3 = dataGridView9.CurrentRow.Cells["j_CUST_ADDRDONGNM3"].Value.ToString();
            v_CUST_SIGUN = dataGridView9.CurrentRow.Cells["j_SIGUN"].Value.ToString();


            T_CUST_HPNO.Text = v_HPNO1;
            T_CUST_BLD.Text = v_CUST_BLD2;
            T_BUNGI.Text = v_BUNGI2;
            T_CUST_ADDRDONGNM.Text = v_CUST_ADDRDONGNM3;
            T_CUST_ADDRDONG.Text = v_CUST_ADDRDONG3;
            // T_ADDR takes the j_SIGUN column, while j_addr1 goes to textBox6.
            T_ADDR.Text = v_CUST_SIGUN;
            T_CUSTOMER_SEQ.Text = v_SEQ1;
            // The search box is overwritten with the phone number as formatted by the query's
            // FN_HANDPH call, so a following search filters on that value.
            textBox8.Text = v_HPNO1;
            textBox6.Text = v_ADDR1;
            T_CUST_DONGHO.Text =v_CUST_DONGHO2;
            T_GBN.Text = v_GBN;
        }

        private void button91_Click(object sender, EventArgs e)
        {
            textBox8.Text = "";
        }

        private void button92_Click(object sender, EventArgs e)
        {
            textBox12.Text = "";
        }

        /// <summary>
        /// Refreshes every history grid that is visible. Each query rewrites the same four labels
        /// and total boxes, so if more than one grid were visible, the last one run would set them.
        /// </summary>
        private void button94_Click(object sender, EventArgs e)
        {
            if (dataGridView10.Visible == true) { amtinq1(); }
            if (dataGridView11.Visible == true) { amtinq2(); }
            if (dataGridView14.Visible == true) { amtinq3(); }
            if (dataGridView15.Visible == true) { amtinq4(); }

        }

        /// <summary>
        /// Builds a dated ledger for customer v_SEQ between T_REGDTEKB and T_REGDTEKB1 and fills
        /// dataGridView10, with a running balance in the addamt1 column.
        /// </summary>
        private void amtinq1()  //이용내역 사용, 충전 ,적립금
        {
            // Relabels and shows the shared total boxes for this view and resets them to "0". That
            // value stays on screen when the query returns no rows.
            label50.Text = "배달비";
            label49.Text = "입금";
            label48.Text = "출금";
            label47.Text = "적립금";

            textBox14.Visible = true;
            textBox15.Visible = true;
            textBox10.Visible = true;

            textBox14.Text = "0";
            textBox15.Text = "0";
            textBox10.Text = "0";
            textBox13.Text = "0";

            DBCONN db = new DBCONN();
            db.Open();

            // The outer select gives every column a 1 or _1 suffix for the grid. The inner union
            // all has five branches tagged gbn 5 down to 1, and each branch must list the same
            // columns in the same order.
            string fQuery = " select a.gbn as gbn1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as f_bran_nm1,a.f_order_dte as f_order_dte1,a.f_dte as f_dte1,a.f_cust_compnm as f_cust_compnm1   ";
            fQuery += " ,a.f_cust_prs as f_cust_prs1,a.f_cust_addr1 as f_cust_addrdongnm1,a.f_cust_addr2 as f_cust_addrdongnm2,a.F_KISA_FEE as F_KISA_FEE1,a.f_order_rate as f_order_rate1    ";
            fQuery += " ,a.inamt as inamt1,a.outamt as outamt1,a.F_ORDER_TFEE as F_ORDER_TFEE1,a.addamt as addamt1,a.F_ETC4 as F_ETC4_1  ,a.F_ETC2 as F_ETC2_1,a.F_ETC1 as F_ETC1_1 ";
            fQuery += " ,a.f_kisanm,a.bigo as bigo1,a.F_BRAN_CDNM as F_BRAN_CDNM1,a.K_BRAN_CDNM as K_BRAN_CDNM1,a.F_ORDER_GBN as F_ORDER_GBN1,a.kisaseq    ";
            fQuery += " from     ";
            // gbn 5 is the opening balance row from n_customer_acc; it takes F_BRAN_AMT as addamt
            // and has no in or out amount.
            fQuery += " (select 5 as gbn,    b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,convert(datetime,dateadd(hour,29,[dbo].[FN_CONDTE](a.F_CAC_DTE)))  as f_order_dte     ";
            fQuery += " ,''  as f_dte    ,'' as f_cust_compnm    ,'' as f_cust_prs    ,'' as f_cust_addr1    ,'전일적립금' as f_cust_addr2    ,'0' as F_KISA_FEE    ,'0' as f_order_rate     ";
            fQuery += " ,'0' as inamt    ,'0' as  outamt    ,'0' as F_ORDER_TFEE    ,a.F_BRAN_AMT as addamt    ,'' as   F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            fQuery += " ,'' as bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            fQuery += " from n_customer_acc a with(nolock)     ";
            fQuery += " join n_customer b with(nolock)  on a.f_seq = b.f_seq     ";
            // Only this branch shifts both range ends back one day, so a range starting on the
            // 10th reads the balance dated the 9th.
            fQuery = fQuery + " where  a.F_CAC_DTE between dateadd(dd,-1, '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') and dateadd(dd,-1, '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "')   ";
            fQuery = fQuery + " and a.f_seq = '" + v_SEQ + "'";
            fQuery += " union all    ";
            // gbn 4 covers orders in n_order1 with f_gbn 'Y'; the total fee counts as outamt only
            // when R_SALE_METHOD is '1', else 0.
            fQuery += " select 4 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte  ";
            fQuery += " ,c.f_cust_compnm as f_cust_compnm    ,c.f_cust_prs as f_cust_prs    ,c.f_cust_addrdongnm1 as f_cust_addr1    ,c.f_cust_addr2 as f_cust_addr2     ";
            fQuery += " ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE    ,isnull(c.f_order_rate,0) as f_order_rate    ,0  as inamt    ,case when a.R_SALE_METHOD = '1'  then a.F_ORDER_TFEE else 0 end as  outamt    ,c.F_ORDER_TFEE    ,0 as addamt     ";
            fQuery += " ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4    ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2    ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1     ";
            fQuery += " ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm    ,'배달대행비'+' ('+[dbo].[FN_CONDTE](c.f_order_dte)+')' as  bigo    ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM     ";
            fQuery += " ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM    ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN    ,d.f_seq as  kisaseq     ";
            fQuery += " from n_order1 a with(nolock)     ";
            fQuery += " join n_order c with(nolock)  on c.f_seq = a.f_seq ";
            fQuery = fQuery + " join n_customer b with(nolock)  on c.f_customer_seq = b.f_seq   and c.f_customer_seq = '" + v_SEQ + "'   ";
            fQuery += " join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq     ";
            fQuery = fQuery + " where  a.f_order_dte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'  and c.f_status = '16' and a.f_gbn = 'Y'   ";
            // Each branch after gbn 5 also keeps only rows whose f_reg_dte is more than five hours
            // past the start date.
            fQuery = fQuery + "  and a.f_reg_dte > dateadd(hh,5,'" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') ";
            fQuery += " union all    ";
            // gbn 3 mirrors gbn 4 for rows with f_gbn 'C' but puts the same fee in inamt, so it
            // adds back to the balance.
            fQuery += " select 3 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte ";
            fQuery += " ,c.f_cust_compnm as f_cust_compnm    ,c.f_cust_prs as f_cust_prs    ,c.f_cust_addrdongnm1 as f_cust_addr1    ,c.f_cust_addr2 as f_cust_addr2     ";
            fQuery += " ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE    ,isnull(c.f_order_rate,0) as f_order_rate    ,case when a.R_SALE_METHOD = '1'  then a.F_ORDER_TFEE else 0 end  as inamt    ,0 as  outamt    ,c.F_ORDER_TFEE    ,0 as addamt     ";
            fQuery += " ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4    ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2    ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1     ";
            fQuery += " ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm    ,'배달대행비 취소'+' ('+[dbo].[FN_CONDTE](c.f_order_dte)+')' as  bigo    ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM     ";
            fQuery += " ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM    ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN    ,d.f_seq as  kisaseq     ";
            fQuery += " from n_order1 a with(nolock)     ";
            fQuery += " join n_order c with(nolock)  on c.f_seq = a.f_seq ";
            fQuery = fQuery + " join n_customer b with(nolock)  on c.f_customer_seq = b.f_seq   and c.f_customer_seq = '" + v_SEQ + "'   ";
            fQuery += " join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq     ";
            fQuery = fQuery + " where  a.f_order_dte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'  and c.f_status = '16' and a.f_gbn = 'C'   ";
            fQuery = fQuery + "  and a.f_reg_dte > dateadd(hh,5,'" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') ";
            fQuery += " union all    ";
            // gbn 2 takes allowance entries with F_GBN '2' and splits them by sign.
            fQuery += " select 2 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,''  as f_dte    ,'' as f_cust_compnm     ";
            fQuery += " ,'' as f_cust_prs    ,'' as f_cust_addr1    ,'' as f_cust_addr2    ,'0' as F_KISA_FEE    ,'0' as f_order_rate  ";
            // A positive f_amt goes to inamt and a negative one to outamt as its absolute value,
            // so 5000 gives in 5000 and -2000 gives out 2000.
            fQuery += " ,case when a.f_amt > 0 then a.f_amt else 0 end    as inamt  ";
            fQuery += " ,case when a.f_amt > 0 then 0 else a.f_amt*-1 end as outamt     ";
            fQuery += " ,'0' as F_ORDER_TFEE    ,0 as addamt    ,'' as   F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            fQuery += " ,a.F_BIGO + ' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            fQuery = fQuery + " from N_ALLOWANCE a with(nolock)    join n_customer b with(nolock)  on a.f_seq = b.f_seq    where  a.f_regdte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.f_seq = '" + v_SEQ + "' and a.F_GBN='2'    ";
            fQuery = fQuery + "  and a.f_reg_dte > dateadd(hh,5,'" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') ";
            fQuery += " union all    ";
            // gbn 1 takes N_BRAN_AMTHIS rows marked f_etc4 'x' and charges F_ORDER_RATE as outamt.
            // The date test converts f_reg_dte to yyyyMMdd text, so the whole end day is included.
            fQuery += " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](a.f_order_dte)   as f_dte     ";
            fQuery += " ,'' as f_cust_compnm    ,'' as f_cust_prs    ,'' as f_cust_addr1    ,''  as f_cust_addr2    ,'0' as F_KISA_FEE   ";
            fQuery += " ,a.F_ORDER_RATE as f_order_rate    ";
            fQuery += " ,0 as inamt     ";
            fQuery += " , a.F_ORDER_RATE  as outamt    ";
            fQuery += " ,'0' as F_ORDER_TFEE    ,0 as addamt    ,'' as F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            fQuery += " ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            fQuery += " from N_BRAN_AMTHIS a with(nolock)    join n_customer b with(nolock)  on a.o_seq = b.f_seq     ";
            fQuery = fQuery + " where  convert(varchar,a.f_reg_dte,112)  between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.f_etc4 = 'x' and b.f_seq = '" + v_SEQ + "'  and a.f_reg_dte > dateadd(hh,5,'" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "') ) a";
            // Rows sort by company, then by time. On equal times the higher gbn comes first, so
            // the balance row precedes entries with the same timestamp.
            fQuery += " order by a.F_BRAN_COMPNM asc,a.f_order_dte asc ,a.gbn desc  ";

            DataSet ds = db.GetDataSet(fQuery);

            dataGridView10.DataSource = ds.Tables[0];

            double v_KISA_FEE = 0;
            double v_SALE_INAMT = 0;
            double v_SALE_OUTAMT = 0;
            double v_ADD_AMT = 0;
            double v_ADDAMT_F = 0;

            if (ds.Tables[0].Rows.Count > 0)
            {
                // Grid row i and table row i are read together, which relies on the grid still
                // being in the table's order right after binding.
                for (int i = 0; i < dataGridView10.Rows.Count; i++)
                {
                    v_KISA_FEE += Convert.ToDouble(dataGridView10.Rows[i].Cells["F_KISA_FEE1"].Value.ToString()); //배달비
                    v_SALE_INAMT += Convert.ToDouble(dataGridView10.Rows[i].Cells["inamt1"].Value.ToString()); //입금
                    v_SALE_OUTAMT += Convert.ToDouble(dataGridView10.Rows[i].Cells["outamt1"].Value.ToString()); //출금
                    v_ADD_AMT += Convert.ToDouble(dataGridView10.Rows[i].Cells["addamt1"].Value.ToString()); //적립금 

                    // A gbn 5 row is shaded and restarts the balance from its own amount.
                    if (ds.Tables[0].Rows[i]["gbn1"].ToString() == "5")
                    {
                        for (int j = 0; j < dataGridView10.ColumnCount; j++)
                        {
                            dataGridView10[j, i].Style.BackColor = Color.LemonChiffon;
                        }
                        v_ADDAMT_F = Convert.ToDouble(dataGridView10.Rows[i].Cells["addamt1"].Value.ToString());
                    }
                    else
                    {
                        // Every other row applies its out amount, then its in amount. Starting
                        // from 10000, a gbn 4 row with out 3000 leaves 7000, and a gbn 2 row with
                        // in 5000 then gives 12000; each result is written into that row's addamt1
                        // cell.
                        v_ADDAMT_F -= Convert.ToDouble(dataGridView10.Rows[i].Cells["outamt1"].Value.ToString());
                        v_ADDAMT_F += Convert.ToDouble(dataGridView10.Rows[i].Cells["inamt1"].Value.ToString());

                        dataGridView10.Rows[i].Cells["addamt1"].Value = v_ADDAMT_F.ToString();
                    }
                }

                // The #,##0 format keeps a zero visible as "0" and groups thousands, so 1234567
                // shows as "1,234,567".
                textBox14.Text = string.Format("{0:#,##0}", v_KISA_FEE);
                textBox15.Text = string.Format("{0:#,##0}", v_SALE_INAMT);
                textBox10.Text = string.Format("{0:#,##0}", v_SALE_OUTAMT);
                // textBox13 shows the balance after the last row, not the sum of the addamt1
                // column.
                textBox13.Text = string.Format("{0:#,##0}", v_ADDAMT_F);
            }
            db.Close();
        }


        /// <summary>
        /// Lists positive allowance entries with f_delvgbn 'Y' for v_SEQ in the date range into
        /// dataGridView11, then totals the i_amt, i_vat, i_fee and i_ramt columns.
        /// </summary>
        private void amtinq2()  //이용내역 세금계산서
        {
            label50.Text = "입금액";
            label49.Text = "부가세";
            label48.Text = "수수료";
            label47.Text = "실입금액";

            textBox14.Visible = true;
            textBox15.Visible = true;
            textBox10.Visible = true;

            textBox14.Text = "0";
            textBox15.Text = "0";
            textBox10.Text = "0";
            textBox13.Text = "0";

            DBCONN db = new DBCONN();
            db.Open();

            string fQuery = " select [dbo].[FN_CONDTE](a.f_regdte)  as i_regdte         ";
            fQuery += " ,a.f_amt   as i_amt  ";
            // isnull turns missing F_VAT, F_FEE and F_SAMT values into 0, so the sums below meet
            // no empty cells. f_amt is not wrapped, but the f_amt > 0 filter already excludes
            // nulls.
            fQuery += " ,isnull(a.F_VAT,0)  as i_vat  ";
            fQuery += " ,isnull(a.F_FEE,0) as i_fee     ";
            fQuery += " ,isnull(a.F_SAMT,0) as i_ramt     ";
            fQuery += " ,a.f_reg_dte as   i_reg_dte ,a.f_bigo as i_bigo  ";
            fQuery += " from N_ALLOWANCE a with(nolock)    join n_customer b with(nolock)  on a.f_seq = b.f_seq   ";
            // Both picker values are formatted as yyyyMMdd, so only their date part affects the
            // range.
            fQuery = fQuery + " where  a.f_regdte between  '" + T_REGDTEKB.Value.ToString("yyyyMMdd") + "' and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.f_seq = '" + v_SEQ + "' and a.f_amt > 0 and a.f_delvgbn='Y' ";


            double v_IAMT = 0;
            double v_IVAT = 0;
            double v_IFEE = 0;
            double v_IRAMT = 0;

            DataSet ds = db.GetDataSet(fQuery);

            dataGridView11.DataSource = ds.Tables[0];

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView11.Rows.Count; i++)
                {
                    v_IAMT += Convert.ToDouble(dataGridView11.Rows[i].Cells["i_amt"].Value.ToString()); //입금액
                    v_IVAT += Convert.ToDouble(dataGridView11.Rows[i].Cells["i_vat"].Value.ToString()); //부가세
                    v_IFEE += Convert.ToDouble(dataGridView11.Rows[i].Cells["i_fee"].Value.ToString()); //수수료
                    v_IRAMT += Convert.ToDouble(dataGridView11.Rows[i].Cells["i_ramt"].Value.ToString()); //실입금액
                }

                // Unlike amtinq1, the #,### format renders zero as an empty string, so a column
                // totalling 0 shows blank while 1500 shows as "1,500". With no rows, the boxes
                // keep the "0" set above.
                textBox14.Text = string.Format("{0:#,###}", v_IAMT);
                textBox15.Text = string.Format("{0:#,###}", v_IVAT);
                textBox10.Text = string.Format("{0:#,###}", v_IFEE);
                textBox13.Text = string.Format("{0:#,###}", v_IRAMT);
            }


            db.Close();
        }

        /// <summary>
        /// Returns the number of days in the month, or -1 when the year is below 1 or the month is
        /// outside 1 to 12.
        /// </summary>
        public static int GetLastDayOfMonth(int nYear, int nMonth)
        {
            int nLastDay = -1;
            try
            {
                if ((nYear >= 1) && (1 <= nMonth & nMonth <= 12))
                {
                    // Takes the first of the month, adds a month and steps back a day. For 2024
                    // and 2 this goes to 1 March and back to 29 February, giving 29.
                    DateTime dtLastDay = new DateTime(nYear, nMonth, 1);
                    dtLastDay = dtLastDay.AddMonths(1);
                    dtLastDay = dtLastDay.AddDays(-1);
                    nLastDay = dtLastDay.Day;
                }
            }
            catch (Exception e)
            {
                // December of year 9999 has no following month, so AddMonths throws. The exception
                // is caught and discarded, leaving the -1 result.
                e.ToString();
            }

            return nLastDay;
        }
    }
}
