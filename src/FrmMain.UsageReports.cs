/*
 * Builds settlement reports for the customer held in v_SEQ over the date range set in T_REGDTEKB
 * and T_REGDTEKB1. The reports either fill a grid with totals (amtinq3, amtinq4) or are written to
 * an Excel file after a save dialog (the methods ending in _exl). Each report opens a DBCONN,
 * builds one SQL string by concatenation, uses the first table of the returned DataSet, and closes
 * the connection. button103 and button104 choose which of four grids is visible before filling it.
 * The file also keeps three checkboxes in step with a master checkbox, turns a month chosen in
 * s_month1 into first-day and last-day text for T_REGDTE and T_REGDTE1, and appends text decoded
 * from serial port sp2 to the shared strldkpri buffer.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Security.Permissions;
using System.Net.Sockets;
using System.Web;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Management;
using Microsoft.Win32;
using System.Net.NetworkInformation;

namespace CUSTPOS
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Exports the positive N_ALLOWANCE entries of customer v_SEQ in the chosen date range to
        /// an Excel file. It runs the query first and only then asks for a file name, so the
        /// database work is done even when the user cancels.
        /// </summary>
        private void amtinq2_exl()
        {
            // The connection stays open through the save dialog and is closed only after
            // ExcelExport returns.
            DBCONN db = new DBCONN();
            db.Open();

            string sQry;
            // Each alias beginning with "i_" becomes a column name of the result table, and that
            // table is what ExcelExport receives.
            sQry = " select [dbo].[FN_CONDTE](a.f_regdte)  as i_regdte         ";
            sQry = sQry + " ,a.f_amt   as i_amt  ";    //청구액 
            sQry = sQry + " ,isnull(a.F_VAT,0)  as i_vat  ";   //부가세
            sQry = sQry + " ,isnull(a.F_FEE,0) as i_fee     ";       //발신료                
            sQry = sQry + " ,isnull(a.F_SAMT,0) as i_ramt     ";       //공급가                     
            sQry = sQry + " ,a.f_reg_dte as   i_reg_dte ,a.f_bigo as i_bigo  ";
            sQry = sQry + " from N_ALLOWANCE a with(nolock)   ";
            sQry = sQry + " join n_customer b with(nolock)  on a.f_seq = b.f_seq   ";
            // Both bounds are yyyyMMdd strings and BETWEEN includes both ends, so a start and end
            // on the same day still match that day's rows.
            sQry = sQry + " where  a.f_regdte between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "'";
            // Only rows with an amount above zero and f_delvgbn equal to 'Y' are exported.
            // Negative allowance rows are reported separately, by the third branch of the amtinq3
            // queries.
            sQry = sQry + " and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.f_seq = '" + QuoteSqlValue(v_SEQ) + "' and a.f_amt > 0 and a.f_delvgbn='Y' ";

            // The query returns a single result set, so only Tables[0] is used.
            DataSet ds = db.GetDataSet(sQry);

            string v_path = "";

            // The dialog is reset before each use because saveFileDialog1 is shared by all three
            // export methods and would otherwise keep the last chosen name and folder.
            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            // Any result other than OK (for example Cancel or closing the window) leaves the
            // method before the export.
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                v_path = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }

            // The path is exactly the name the user picked; the dialog appends the .xls DefaultExt
            // only when the typed name has no extension.
            ExcelExport(ds.Tables[0], v_path, true);
            db.Close();

        }

        /// <summary>
        /// checkBox9 acts as a master switch that sets or clears checkBox6 through checkBox8
        /// together. Setting Checked in code does not raise Click, so the child handlers below do
        /// not run in response and cannot clear checkBox9 again.
        /// </summary>
        private void checkBox9_Click(object sender, EventArgs e)
        {
            if (checkBox9.Checked)
            {
                this.checkBox8.Checked = true;
                this.checkBox7.Checked = true;
                this.checkBox6.Checked = true;
            }
            else
            {
                this.checkBox8.Checked = false;
                this.checkBox7.Checked = false;
                this.checkBox6.Checked = false;
            }
        }

        /// <summary>
        /// Unchecking any child also unchecks the master. Checking a child never re-checks the
        /// master, even when all three children end up checked.
        /// </summary>
        private void checkBox8_Click(object sender, EventArgs e)
        {
            if (checkBox8.Checked)
            {

            }
            else
            {
                this.checkBox9.Checked = false;
            }
        }

        private void checkBox7_Click(object sender, EventArgs e)
        {
            if (checkBox7.Checked)
            {

            }
            else
            {
                this.checkBox9.Checked = false;
            }
        }

        private void checkBox6_Click(object sender, EventArgs e)
        {
            if (checkBox6.Checked)
            {

            }
            else
            {
                this.checkBox9.Checked = false;
            }
        }

        /// <summary>
        /// Turns the month name selected in s_month1 into a whole-month range: T_REGDTE receives
        /// the first day and T_REGDTE1 the last day, both as "yyyy-MM-dd" text.
        /// </summary>
        private void s_month1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the field count is 0 the handler does nothing, so month changes made in that
            // state leave the date boxes as they are.
            if (count == 0)
            {

            }
            else
            {
                // The year used for the day count is read from the first four characters of
                // T_REGDTE.Text. Convert.ToInt32 throws if that text does not begin with a
                // four-digit number.
                int yeardt = Convert.ToInt32(T_REGDTE.Text.Substring(0, 4));
                string dt = "";
                string Lastdt = "";
                string endt = "";

                // The cases match the twelve item texts "1월" through "12월" exactly. Any other text
                // falls through the switch and changes nothing.
                switch (s_month1.Text)
                {
                    case "1월":
                        // The index is set to the position that already matches the text, keeping
                        // the selection aligned with the chosen case.
                        this.s_month1.SelectedIndex = 0;
                        // For "2월", the end-day value is whatever GetLastDayOfMonth returns for
                        // yeardt and month 2, turned into text for the date string.
                        endt = GetLastDayOfMonth(yeardt, 1).ToString();
                        // Formatting as yyyyMMdd and taking Substring(0, 4) keeps only the
                        // four-digit year of the picker value. Appending "-01-01" gives
                        // "YYYY-01-01".
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "01-01";
                        // The end date takes its year from T_REGDTE1, while the day count at the
                        // line above uses the year from T_REGDTE.Text. The two years are the same
                        // only when both pickers start in the same year.
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "01-" + endt;
                        // Both date boxes are written as text in the "YYYY-MM-DD" form built
                        // above.
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "2월":
                        this.s_month1.SelectedIndex = 1;
                        endt = GetLastDayOfMonth(yeardt, 2).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "02-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "02-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "3월":
                        this.s_month1.SelectedIndex = 2;
                        endt = GetLastDayOfMonth(yeardt, 3).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "03-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "03-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "4월":
                        this.s_month1.SelectedIndex = 3;
                        endt = GetLastDayOfMonth(yeardt, 4).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "04-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "04-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "5월":
                        this.s_month1.SelectedIndex = 4;
                        endt = GetLastDayOfMonth(yeardt, 5).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "05-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "05-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "6월":
                        this.s_month1.SelectedIndex = 5;
                        endt = GetLastDayOfMonth(yeardt, 6).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "06-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "06-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "7월":
                        this.s_month1.SelectedIndex = 6;
                        endt = GetLastDayOfMonth(yeardt, 7).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "07-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "07-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "8월":
                        this.s_month1.SelectedIndex = 7;
                        endt = GetLastDayOfMonth(yeardt, 8).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "08-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "08-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "9월":
                        this.s_month1.SelectedIndex = 8;
                        endt = GetLastDayOfMonth(yeardt, 9).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "09-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "09-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "10월":
                        this.s_month1.SelectedIndex = 9;
                        endt = GetLastDayOfMonth(yeardt, 10).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "10-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "10-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "11월":
                        this.s_month1.SelectedIndex = 10;
                        endt = GetLastDayOfMonth(yeardt, 11).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "11-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "11-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;
                    case "12월":
                        this.s_month1.SelectedIndex = 11;
                        endt = GetLastDayOfMonth(yeardt, 12).ToString();
                        dt = T_REGDTE.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "12-" + "01";
                        Lastdt = T_REGDTE1.Value.ToString("yyyyMMdd").Substring(0, 4) + "-" + "12-" + endt;
                        T_REGDTE.Text = dt;
                        T_REGDTE1.Text = Lastdt;
                        break;

                }

            }

        }

     

        /// <summary>
        /// Exports the same three-source statement that amtinq3 shows, using Korean column aliases
        /// as headers. The export reads outamt from the inner query, where the order branch always
        /// sets 0. On-screen withdrawal totals can therefore differ from this file for customers
        /// whose R_SALE_METHOD is '1'.
        /// </summary>
        private void amtinq3_exl()
        {
            DBCONN db = new DBCONN();
            db.Open();

            string sQry;
            // The outer select keeps nine of the inner columns and renames them, so the exported
            // table has exactly these nine columns in this order.
            sQry = " select a.f_order_dte as 정산일자,a.f_dte as 접수일자   ";
            sQry = sQry + " ,a.f_cust_addr1 as 출발지,a.f_cust_addr2 as 도착지주소,a.F_KISA_FEE as 배달비    ";
            sQry = sQry + " ,a.outamt as 출금,a.F_ETC4 as 결제  ";
            sQry = sQry + " ,a.f_kisanm as 기사,a.bigo as 입출금내역  ";
            // The derived table is a UNION ALL of three sources: completed orders, N_BRAN_AMTHIS
            // history rows and negative allowance rows. All three branches have to list the same
            // number of columns in the same order.
            sQry = sQry + " from  (   ";
            sQry = sQry + " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,c.F_REGDTE  as f_order_dte    ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte     ";
            sQry = sQry + " ,c.f_cust_compnm as f_cust_compnm    ,c.f_cust_prs as f_cust_prs    ,c.f_cust_addrdongnm1 as f_cust_addr1    ,c.f_cust_addr2 as f_cust_addr2     ";
            sQry = sQry + " ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE    ,isnull(c.f_order_rate,0) as f_order_rate    ,0 as  outamt    ,c.F_ORDER_TFEE      ";
            sQry = sQry + " ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4    ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2    ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1     ";
            sQry = sQry + " ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm    ,'배달대행비'+' ('+[dbo].[FN_CONDTE](c.f_order_dte)+')' as  bigo    ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM     ";
            sQry = sQry + " ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM    ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN    ,d.f_seq as  kisaseq     ";
            sQry = sQry + " from n_order c with(nolock)     ";
            // Filtering on v_SEQ inside the join condition limits the order branch to this
            // customer before the kisa join.
            sQry = sQry + " join n_customer b with(nolock)  on c.f_customer_seq = b.f_seq   and c.f_customer_seq = '" + QuoteSqlValue(v_SEQ) + "'   ";
            sQry = sQry + " join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq     ";
            sQry = sQry + " where  c.f_order_dte between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "'";
            // Only orders whose f_status is '16' are counted.
            sQry = sQry + " and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'  and c.f_status = '16'    ";
            sQry = sQry + " union all    ";
            // History rows have no address, driver or order codes, so those columns are filled
            // with empty strings to line up with the first branch. F_ORDER_RATE fills both
            // f_order_rate and outamt.
            sQry = sQry + " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](a.f_order_dte)   as f_dte     ";
            sQry = sQry + " ,'' as f_cust_compnm    ,'' as f_cust_prs    ,'' as f_cust_addr1    ,''  as f_cust_addr2    ,'0' as F_KISA_FEE   ";
            sQry = sQry + " ,a.F_ORDER_RATE as f_order_rate    ";
            sQry = sQry + " , a.F_ORDER_RATE  as outamt    ";
            sQry = sQry + " ,'0' as F_ORDER_TFEE     ,'' as F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            sQry = sQry + " ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            sQry = sQry + " from N_BRAN_AMTHIS a with(nolock)    join n_customer b with(nolock)  on a.o_seq = b.f_seq     ";
            // Style 112 turns the datetime f_reg_dte into yyyymmdd text, so it can be compared
            // with the same string bounds used for the other branches.
            sQry = sQry + " where  convert(varchar,a.f_reg_dte,112)  between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "'";
            // Only history rows whose f_etc4 is 'x' belong to this customer's list.
            sQry = sQry + " and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.f_etc4 = 'x' and b.f_seq = '" + QuoteSqlValue(v_SEQ) + "' ";
            sQry = sQry + " union all    ";
            // Allowance rows fill f_dte with an empty string, unlike the other branches.
            sQry = sQry + " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,''  as f_dte    ,'' as f_cust_compnm     ";
            sQry = sQry + " ,'' as f_cust_prs    ,'' as f_cust_addr1    ,'' as f_cust_addr2    ,'0' as F_KISA_FEE    ,'0' as f_order_rate  ";
            // The filter at the end of this branch keeps only amounts below zero, so the CASE
            // always takes its else arm and turns, for example, -5000 into an outamt of 5000.
            sQry = sQry + " ,case when a.f_amt > 0 then 0 else a.f_amt*-1 end as outamt     ";
            sQry = sQry + " ,'0' as F_ORDER_TFEE    ,'' as   F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            sQry = sQry + " ,a.F_BIGO +' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            sQry = sQry + " from N_ALLOWANCE a with(nolock)    join n_customer b with(nolock)  on a.f_seq = b.f_seq    where  a.f_regdte between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "'";
            sQry = sQry + " and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.f_seq = '" + QuoteSqlValue(v_SEQ) + "'";
            // The closing parenthesis ends the derived table named a. This export has no ORDER BY,
            // so row order is left to the database.
            sQry = sQry + " and a.f_amt < 0 and a.F_GBN='2') a ";
            DataSet ds = db.GetDataSet(sQry);

            string v_path = "";

            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                v_path = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }

           
            ExcelExport(ds.Tables[0], v_path, true);
            db.Close();
        }

        /// <summary>
        /// Fills dataGridView14 with the customer's delivery fees and withdrawals over the chosen
        /// range, and shows the fee total, withdrawal total and their sum in three text boxes.
        /// </summary>
        private void amtinq3()
        {
            // The labels and text boxes are shared with amtinq4, so each report resets their
            // captions, visibility and values before querying.
            label50.Text = "";
            label49.Text = "배달비";
            label48.Text = "출금금액";
            label47.Text = "합계";

            textBox14.Visible = false;
            textBox15.Visible = true;
            textBox10.Visible = true;
            textBox14.Text = "0";
            textBox15.Text = "0";
            textBox10.Text = "0";

        
            // textBox13 is reset to "0" so an empty result does not leave the previous report's
            // total on screen.
            textBox13.Text = "0";

            DBCONN db = new DBCONN();
            db.Open();

            string sQry;
            // The outer select renames columns with the suffixes "1" and "11". The totals loop
            // below reads cells by these names (F_KISA_FEE11, outamt11), so renaming an alias
            // breaks that lookup.
            sQry = " select a.gbn as gbn1,a.F_BRAN_CD as F_BRAN_CD1,a.F_BRAN_COMPNM as f_bran_nm1,a.f_order_dte as f_order_dte1,a.f_dte as f_dte1,a.f_cust_compnm as f_cust_compnm1   ";
            sQry = sQry + " ,a.f_cust_prs as f_cust_prs1,a.f_cust_addr1 as f_cust_addrdongnm1,a.f_cust_addr2 as f_cust_addrdongnm2,a.F_KISA_FEE as F_KISA_FEE11    ";
            sQry = sQry + " ,a.outamt as outamt11,a.F_ORDER_TFEE as F_ORDER_TFEE1,a.F_ETC4 as F_ETC4_1  ,a.F_ETC2 as F_ETC2_1,a.F_ETC1 as F_ETC1_1 ";
            sQry = sQry + " ,a.f_kisanm,a.bigo as bigo1,a.F_BRAN_CDNM as F_BRAN_CDNM1,a.K_BRAN_CDNM as K_BRAN_CDNM1,a.F_ORDER_GBN as F_ORDER_GBN1,a.kisaseq    ";
            sQry = sQry + " from  (   ";
            sQry = sQry + " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,c.F_REGDTE  as f_order_dte    ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte     ";
            sQry = sQry + " ,c.f_cust_compnm as f_cust_compnm    ,c.f_cust_prs as f_cust_prs    ,c.f_cust_addrdongnm1 as f_cust_addr1    ,c.f_cust_addr2 as f_cust_addr2     ";
            // When the customer's R_SALE_METHOD is '1', the delivery fee of each order is also
            // counted as a withdrawal. Otherwise the order contributes 0 to withdrawals.
            sQry = sQry + " ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE    ,isnull(c.f_order_rate,0) as f_order_rate    ,case when b.R_SALE_METHOD = '1'  then isnull(c.F_KISA_FEE,0) else 0 end as  outamt    ,c.F_ORDER_TFEE      ";
            sQry = sQry + " ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4    ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2    ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1     ";
            sQry = sQry + " ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm    ,'배달대행비'+' ('+[dbo].[FN_CONDTE](c.f_order_dte)+')' as  bigo    ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM     ";
            sQry = sQry + " ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM    ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN    ,d.f_seq as  kisaseq     ";
            sQry = sQry + " from n_order c with(nolock)     ";
            sQry = sQry + " join n_customer b with(nolock)  on c.f_customer_seq = b.f_seq   and c.f_customer_seq = '" + QuoteSqlValue(v_SEQ) + "'   ";
            sQry = sQry + " join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq     ";
            sQry = sQry + " where  c.f_order_dte between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "'";
            sQry = sQry + " and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'  and c.f_status = '16'    ";
            sQry = sQry + " union all    ";
            sQry = sQry + " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,[dbo].[FN_CONDTE](a.f_order_dte)   as f_dte     ";
            sQry = sQry + " ,'' as f_cust_compnm    ,'' as f_cust_prs    ,'' as f_cust_addr1    ,''  as f_cust_addr2    ,'0' as F_KISA_FEE   ";
            sQry = sQry + " ,a.F_ORDER_RATE as f_order_rate    ";
            sQry = sQry + " , a.F_ORDER_RATE  as outamt    ";
            sQry = sQry + " ,'0' as F_ORDER_TFEE     ,'' as F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            sQry = sQry + " ,a.f_bigo+' ('+[dbo].[FN_CONDTE](a.f_order_dte)+')' as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            sQry = sQry + " from N_BRAN_AMTHIS a with(nolock)    join n_customer b with(nolock)  on a.o_seq = b.f_seq     ";
            sQry = sQry + " where  convert(varchar,a.f_reg_dte,112)  between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "'";
            sQry = sQry + " and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.f_etc4 = 'x' and b.f_seq = '" + QuoteSqlValue(v_SEQ) + "' ";
            sQry = sQry + " union all    ";
            sQry = sQry + " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,a.f_reg_dte  as f_order_dte    ,''  as f_dte    ,'' as f_cust_compnm     ";
            sQry = sQry + " ,'' as f_cust_prs    ,'' as f_cust_addr1    ,'' as f_cust_addr2    ,'0' as F_KISA_FEE    ,'0' as f_order_rate  ";
            sQry = sQry + " ,case when a.f_amt > 0 then 0 else a.f_amt*-1 end as outamt     ";
            sQry = sQry + " ,'0' as F_ORDER_TFEE    ,'' as   F_ETC4    ,'' as  F_ETC2    ,'' as  F_ETC1    ,'' as f_kisanm     ";
            sQry = sQry + " ,a.F_BIGO + ' ('+[dbo].[FN_CONDTE](a.f_regdte)+')' as  bigo    ,'' as  F_BRAN_CDNM    ,'' as  K_BRAN_CDNM    ,'' as  F_ORDER_GBN    ,'' as  kisaseq     ";
            sQry = sQry + " from N_ALLOWANCE a with(nolock)    join n_customer b with(nolock)  on a.f_seq = b.f_seq  ";
            sQry = sQry + " where  a.f_regdte between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "'";
            sQry = sQry + " and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "' and a.f_seq = '" + QuoteSqlValue(v_SEQ) + "'";
            sQry = sQry + " and a.f_amt < 0 and a.F_GBN='2') a ";
            // Rows are sorted by f_order_dte and then gbn. Every branch sets gbn to 1, so in
            // practice only the date decides the order.
            sQry = sQry + " order by a.f_order_dte ,a.gbn asc  ";

            // sfee collects delivery fees and tfee collects withdrawals.
            double tfee = 0;
            double sfee = 0;

            DataSet ds = db.GetDataSet(sQry);
            // Binding the table creates the grid columns named after the aliases, which the loop
            // below reads by name.
            dataGridView14.DataSource = ds.Tables[0];

            if (ds.Tables[0].Rows.Count > 0)
            {
                // The loop walks the grid's rows rather than the DataTable, so it sums whatever
                // rows the grid holds after binding.
                for (int i = 0; i < dataGridView14.Rows.Count; i++)
                {
                    // Each cell value is turned into text and then parsed as a double. The string
                    // '0' used by the other branches parses the same way as a numeric fee.
                    sfee = sfee + Convert.ToDouble(dataGridView14.Rows[i].Cells["F_KISA_FEE11"].Value.ToString());
                    tfee = tfee + Convert.ToDouble(dataGridView14.Rows[i].Cells["outamt11"].Value.ToString());

                }


                // The "#,###" pattern groups thousands, so 1234567 shows as "1,234,567", while a
                // total of exactly 0 shows as an empty string rather than "0".
                textBox15.Text = string.Format("{0:#,###}", sfee);
                textBox10.Text = string.Format("{0:#,###}", tfee);
                // The third box shows fees plus withdrawals, for example 30,000 + 12,000 shown as
                // "42,000".
                textBox13.Text = string.Format("{0:#,###}", sfee + tfee);
            }

            db.Close();

        }
        /// <summary>
        /// Shows only dataGridView14 among the four report grids and loads the delivery-fee report
        /// into it.
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            this.dataGridView10.Visible = false;
            this.dataGridView11.Visible = false;
            this.dataGridView15.Visible = false;
            this.dataGridView14.Visible = true;
            amtinq3();
        }
        /// <summary>
        /// Shows only dataGridView15 among the four report grids and loads the card-payment report
        /// into it.
        /// </summary>
        private void button104_Click(object sender, EventArgs e)
        {
            this.dataGridView10.Visible = false;
            this.dataGridView11.Visible = false;
            this.dataGridView15.Visible = true;
            this.dataGridView14.Visible = false;

            amtinq4();
        }
        /// <summary>
        /// Exports the customer's completed card-paid orders in the date range, with the amount,
        /// approval text and driver, to an Excel file.
        /// </summary>
        private void amtinq4_exl()
        {
            DBCONN db = new DBCONN();
            db.Open();

            string sQry;
            sQry = " select a.f_order_dte as 정산일자, a.f_dte as 접수일자   ";
            sQry = sQry + " , a.f_cust_addr1 as 출발지, a.f_cust_addr2 as 도착지주소    ";
            sQry = sQry + " ,a.F_CARDAMT as 카드결제, a.F_ADDRNO as 승인정보, a.F_ETC4 as 결제  ";
            sQry = sQry + " ,a.f_kisanm as 기사, a.bigo as 입출금내역   ";
            sQry = sQry + " from  (   ";
            sQry = sQry + " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,c.F_REGDTE  as f_order_dte    ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte     ";
            sQry = sQry + " ,c.f_cust_compnm as f_cust_compnm    ,c.f_cust_prs as f_cust_prs    ,c.f_cust_addrdongnm1 as f_cust_addr1    ,c.f_cust_addr2 as f_cust_addr2     ";
            sQry = sQry + " ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE    ,isnull(c.f_order_rate,0) as f_order_rate  ";
            sQry = sQry + " ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4    ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2    ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1     ";
            sQry = sQry + " ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm    ,'카드결제'+' ('+[dbo].[FN_CONDTE](c.f_order_dte)+')' as  bigo    ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM     ";
            sQry = sQry + " ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM    ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN    ,d.f_seq as  kisaseq     ";
            // A missing pay8023 becomes the text '0', so every row has a card amount.
            sQry = sQry + "  ,isnull(c.pay8023,'0') as F_CARDAMT ";
            // When ok_num is empty or null, the approval column is empty. Otherwise spaces are
            // removed from ok_num and the card number is appended after a slash, giving the form
            // "ok_num/card_num".
            sQry = sQry + "  ,case when isnull(c.ok_num,'') = '' then '' else isnull(replace(c.ok_num,' ',''),'')+'/'+isnull(c.card_num,'') end as F_ADDRNO ";
            sQry = sQry + " from n_order c with(nolock)     ";
            sQry = sQry + " join n_customer b with(nolock)  on c.f_customer_seq = b.f_seq   and c.f_customer_seq = '" + QuoteSqlValue(v_SEQ) + "'   ";
            sQry = sQry + " join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq     ";
            sQry = sQry + " where  c.f_order_dte between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "'";
            sQry = sQry + " and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'  and c.f_status = '16'    ";
            // Only orders with F_ETC4 equal to '3' and a non-empty card number are included.
            sQry = sQry + "    and c.F_ETC4 = '3'  and isnull(c.card_num,'') != '' ) a ";

            DataSet ds = db.GetDataSet(sQry);

            string v_path = "";

            saveFileDialog1.FileName = "TempName";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"c:\";
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                v_path = saveFileDialog1.FileName;
            }
            else
            {
                return;
            }


            ExcelExport(ds.Tables[0], v_path, true);
            db.Close();
        }

        /// <summary>
        /// Fills dataGridView15 with card-paid orders and shows only their summed amount in
        /// textBox13. The other three total boxes are hidden.
        /// </summary>
        private void amtinq4()
        {
            label50.Text = "";
            label49.Text = "";
            label48.Text = "";
            label47.Text = "카드결제";

            // This report has a single total, so the three other boxes are hidden and zeroed, and
            // only textBox13 remains visible.
            textBox14.Visible = false;
            textBox15.Visible = false;
            textBox10.Visible = false;
            textBox14.Text = "0";
            textBox15.Text = "0";
            textBox10.Text = "0";

            
            textBox13.Text = "0";

            DBCONN db = new DBCONN();
            db.Open();

            string sQry;
            sQry = " select a.gbn as gbn1c, a.F_BRAN_CD as F_BRAN_CD1c, a.F_BRAN_COMPNM as f_bran_nm1c, a.f_order_dte as f_order_dte1c, a.f_dte as f_dte1c, a.f_cust_compnm as f_cust_compnm1c   ";
            sQry = sQry + " ,a.f_cust_prs as f_cust_prs1c, a.f_cust_addr1 as f_cust_addrdongnm1c, a.f_cust_addr2 as f_cust_addrdongnm2c    ";
            // Converting F_CARDAMT to numeric in the outer select gives the grid a numeric column,
            // so the loop below can parse every cell as a double.
            sQry = sQry + " ,Convert(numeric,isnull(a.F_CARDAMT,0)) as F_CARDAMTc, a.F_ADDRNO as F_ADDRNOc, a.F_ETC4 as F_ETC4_1c  ,a.F_ETC2 as F_ETC2_1c, a.F_ETC1 as F_ETC1_1c ";
            sQry = sQry + " ,a.f_kisanm as f_kisanmc, a.bigo as bigo1c, a.F_BRAN_CDNM as F_BRAN_CDNM1c, a.K_BRAN_CDNM as K_BRAN_CDNM1c, a.F_ORDER_GBN as F_ORDER_GBN1c, a.kisaseq as kisaseqc    ";
            sQry = sQry + " from  (   ";
            sQry = sQry + " select 1 as gbn    ,b.f_seq as F_BRAN_CD   ,b.f_cust_compnm as F_BRAN_COMPNM   ,c.F_REGDTE  as f_order_dte    ,[dbo].[FN_CONDTE](c.F_ORDER_DTE)   as f_dte     ";
            sQry = sQry + " ,c.f_cust_compnm as f_cust_compnm    ,c.f_cust_prs as f_cust_prs    ,c.f_cust_addrdongnm1 as f_cust_addr1    ,c.f_cust_addr2 as f_cust_addr2     ";
            sQry = sQry + " ,isnull(c.F_KISA_FEE,0) as F_KISA_FEE    ,isnull(c.f_order_rate,0) as f_order_rate  ";
            sQry = sQry + " ,[dbo].[FN_CODENM]('008',c.F_ETC4) as   F_ETC4    ,[dbo].[FN_CODENM]('024',c.F_ETC2) as  F_ETC2    ,[dbo].[FN_CODENM]('023',c.F_ETC1) as  F_ETC1     ";
            sQry = sQry + " ,d.f_kisa_nm+'-'+d.f_kisa_bun as f_kisanm    ,'카드결제'+' ('+[dbo].[FN_CONDTE](c.f_order_dte)+')' as  bigo    ,[dbo].[FN_BRANNM](c.F_BRAN_CD) as  F_BRAN_CDNM     ";
            sQry = sQry + " ,[dbo].[FN_BRANNM](d.F_BRAN_CD) as  K_BRAN_CDNM    ,[dbo].[FN_CODENM]('009',c.F_ORDER_GBN)  as  F_ORDER_GBN    ,d.f_seq as  kisaseq     ";
            sQry = sQry + "  ,isnull(c.pay8023,'0') as F_CARDAMT ";
            sQry = sQry + "  ,case when isnull(c.ok_num,'') = '' then '' else isnull(replace(c.ok_num,' ',''),'')+'/'+isnull(c.card_num,'') end as F_ADDRNO ";
            sQry = sQry + " from n_order c with(nolock)     ";
            sQry = sQry + " join n_customer b with(nolock)  on c.f_customer_seq = b.f_seq   and c.f_customer_seq = '" + QuoteSqlValue(v_SEQ) + "'   ";
            sQry = sQry + " join n_kisa d with(nolock) on c.f_kisa_seq = d.f_seq     ";
            sQry = sQry + " where  c.f_order_dte between  '" + this.T_REGDTEKB.Value.ToString("yyyyMMdd") + "'";
            sQry = sQry + " and  '" + this.T_REGDTEKB1.Value.ToString("yyyyMMdd") + "'  and c.f_status = '16'    ";
            sQry = sQry + "    and c.F_ETC4 = '3'  and isnull(c.card_num,'') != '' ) a ";


            double tfee = 0;


            DataSet ds = db.GetDataSet(sQry);
            
            dataGridView15.DataSource = ds.Tables[0];

            if (ds.Tables[0].Rows.Count > 0)
            {
                for (int i = 0; i < dataGridView15.Rows.Count; i++)
                {
                    // Amounts are read back from the grid cells named F_CARDAMTc, the alias set in
                    // the outer select.
                    tfee = tfee + Convert.ToDouble(dataGridView15.Rows[i].Cells["F_CARDAMTc"].Value.ToString());
                 

                }


              
                // With no matching rows the branch is skipped and textBox13 keeps the "0" set
                // above. A total of exactly 0 from matching rows is shown as an empty string.
                textBox13.Text = string.Format("{0:#,###}", tfee);
            }

            db.Close();

        }

      

        /// <summary>
        /// Reads once at least 13 bytes are waiting, and then all of them. A smaller count leaves the
        /// bytes in the port buffer until a later event.
        /// </summary>
        private void sp2_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Any exception while reading the count, reading bytes or decoding them is swallowed,
            // so the handler returns without reporting the failure.
            try
            {
                // BytesToRead is taken once, and that count is what is read. Bytes that arrive
                // later wait for the next event.
                int nLen = sp2.BytesToRead;


                if (nLen >= 13)
                {
                    byte[] bytes = new byte[nLen];
                    try
                    {
                        // Read may return fewer than nLen bytes; the whole array is passed on
                        // either way.
                        sp2.Read(bytes, 0, nLen);

                        // watUTF8.AddBytes takes the bytes as a list and returns text that is
                        // appended to the field strldkpri. Nothing in this handler clears that
                        // field, so it grows with each read.
                        strldkpri += watUTF8.AddBytes(bytes.ToList());

                        // SetText1 receives the whole accumulated text each time, not only the
                        // part decoded by this read.
                        SetText1(strldkpri);

                        nLen = 0;
                    }
                    catch
                    {
                    }
                }
                
            }
            catch (Exception)
            {
            }
        }


    }
}
