/*
 * Fills and drives the main form: an on-screen keypad writes into whichever of six text boxes was
 * last tapped, checkBox1 acts as select-all for checkBox2, 3, 4 and 10, and the Shown handler
 * copies the stored v_ customer values into the screen before loading area lists, menu groups and
 * popup messages. The messages come from one union query over n_kongi, n_custkongir and
 * N_KISASTORE_KONGI; each qualifying row opens a FrmKongi1 window and is then written back so the
 * same query skips it next time. Picking a row in dataGridView2 copies its address and coordinates
 * into the order fields and refills dataGridView4 with matching rows from data_dong1 or
 * data_dong2. The shared field v_lastfocus links the click handlers to numberPress, and dataview1
 * does nothing until count has been raised above zero.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using System.Linq;

using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Management;
using System.Security.Permissions;

namespace CUSTPOS
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Appends one keypad character to the text box whose s_ key equals v_lastfocus, which the
        /// T_*_Click handlers below set. Each test is a separate if, so every key that matches gets
        /// the character, and when v_lastfocus matches none of the six keys nothing is written.
        /// Focus is given back to the box at the end because it may have moved to whatever control
        /// sent the character.
        /// </summary>
        private void numberPress(char theNewCharacter)
        {
            if (v_lastfocus == s_CUST_DONGHO)
            {
                T_CUST_DONGHO.Text += theNewCharacter;
                // Assigning Text replaces the whole string and moves the caret back to the start,
                // so SelectionStart and ScrollToCaret put it after the new character again.
                T_CUST_DONGHO.SelectionStart = T_CUST_DONGHO.TextLength;
                T_CUST_DONGHO.ScrollToCaret();
                T_CUST_DONGHO.Focus();
            }
            if (v_lastfocus == s_CUST_HPNO)
            {
                T_CUST_HPNO.Text += theNewCharacter;
                T_CUST_HPNO.SelectionStart = T_CUST_HPNO.TextLength;
                T_CUST_HPNO.ScrollToCaret();
                T_CUST_HPNO.Focus();
            }
            if (v_lastfocus == s_CUST_TELNO)
            {
                T_CUST_TELNO.Text += theNewCharacter;
                T_CUST_TELNO.SelectionStart = T_CUST_TELNO.TextLength;
                T_CUST_TELNO.ScrollToCaret();
                T_CUST_TELNO.Focus();
            }
            if (v_lastfocus == s_BUNGI)
            {
                T_BUNGI.Text += theNewCharacter;
                T_BUNGI.SelectionStart = T_BUNGI.TextLength;
                T_BUNGI.ScrollToCaret();
                T_BUNGI.Focus();
            }
            if (v_lastfocus == s_FOOD_AMT)
            {
                T_FOOD_AMT.Text += theNewCharacter;
                T_FOOD_AMT.SelectionStart = T_FOOD_AMT.TextLength;
                T_FOOD_AMT.ScrollToCaret();
                T_FOOD_AMT.Focus();
            }
            if (v_lastfocus == s_ORDER_DELVFEE)
            {
                T_ORDER_DELVFEE.Text += theNewCharacter;
                T_ORDER_DELVFEE.SelectionStart = T_ORDER_DELVFEE.TextLength;
                T_ORDER_DELVFEE.ScrollToCaret();
                T_ORDER_DELVFEE.Focus();
            }

        }

        //µ¿È£¼ö ÅÇ ¼±ÅÃ
        //µ¿È£¼ö Å¬¸¯ ¿©ºÎ Ã¼Å©
        private void T_CUST_DONGHO_Click(object sender, EventArgs e)
        {
            // While checkBox11 is checked, tapping this field neither makes it the keypad target
            // nor shows panel15, so numberPress keeps writing to the previous target.
            if (checkBox11.Checked == false)
            {
                v_lastfocus = s_CUST_DONGHO;
                this.panel15.Visible = true;
            }
        }

        //ÀüÈ­¹øÈ£ ÅÇ ¼±ÅÃ
        //ÀüÈ­¹øÈ£ Å¬¸¯ ¿©ºÎ Ã¼Å©
        private void T_CUST_HPNO_Click(object sender, EventArgs e)
        {
            // Same pattern: only with checkBox11 unchecked does this box become the keypad target
            // and panel15 appear.
            if (checkBox11.Checked == false)
            {
                v_lastfocus = s_CUST_HPNO;
                this.panel15.Visible = true;
            }
        }

        //ÀüÈ­¹øÈ£ ÅÇ ¼±ÅÃ
        //ÀüÈ­¹øÈ£ Å¬¸¯ ¿©ºÎ Ã¼Å©
        private void T_CUST_TELNO_Click(object sender, EventArgs e)
        {
            // Same rule as the other fields: checkBox11 must be unchecked for this box to take
            // keypad input.
            if (checkBox11.Checked == false)
            {
                v_lastfocus = s_CUST_TELNO;
                this.panel15.Visible = true;
            }
        }

        //ºÎ´ÙÄ£°÷¸ðÀÚ ÅÇ ¼±ÅÃ
        //ºÎ´ÙÄ£°÷¸ðÀÚ Å¬¸¯ ¿©ºÎ Ã¼Å©
        private void T_BUNGI_Click(object sender, EventArgs e)
        {
            // Makes T_BUNGI the keypad target when checkBox11 is unchecked.
            if (checkBox11.Checked == false)
            {
                v_lastfocus = s_BUNGI;
                this.panel15.Visible = true;
            }
        }

        //¾×¼ö(ÁÖ¹®) ÅÇ ¼±ÅÃ
        //½ÄÀ½·á(ÁÖ¹®¸ÞÀÎ) Å¬¸¯ ¿©ºÎ Ã¼Å©
        private void T_FOOD_AMT_Click(object sender, EventArgs e)
        {
            if (checkBox11.Checked == false)
            {
                // Makes T_FOOD_AMT the keypad target when checkBox11 is unchecked.
                v_lastfocus = s_FOOD_AMT;
                this.panel15.Visible = true;
            }
        }

        //¾×¼ö(ÁÖ¹®) ÅÇ ¼±ÅÃ
        //ÆÇ¸Å°¡(ÁÖ¹®) Å¬¸¯ ¿©ºÎ Ã¼Å©
        private void T_ORDER_DELVFEE_Click(object sender, EventArgs e)
        {
            if (checkBox11.Checked == false)
            {
                // Makes T_ORDER_DELVFEE the keypad target when checkBox11 is unchecked.
                v_lastfocus = s_ORDER_DELVFEE;
                this.panel15.Visible = true;
            }
        }

        /// <summary>
        /// Empty handler: closing the form runs no cleanup here.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        //¼ö½ÅÇ°¸ñ ÀüÃ¼¼±ÅÃ/¼±ÅÃÇØÁ¦
        private void checkBox1_Click(object sender, EventArgs e)
        {
            // Mirrors the master box onto checkBox2, 3, 4 and 10. Setting Checked in code raises
            // CheckedChanged but not Click, so these assignments do not re-enter the checkBox2 to
            // checkBox4 Click handlers.
            if (checkBox1.Checked == true)
            {
                checkBox2.Checked = true;
                checkBox3.Checked = true;
                checkBox4.Checked = true;
                checkBox10.Checked = true;
            }
            else
            {
                // Unchecking the master clears all four items, so one click on checkBox1 decides
                // every item's state.
                checkBox2.Checked = false;
                checkBox3.Checked = false;
                checkBox4.Checked = false;
                checkBox10.Checked = false;

            }
        }

        //¼ö½ÅÇ°¸ñ °³º°¼±ÅÃ 
        private void checkBox2_Click(object sender, EventArgs e)
        {
            // Checking an item leaves checkBox1 as it is, even when every item is now checked;
            // only unchecking an item clears the master box. Because the assignment to
            // checkBox1.Checked does not raise Click, checkBox1_Click does not run and the other
            // items keep their state.
            if (checkBox2.Checked == true)
            {

            }
            else
            {
                checkBox1.Checked = false;
            }
        }

        //¼ö½ÅÇ°¸ñ
        private void checkBox3_Click(object sender, EventArgs e)
        {
            if (checkBox3.Checked == true)
            {

            }
            else
            {
                // Same rule as checkBox2: unchecking this item clears only checkBox1.
                checkBox1.Checked = false;
            }
        }

        //¼ö½ÅÇ°¸ñ
        private void checkBox4_Click(object sender, EventArgs e)
        {
            if (checkBox4.Checked == true)
            {

            }
            else
            {
                // Same rule for checkBox4; checking it never re-checks checkBox1.
                checkBox1.Checked = false;
            }
        }

        /// <summary>
        /// Prepares the form when it is first shown: grid layout, customer fields copied from
        /// stored v_ values, radio and month selections from stored codes, today's date, then the
        /// data loads. The order near the end matters: count is raised before dataview1, which does
        /// nothing while count is not above zero, and dataview_kongi runs last.
        /// </summary>
        private void FrmMain_Shown(object sender, EventArgs e)
        {
            dataGridView2.ColumnHeadersVisible = false;
            dataGridView4.ColumnHeadersVisible = false;
            dataGridView3.ColumnHeadersVisible = false;
            dataGridView5.ColumnHeadersVisible = false;
            dataGridView13.ColumnHeadersVisible = false;


            // checkBox10 is not set here, unlike in checkBox1_Click, so it keeps its designer
            // state on first display.
            checkBox1.Checked = true;
            checkBox2.Checked = true;
            checkBox3.Checked = true;
            checkBox4.Checked = true;

            dataGridView6.Visible = true;// ¿ÀÆÇ½ÌÃ¢ ÀÌ½ÌÀÌ ¹Ù²ñ
            dataGridView9.Visible = true;

            dataGridView1.Dock = DockStyle.Fill;
            dataGridView7.Dock = DockStyle.Fill;

            //°í°´¼±ÅÃÈ­¸é
            txtemail.Text = v_CUST_EMAIL;
            // The customer screen fields are copied straight from the stored v_CUST_ values, with
            // no checks on their content.
            txtpwd.Text = v_CUST_PWD;
            txthpno.Text = v_CUST_HPNO;
            txtcompnm.Text = v_CUST_COMPNM;
            txtdept.Text = v_CUST_DEPT;
            txtname.Text = v_CUST_PRS;
            txttelno.Text = v_CUST_TELNO;
            f_dong2.Text = v_CUST_ADDRDONGNM;
            f_dongcd2.Text = v_CUST_ADDRDONG;
            f_postno2.Text = v_CUST_POSTNO;
            f_addr2.Text = v_CUST_ADDR;
            cbobank.Text = v_CUST_BANKCDNM;
            f_depno.Text = v_CUST_DEPNO;
            txtdepnm.Text = v_CUST_DEPNO_NAME;
            // Convert.ToInt32 followed by the #,### format groups thousands: 1234567 shows as
            // 1,234,567. A value of 0 shows as empty text, because # placeholders print no lone
            // zero.
            txtamt.Text = string.Format("{0:#,###}", Convert.ToInt32(v_cust_amt));

            // Codes "01" to "07" check R_TIME1 to R_TIME7; any other code checks none of them
            // here.
            if (v_R_TIME_STD == "01")
            {
                R_TIME1.Checked = true;
            }
            if (v_R_TIME_STD == "02")
            {
                R_TIME2.Checked = true;
            }
            if (v_R_TIME_STD == "03")
            {
                R_TIME3.Checked = true;
            }
            if (v_R_TIME_STD == "04")
            {
                R_TIME4.Checked = true;
            }
            if (v_R_TIME_STD == "05")
            {
                R_TIME5.Checked = true;
            }
            if (v_R_TIME_STD == "06")
            {
                R_TIME6.Checked = true;
            }
            if (v_R_TIME_STD == "07")
            {
                R_TIME7.Checked = true;
            }

            // v_R_DELV_YN "1" checks R_DELV1 and "2" checks R_DELV2; any other value checks
            // neither here.
            if (v_R_DELV_YN == "1")
            {
                R_DELV1.Checked = true;
            }
            if (v_R_DELV_YN == "2")
            {
                R_DELV2.Checked = true;
            }

            // The v_PAY_GBN codes are not consecutive: "1" maps to R_PAY1, "3" to R_PAY2 and "7"
            // to R_PAY3, and any other code checks none.
            if (v_PAY_GBN == "1")
            {
                R_PAY1.Checked = true;
            }
            if (v_PAY_GBN == "3")
            {
                R_PAY2.Checked = true;
            }
            if (v_PAY_GBN == "7")
            {
                R_PAY3.Checked = true;
            }

            textBox3.Text = v_CUST_SAUPNO;
            textBox4.Text = v_CUST_MOK;
            textBox5.Text = v_CUST_UPT;



            // Calls the timer handler directly with null arguments so its work runs once now
            // instead of waiting for the first tick; that handler therefore cannot rely on sender
            // or e.
            this.timer_Tick(null, null);

            dataGridView10.Dock = DockStyle.Fill;
            dataGridView11.Dock = DockStyle.Fill;
            dataGridView14.Dock = DockStyle.Fill;
            dataGridView15.Dock = DockStyle.Fill;

            // Raises dataGridView10 to the top of its siblings' z-order, so it is the grid seen
            // where Fill-docked siblings overlap.
            dataGridView10.BringToFront();


            // Maps the two-digit month v_mm to a zero-based index equal to the month minus one:
            // "07" selects index 6 in both s_month and s_month1. A value outside "01" to "12"
            // leaves both selections unchanged.
            switch (v_mm)
            {
                case "01":
                    {
                        s_month.SelectedIndex = 0;
                        s_month1.SelectedIndex = 0;
                        break;
                    }
                case "02":
                    {
                        s_month.SelectedIndex = 1;
                        s_month1.SelectedIndex = 1;
                        break;
                    }
                case "03":
                    {
                        s_month.SelectedIndex = 2;
                        s_month1.SelectedIndex = 2;
                        break;
                    }
                case "04":
                    {
                        s_month.SelectedIndex = 3;
                        s_month1.SelectedIndex = 3;
                        break;
                    }
                case "05":
                    {
                        s_month.SelectedIndex = 4;
                        s_month1.SelectedIndex = 4;
                        break;
                    }
                case "06":
                    {
                        s_month.SelectedIndex = 5;
                        s_month1.SelectedIndex = 5;
                        break;
                    }
                case "07":
                    {
                        s_month.SelectedIndex = 6;
                        s_month1.SelectedIndex = 6;
                        break;
                    }
                case "08":
                    {
                        s_month.SelectedIndex = 7;
                        s_month1.SelectedIndex = 7;
                        break;
                    }
                case "09":
                    {
                        s_month.SelectedIndex = 8;
                        s_month1.SelectedIndex = 8;
                        break;
                    }
                case "10":
                    {
                        s_month.SelectedIndex = 9;
                        s_month1.SelectedIndex = 9;
                        break;
                    }
                case "11":
                    {
                        s_month.SelectedIndex = 10;
                        s_month1.SelectedIndex = 10;
                        break;
                    }
                case "12":
                    {
                        s_month.SelectedIndex = 11;
                        s_month1.SelectedIndex = 11;
                        break;
                    }
            }
            DateTime oDate;
            oDate = System.DateTime.Now;

            // ToShortDateString follows the current culture, so the text format depends on the
            // machine's regional settings.
            T_REGDTE.Text = oDate.ToShortDateString();
            T_REGDTE1.Text = oDate.ToShortDateString();

            // This increment has to come before the dataview1 call, which returns without doing
            // anything while count is zero or below.
            count = count + 1;

            //¹è´Þ
            //¹è´Þ µ¿±¸Ã£±â Å¬¸¯
            dataview1();
            //µå¶óÀÌ¹ö ÇÁ·ÎÆÄÀÏ
            dataview2();
            //ÁÖ¹®Àü¼ÛÇ° °øÁö
            button40_Click(null, null);
            //°¡³ëÀû°øÁö
            button27_Click(null, null);
            // These loads run one after another on the UI thread, each finishing before the next
            // starts; dataview_kongi comes last, so its popup windows open after the other loads
            // have completed.
            inq_bottom();
            //°øÁø»çÇ×
            dataview_kongi();
        }

        //°øÁø»çÇ×
        private void dataview_kongi()
        {
            // Reads three kinds of rows for branch v_BRAN_CD and customer v_SEQ in one union
            // query, tagged by gbn: '1' for today's n_kongi rows with f_gbn 'C', '2' for
            // n_custkongir rows still at f_gbn '', and '3' for N_KISASTORE_KONGI rows still at
            // f_gbn 'K'. Each qualifying row opens its own FrmKongi1 window and is then written
            // back so the same query leaves it out next time.
            string sql = "";
            try
            {
                string v_kongi_seq = "";
                string v_s_seq = "";
                // Every branch of the union returns the same five columns in the same order,
                // f_seq, s_seq, f_title, f_bigo and gbn, as union all requires; the loop reads
                // them by these names.
                sql = " select a.f_seq,isnull(b.s_seq,'') as s_seq ,a.f_title,a.f_bigo, '1' as gbn";
                //±âº»°øÁö»çÇ×
                sql = sql + "  from n_kongi a with(nolock) ";
                // The left join keeps today's notices that this customer has not confirmed. s_seq
                // is a number, so isnull turns the missing value into 0 for those rows, and the
                // loop below only acts when s_seq is "0".
                sql = sql + "  left join n_kongi_confirm b with(nolock) on a.f_seq = b.f_seq and b.s_seq = '" + QuoteSqlValue(v_SEQ) + "' ";
                // convert(varchar, getdate(), 112) gives the server's current date as yyyymmdd, so
                // only rows whose f_regdte equals today in that form are read; rows from earlier
                // days never appear.
                sql = sql + "  where a.f_regdte = convert(varchar,getdate(),112) ";
                // A row with an empty or null f_kisahpno goes to every customer of the branch; a
                // row with a value reaches only the customer whose v_SEQ equals it.
                sql = sql + "  and a.f_gbn = 'C' and a.f_bran_cd = '" + QuoteSqlValue(v_BRAN_CD) + "' and (isnull(a.f_kisahpno,'') = '' or isnull(a.f_kisahpno,'') = '" + QuoteSqlValue(v_SEQ) + "') ";
                sql = sql + " union all ";
                //È¸»ç´äº¯»çÇ×
                sql = sql + " select a.f_seq,'' as s_seq ,'회사답변' as f_title,a.f_bigo, '2' as gbn";
                sql = sql + "  from n_custkongir a with(nolock) ";
                // f_gbn = '' picks rows not yet shown; the update in the loop sets them to 'Y'.
                sql = sql + "  where a.f_bran_cd = '" + QuoteSqlValue(v_BRAN_CD) + "' and a.f_custseq  = '" + QuoteSqlValue(v_SEQ) + "' and f_gbn = ''";
                sql = sql + " union all ";
                //±â»ç´äº¯»çÇ×
                sql = sql + " select a.f_seq,'' as s_seq ,'기사답변' as f_title,a.f_content as f_bigo, '3' as gbn";
                sql = sql + "  from N_KISASTORE_KONGI a with(nolock) ";
                // f_gbn 'K' picks rows not yet shown; the update in the loop sets them to 'E'.
                sql = sql + "  where a.f_bran_cd = '" + QuoteSqlValue(v_BRAN_CD) + "' and a.f_custseq  = '" + QuoteSqlValue(v_SEQ) + "' and f_gbn = 'K'";
                // One connection serves the read and every write-back in the loop, and is closed
                // once after the loop.
                DBCONN dbcon_kongi = new DBCONN();
                dbcon_kongi.Open();
                // GetDataSet fills all rows into memory before the loop starts, so the writes
                // below do not change the rows the loop still visits.
                DataSet dataset_kongi = dbcon_kongi.GetDataSet(sql);
                //¹è¼Û¿Ï·á
                if (dataset_kongi.Tables[0].Rows.Count > 0)
                {
                    // Rows are handled in the order the union returns them; each qualifying row
                    // opens a separate window, so several can be open together.
                    for (int i = 0; i < dataset_kongi.Tables[0].Rows.Count; i++)
                    {
                        v_kongi_seq = dataset_kongi.Tables[0].Rows[i]["f_seq"].ToString();
                        // f_seq identifies the row in its own source table, and each gbn's
                        // write-back uses it against that table.
                        v_s_seq = dataset_kongi.Tables[0].Rows[i]["s_seq"].ToString();
                        //±âº»°øÁö»çÇ×
                        if (dataset_kongi.Tables[0].Rows[i]["gbn"].ToString() == "1")
                        {
                            // A popup and its write-back happen only when s_seq equals "0".
                            // Branches 2 and 3 select '', which the union makes the number 0.
                            if (v_s_seq == "0")
                            {
                                FrmKongi1 frmkongi1 = new FrmKongi1();
                                frmkongi1.p_title = dataset_kongi.Tables[0].Rows[i]["f_title"].ToString();
                                frmkongi1.p_bigo = dataset_kongi.Tables[0].Rows[i]["f_bigo"].ToString();
                                // Show(this) opens the window modeless and owned by this form, so
                                // the loop goes on at once; the row is written back as soon as the
                                // window appears, whether or not the user has read it.
                                frmkongi1.Show(this);

                                // ¾÷µ¥ÀÌÆ®(dbcon)
                                sql = " insert into n_kongi_confirm (f_seq,s_seq) values";
                                // Inserting the pair of f_seq and v_SEQ into n_kongi_confirm lets
                                // the left join find b.s_seq for this row on the next run, so its
                                // s_seq is no longer "0" there and no window opens.
                                sql = sql + " ('" + QuoteSqlValue(v_kongi_seq) + "','" + QuoteSqlValue(v_SEQ) + "') ";
                                dbcon_kongi.ExecuteSQL(sql);
                            }
                        }
                        //È¸»ç´äº¯»çÇ×
                        if (dataset_kongi.Tables[0].Rows[i]["gbn"].ToString() == "2")
                        {
                            // Rows of this branch are already limited to f_gbn '' by the query, so
                            // each of them reaches the window and the update.
                            if (v_s_seq == "0")
                            {
                                FrmKongi1 frmkongi1 = new FrmKongi1();
                                frmkongi1.p_title = dataset_kongi.Tables[0].Rows[i]["f_title"].ToString();
                                frmkongi1.p_bigo = dataset_kongi.Tables[0].Rows[i]["f_bigo"].ToString();
                                frmkongi1.Show(this);

                                // ¾÷µ¥ÀÌÆ®(dbcon)
                                sql = " update n_custkongir set f_gbn = 'Y'";
                                // Setting f_gbn to 'Y' takes the row out of the f_gbn = '' filter,
                                // so it is shown once. The update matches on f_seq alone.
                                sql = sql + " where f_seq = '" + QuoteSqlValue(v_kongi_seq) + "'";
                                dbcon_kongi.ExecuteSQL(sql);
                            }
                        }
                        //±â»ç´äº¯»çÇ×
                        if (dataset_kongi.Tables[0].Rows[i]["gbn"].ToString() == "3")
                        {
                            if (v_s_seq == "0")
                            {
                                FrmKongi1 frmkongi1 = new FrmKongi1();
                                frmkongi1.p_title = dataset_kongi.Tables[0].Rows[i]["f_title"].ToString();
                                frmkongi1.p_bigo = dataset_kongi.Tables[0].Rows[i]["f_bigo"].ToString();
                                frmkongi1.Show(this);

                                // ¾÷µ¥ÀÌÆ®(dbcon)
                                sql = " update N_KISASTORE_KONGI set f_gbn = 'E'";
                                // Setting f_gbn to 'E' takes the row out of the f_gbn = 'K' filter
                                // in the same way, again matching on f_seq alone.
                                sql = sql + " where f_seq = '" + QuoteSqlValue(v_kongi_seq) + "'";
                                dbcon_kongi.ExecuteSQL(sql);
                            }
                        }


                    }
                }
                // Closed only after all write-backs, since each ExecuteSQL above runs on this
                // connection.
                dbcon_kongi.Close();




            }
            finally
            {
            }
        }

        //µå¶óÀÌ¹ö ÇÁ·ÎÆÄÀÏ ÇÔ¼ö
        private void dataview2()
        {
            // Loads the N_MENU_GROUP rows owned by customer v_SEQ, renaming f_seq to f_bun, and
            // binds the first table to dataGridView3; an empty result binds an empty table, which
            // clears the grid.
            try
            {
                DBCONN dbcon = new DBCONN();
                dbcon.Open();
                string sql = " select f_seq as f_bun,f_groupnm   ";
                sql = sql + " from N_MENU_GROUP with(nolock)";
                sql = sql + " where f_custseq = '" + QuoteSqlValue(v_SEQ) + "'";


                DataSet dataset = dbcon.GetDataSet(sql);
                dataGridView3.DataSource = dataset.Tables[0];
                dbcon.Close();
            }
            finally
            {
            }
        }

        //¹è´Þ
        //¹è´Þ °¡´É µ¿Á¤º¸ Ãëµæ ¹× ¹è´ÞÁö Ãëµæ
        private void dataview1()
        {
            // Does nothing while count is zero or below; FrmMain_Shown raises count before calling
            // this. radioButton3 chooses the source: datasetN_DELV_dong when checked, otherwise
            // datasetN_DELV_GU.
            if (count > 0)
            {
                try
                {
                    // Any exception while binding, for instance from a dataset that is still null,
                    // is swallowed, and the grid keeps its previous source.
                    if (radioButton3.Checked == true)
                    {
                        dataGridView2.DataSource = datasetN_DELV_dong.Tables[0];
                    }
                    else
                    {
                        dataGridView2.DataSource = datasetN_DELV_GU.Tables[0];
                    }
                }
                catch
                {

                }

                // Only when radioButton3 is checked and the grid has rows is the current row's
                // detail filled at once, through the click handler called with null arguments.
                if (radioButton3.Checked == true)
                {
                    if (dataGridView2.RowCount > 0)
                    {
                        dataGridView2_CellClick(null, null);
                    }
                }
                return;
            }

        }

        //¹è´Þ
        //¹è´Þ ±¸È­¸é¿¡¼­ ±½Àº±Û¾¾ Å¬¸¯¿¡ µû¸¥ ÀÌº¥Æ® ÇÔ¼ö
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores sender and e and works from dataGridView2.CurrentRow, which lets dataview1
            // call it with nulls. Copies the selected row into the order address fields,
            // recomputes T_ORDER_DISTANCE when all coordinates exist, then rebuilds dataGridView4
            // from the rows that share the selected code and ends by running dataGridView4's own
            // click handler.
            try
            {
                // An empty grid has no current row to read, so the handler stops here.
                if (dataGridView2.RowCount < 1) return;

                string v_f_buildingbun1, v_dong_name, v_dong_name1, v_dong_name2, f_addr_name;
                int v_row;
                string v_f_lat1;
                string v_f_lng1;

                // Rows.Clear runs first so dataGridView4 holds only the rows added below; the
                // f_dong_name1 column is still filled, but hidden.
                dataGridView4.Rows.Clear();
                dataGridView4.Columns["f_dong_name1"].Visible = false;

                v_f_buildingbun1 = dataGridView2.CurrentRow.Cells["f_buildingbun"].Value.ToString();
                v_dong_name = dataGridView2.CurrentRow.Cells["f_dong_name"].Value.ToString();//µ¿¸í
                v_dong_name1 = "";//ºôµù¸í
                v_dong_name2 = "";//¹üÀ§
                v_f_lat1 = dataGridView2.CurrentRow.Cells["f_lat1"].Value.ToString();
                v_f_lng1 = dataGridView2.CurrentRow.Cells["f_lng1"].Value.ToString();
                f_addr_name = dataGridView2.CurrentRow.Cells["f_addr_name"].Value.ToString();


                T_ADDR.Text = f_addr_name;
                T_CUST_ADDRDONGNM.Text = v_dong_name;//µ¿¸í
                // v_dong_name1 and v_dong_name2 are always empty here, so T_CUST_BLD, T_BUNGI and
                // T_CUST_DONGHO are cleared and detail from an earlier pick does not stay.
                T_CUST_BLD.Text = v_dong_name1;
                T_BUNGI.Text = v_dong_name2;
                T_CUST_DONGHO.Text = "";
                t_lat.Text = v_f_lat1;//°æµµ
                t_lng.Text = v_f_lng1;//À§µµ
                // T_CUST_ADDRDONG takes the f_buildingbun code, the same value the loops below
                // compare with f_buildingbun1 or f_addr_code_1.
                T_CUST_ADDRDONG.Text = v_f_buildingbun1;//¹ýÁ¤£×µ¿ÄÚµå

                //°æ¶§°Å¸®
                //ÃÖ±Ù ±¸È­¸é¿¡¼­ÀÇ °æµµº¸´Ù ÆÇ¸ÅÃ³ÀÇ °æµµ°¡ ÀÖ°í À§µµ°¡ ÀÖÀ»¶§¸¸ °Ëº°À» ÇÑ´Ù
                if (v_f_lat1 != "" && v_f_lat1 != "0" && v_f_lng1 != "" && v_f_lng1 != "0" && v_lat != "" && v_lat != "0" && v_lng != "" && v_lng != "0")
                {
                    T_ORDER_DISTANCE.Text = Convert.ToString(Distance(Convert.ToDouble(v_lat), Convert.ToDouble(v_lng), Convert.ToDouble(v_f_lat1), Convert.ToDouble(v_f_lng1)));
                }


                v_row = 0;
                // With radioButton3 checked, rows come from data_dong1: radioButton10 picks f_gbn
                // "1", otherwise "2", and v_R_FEE_YN picks the table, "4" Tables[0], "3"
                // Tables[1], any other value Tables[2]. Example: radioButton10 checked and
                // v_R_FEE_YN "3" copies the Tables[1] rows with f_gbn "1" and f_buildingbun1 equal
                // to the selected code.
                if (radioButton3.Checked == true)//µ¿·Î °Ë»öÁß
                {
                    if (radioButton10.Checked == true)//»óµÎ
                    {
                        if (v_R_FEE_YN == "4")
                        {
                            v_row = 0;
                            // dr1["f_gbn"] + "" turns DBNull into empty text, so a missing f_gbn
                            // just fails the match instead of throwing.
                            foreach (DataRow dr1 in data_dong1.Tables[0].Rows)
                            {
                                //Ãëµæ °ú
                                //Å°°ª°ú µ¿ÀÌ¸§ ºñ±³
                                if (dr1["f_gbn"] + "" == "1" && v_f_buildingbun1 == dr1["f_buildingbun1"].ToString())
                                {
                                    //À½½Ä¼ö½ÅÃ³°ö ´Ü°ÅÁö¿¡ Ãß°¡
                                    v_row = dataGridView4.Rows.Add();
                                    // Rows.Add returns the new row's index, which addresses these
                                    // ten cells; every branch below copies the same ten columns.
                                    dataGridView4.Rows[v_row].Cells["f_bunho"].Value = dr1["f_bunho"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_dong_name1"].Value = dr1["f_dong_name1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_addr"].Value = dr1["f_addr"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_bungi"].Value = dr1["f_bungi"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_extra"].Value = dr1["f_extra"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lat"].Value = dr1["f_lat"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lng"].Value = dr1["f_lng"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_buildingbun1"].Value = dr1["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["c_addr_name"].Value = dr1["c_addr_name"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_amt1"].Value = dr1["f_amt1"].ToString();
                                }
                            }
                        }
                        else if (v_R_FEE_YN == "3")
                        {
                            v_row = 0;
                            // Same copy as above, reading Tables[1] when v_R_FEE_YN is "3".
                            foreach (DataRow dr1 in data_dong1.Tables[1].Rows)
                            {
                                //Ãëµæ °ú
                                //Å°°ª°ú µ¿ÀÌ¸§ ºñ±³
                                if (dr1["f_gbn"] + "" == "1" && v_f_buildingbun1 == dr1["f_buildingbun1"].ToString())
                                {
                                    //À½½Ä¼ö½ÅÃ³°ö ´Ü°ÅÁö¿¡ Ãß°¡
                                    v_row = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[v_row].Cells["f_bunho"].Value = dr1["f_bunho"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_dong_name1"].Value = dr1["f_dong_name1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_addr"].Value = dr1["f_addr"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_bungi"].Value = dr1["f_bungi"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_extra"].Value = dr1["f_extra"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lat"].Value = dr1["f_lat"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lng"].Value = dr1["f_lng"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_buildingbun1"].Value = dr1["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["c_addr_name"].Value = dr1["c_addr_name"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_amt1"].Value = dr1["f_amt1"].ToString();
                                }
                            }
                        }
                        else
                        {
                            v_row = 0;
                            // Any v_R_FEE_YN other than "4" or "3", including empty text, falls to
                            // Tables[2].
                            foreach (DataRow dr1 in data_dong1.Tables[2].Rows)
                            {
                                //Ãëµæ °ú
                                //Å°°ª°ú µ¿ÀÌ¸§ ºñ±³
                                if (dr1["f_gbn"] + "" == "1" && v_f_buildingbun1 == dr1["f_buildingbun1"].ToString())
                                {
                                    //À½½Ä¼ö½ÅÃ³°ö ´Ü°ÅÁö¿¡ Ãß°¡
                                    v_row = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[v_row].Cells["f_bunho"].Value = dr1["f_bunho"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_dong_name1"].Value = dr1["f_dong_name1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_addr"].Value = dr1["f_addr"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_bungi"].Value = dr1["f_bungi"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_extra"].Value = dr1["f_extra"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lat"].Value = dr1["f_lat"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lng"].Value = dr1["f_lng"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_buildingbun1"].Value = dr1["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["c_addr_name"].Value = dr1["c_addr_name"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_amt1"].Value = dr1["f_amt1"].ToString();
                                }
                            }
                        }
                    }
                    else//ÇÏµÎ
                    {
                        // With radioButton10 unchecked the same three-way table choice applies,
                        // but rows must have f_gbn "2".
                        if (v_R_FEE_YN == "4")
                        {
                            v_row = 0;
                            foreach (DataRow dr1 in data_dong1.Tables[0].Rows)
                            {
                                //Ãëµæ °ú
                                //Å°°ª°ú µ¿ÀÌ¸§ ºñ±³
                                if (dr1["f_gbn"] + "" == "2" && v_f_buildingbun1 == dr1["f_buildingbun1"].ToString())
                                {
                                    //À½½Ä¼ö½ÅÃ³°ö ´Ü°ÅÁö¿¡ Ãß°¡
                                    v_row = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[v_row].Cells["f_bunho"].Value = dr1["f_bunho"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_dong_name1"].Value = dr1["f_dong_name1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_addr"].Value = dr1["f_addr"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_bungi"].Value = dr1["f_bungi"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_extra"].Value = dr1["f_extra"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lat"].Value = dr1["f_lat"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lng"].Value = dr1["f_lng"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_buildingbun1"].Value = dr1["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["c_addr_name"].Value = dr1["c_addr_name"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_amt1"].Value = dr1["f_amt1"].ToString();
                                }
                            }
                        }
                        else if (v_R_FEE_YN == "3")
                        {
                            v_row = 0;
                            // Tables[1] again for v_R_FEE_YN "3", now matching f_gbn "2".
                            foreach (DataRow dr1 in data_dong1.Tables[1].Rows)
                            {
                                //Ãëµæ °ú
                                //Å°°ª°ú µ¿ÀÌ¸§ ºñ±³
                                if (dr1["f_gbn"] + "" == "2" && v_f_buildingbun1 == dr1["f_buildingbun1"].ToString())
                                {
                                    //À½½Ä¼ö½ÅÃ³°ö ´Ü°ÅÁö¿¡ Ãß°¡
                                    v_row = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[v_row].Cells["f_bunho"].Value = dr1["f_bunho"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_dong_name1"].Value = dr1["f_dong_name1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_addr"].Value = dr1["f_addr"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_bungi"].Value = dr1["f_bungi"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_extra"].Value = dr1["f_extra"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lat"].Value = dr1["f_lat"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lng"].Value = dr1["f_lng"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_buildingbun1"].Value = dr1["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["c_addr_name"].Value = dr1["c_addr_name"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_amt1"].Value = dr1["f_amt1"].ToString();
                                }
                            }
                        }
                        else
                        {
                            v_row = 0;
                            // Tables[2] for every other v_R_FEE_YN value, matching f_gbn "2".
                            foreach (DataRow dr1 in data_dong1.Tables[2].Rows)
                            {
                                //Ãëµæ °ú
                                //Å°°ª°ú µ¿ÀÌ¸§ ºñ±³
                                if (dr1["f_gbn"] + "" == "2" && v_f_buildingbun1 == dr1["f_buildingbun1"].ToString())
                                {
                                    //À½½Ä¼ö½ÅÃ³°ö ´Ü°ÅÁö¿¡ Ãß°¡
                                    v_row = dataGridView4.Rows.Add();
                                    dataGridView4.Rows[v_row].Cells["f_bunho"].Value = dr1["f_bunho"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_dong_name1"].Value = dr1["f_dong_name1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_addr"].Value = dr1["f_addr"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_bungi"].Value = dr1["f_bungi"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_extra"].Value = dr1["f_extra"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lat"].Value = dr1["f_lat"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_lng"].Value = dr1["f_lng"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_buildingbun1"].Value = dr1["f_buildingbun1"].ToString();
                                    dataGridView4.Rows[v_row].Cells["c_addr_name"].Value = dr1["c_addr_name"].ToString();
                                    dataGridView4.Rows[v_row].Cells["f_amt1"].Value = dr1["f_amt1"].ToString();
                                }
                            }
                        }
                    }

                }
                else//±¸´Ü (±¸´Ü ¸®½ºÆ® ¸¸µê)
                {
                    // With radioButton3 unchecked, rows come from data_dong2.Tables[0] and must
                    // match on f_addr_code_1 instead of f_buildingbun1, and also on their first
                    // address character.
                    v_row = 0;
                    foreach (DataRow dr1 in data_dong2.Tables[0].Rows)
                    {
                        //Ãëµæ °ú
                        //Å°°ª°ú µ¿ÀÌ¸§ ºñ±³

                        //³²±¸·Î, °¼³÷µ¿ ·Î °Ë»öÇßÀ»¶§, ³², °­µ¿È¸¸ Ãâ·Â
                        string f_fst = Seperate(dr1["f_addr"].ToString().Trim());
                        // f_fst keeps the first non-space character of what Seperate returns: a
                        // result of "A B" becomes "AB" and then "A". An empty result makes
                        // Substring throw, and the catch sets f_fst to "", so the row matches only
                        // if v_search is also empty.
                        try
                        {
                            f_fst = f_fst.Replace(" ", "");
                            f_fst = f_fst.Substring(0, 1);
                        }
                        catch
                        {
                            f_fst = "";
                        }

                        // Both conditions must hold: the code equals the selected row's
                        // f_buildingbun, and f_fst equals v_search, which this method does not
                        // set.
                        if (dr1["f_addr_code_1"].ToString() == v_f_buildingbun1 && f_fst == v_search)
                        {
                            //À½½Ä¼ö½ÅÃ³°ö ´Ü°ÅÁö¿¡ Ãß°¡
                            v_row = dataGridView4.Rows.Add();
                            dataGridView4.Rows[v_row].Cells["f_bunho"].Value = dr1["f_bunho"].ToString();
                            dataGridView4.Rows[v_row].Cells["f_dong_name1"].Value = dr1["f_dong_name1"].ToString();
                            dataGridView4.Rows[v_row].Cells["f_addr"].Value = dr1["f_addr"].ToString();
                            dataGridView4.Rows[v_row].Cells["f_bungi"].Value = dr1["f_bungi"].ToString();
                            dataGridView4.Rows[v_row].Cells["f_extra"].Value = dr1["f_extra"].ToString();
                            dataGridView4.Rows[v_row].Cells["f_lat"].Value = dr1["f_lat"].ToString();
                            dataGridView4.Rows[v_row].Cells["f_lng"].Value = dr1["f_lng"].ToString();
                            dataGridView4.Rows[v_row].Cells["f_buildingbun1"].Value = dr1["f_buildingbun1"].ToString();
                            dataGridView4.Rows[v_row].Cells["c_addr_name"].Value = dr1["c_addr_name"].ToString();
                            dataGridView4.Rows[v_row].Cells["f_amt1"].Value = dr1["f_amt1"].ToString();
                        }
                    }
                }
                // When at least one row was added, dataGridView4's click handler runs with null
                // arguments, so its step follows without a user click; an empty result leaves it
                // uncalled.
                if (dataGridView4.RowCount > 0)
                {
                    dataGridView4_CellClick(null, null);
                }
                return;
            }
            finally
            {
            }
        }
    }
}
