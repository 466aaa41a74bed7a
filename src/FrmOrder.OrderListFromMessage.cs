/*
 * Turns a text message of order records into the rows of dataGridView1, replacing whatever the
 * grid held before. Records are separated by '|' and fields by '^', and a field's position fixes
 * which column it fills. When checkBox5 is ticked, the rows still in the grid are first matched to
 * incoming records by sequence number, and a bell method is called for any status that changed, so
 * that check must run before the grid is cleared. The new rows are then coloured by status from
 * stored colour settings, the saved selection is restored from current_row and current_col, and
 * Inq_total and cid_select1 are called.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Management;

namespace CUSTPOS
{
    public partial class FrmOrder : System.Windows.Forms.Form
    {
        /// <summary>
        /// msg is read only through ToString(), so it must not be null, because a null argument
        /// throws before the empty check. The grid's own previous contents serve as the state for
        /// change detection, so each call compares against whatever the last call built.
        /// </summary>
        public void Setlat2(object msg)
        {
            // An empty message returns before anything is cleared, so the grid, its colours and
            // its selection stay as the previous call left them, and no bell is rung.
            if (msg.ToString() == "")
                return;

            // cn is the index of the row just added in the rebuild loop. l is the position of the
            // current field inside a record and is reset to 0 for each record.
            int cn = 0;
            string seq = "";
            string status = "";
            // sst holds the status field (position 1) of the record being scanned. It is
            // reassigned at position 1 before position 48 can be reached, so a value left over
            // from an earlier record is never compared.
            string sst = "";
            int l;

            // Split keeps empty entries, so "a|b|" yields three strings and the last one is empty.
            // Both loops below skip empty records.
            string[] records = msg.ToString().Split('|');
            // cnt starts as the number of split entries, empty ones included, and is later counted
            // down to number the rows. For "a|b|" it is 3.
            int cnt = records.Length;
            if (cnt > 0)
            {
                // checkBox5 switches the status-change bell on or off. When it is unticked, the
                // existing rows are never read and the grid is simply rebuilt.
                if (checkBox5.Checked)
                {
                    // Every existing row is compared against every field of every record, so the
                    // work grows as rows × records × fields. With 2000 rows, 2000 records and 119
                    // fields that is about 476 million field visits.
                    for (int j = 0; j < dataGridView1.Rows.Count; j++)
                    {
                        // Value.ToString() throws if either cell is null, and nothing in this loop
                        // catches it. The rebuild below keeps the sequence in ff_seq.
                        seq = dataGridView1.Rows[j].Cells["ff_seq"].Value.ToString();
                        // status is the F_STATUS cell as written by the previous rebuild, where
                        // position 67 is the last value stored into that column.
                        status = dataGridView1.Rows[j].Cells["F_STATUS"].Value.ToString();
                        foreach (string record in records)
                        {
                            l = 0;
                            if (record != "")
                            {
                                // A record with no '^' yields a single field, which only reaches
                                // position 0 and so can never match a sequence.
                                string[] fields = record.Split('^');
                                foreach (string field in fields)
                                {
                                    // Position 1 holds the status code. It is visited before
                                    // position 48, so sst is current when the sequence matches.
                                    if (l == 1)
                                    {
                                        sst = field;
                                    }

                                    // Position 48 is the sequence number that the rebuild stores
                                    // in ff_seq, and this is what makes old rows and new records
                                    // comparable. A record with fewer than 49 fields never
                                    // matches. If several records carry the same sequence, each
                                    // one is tested and each can ring.
                                    if (l == 48 && seq == field)
                                    {
                                        // Only a change rings. For example, a row with ff_seq
                                        // "123" and F_STATUS "01" that meets a record with "123"
                                        // at position 48 and "03" at position 1 calls orderbell().
                                        // The same record with status "01" stays silent. Changes
                                        // to codes other than 03, 16, 01 and 00 are silent. A
                                        // record whose sequence is not yet in the grid rings
                                        // nothing, because the search starts from existing rows.
                                        if (status != sst)
                                        {
                                            // The four codes are tested in separate ifs, but sst
                                            // holds one value, so at most one bell method is
                                            // called per match.
                                            if (sst == "03")
                                            {//신규
                                                orderbell();
                                            }
                                            if (sst == "16")
                                            {//대기
                                                orderbell1();
                                            }
                                            if (sst == "01")
                                            {//배차신규
                                                orderbell2();
                                            }
                                            if (sst == "00")
                                            {//예약전환
                                                orderbell22();
                                            }
                                        }
                                    }
                                    l++;
                                }
                            }
                        }
                    }
                }
            }

            try
            {
                // Clearing discards the rows the bell check just read, so any comparison with the
                // previous state has to happen above this point.
                dataGridView1.Rows.Clear();
                // The fontsize setting must be a whole number that fits in Int16, because it is
                // converted for both the font size and the row height. A FormatException there is
                // not caught by the IOException handler and leaves Setlat2 with the grid already
                // cleared.
                if (getReg2("fontsize") != "")
                {
                    // Only the exact value "Y" for the bold setting gives a bold font. Any other
                    // value, empty included, gives a regular one.
                    if (getReg2("bold") == "Y")
                        dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font(getReg2("fontsize"), System.Convert.ToInt16(getReg2("fontsize")), System.Drawing.FontStyle.Bold);
                    else
                        dataGridView1.DefaultCellStyle.Font = new System.Drawing.Font(getReg2("fontsize"), System.Convert.ToInt16(getReg2("fontsize")), System.Drawing.FontStyle.Regular);
                }

                // cnt1 is the most rows to add and cnt2 is how many have been added so far. The
                // limit comes from the text of S_ORDER_CNT: "30", "100", "300" and "500" give
                // those limits and "무제한" gives 2000. Any other text leaves cnt1 at 0, so no rows
                // are added at all.
                int cnt1 = 0, cnt2 = 0;
                if (S_ORDER_CNT.Text == "무제한")
                    cnt1 = 2000;
                if (S_ORDER_CNT.Text == "30")
                    cnt1 = 30;
                if (S_ORDER_CNT.Text == "100")
                    cnt1 = 100;
                if (S_ORDER_CNT.Text == "300")
                    cnt1 = 300;
                if (S_ORDER_CNT.Text == "500")
                    cnt1 = 500;
                foreach (string record in records)
                {
                    l = 0;
                    // Empty records are skipped and do not count toward the limit. With a limit of
                    // 30 and a message of 50 non-empty records, only the first 30 in message order
                    // become rows.
                    if (record != "" && cnt2 < cnt1)
                    {
                        cnt2++;
                        string[] fields = record.Split('^');
                        // Rows.Add() returns the index of the new row, which every cell assignment
                        // below uses.
                        cn = dataGridView1.Rows.Add();
                        // cnt drops once for each added row before it is written to bunho, so rows
                        // are numbered downward from records.Length - 1. For "a|b|c" the rows get
                        // 2, 1 and 0. For "a|b|" they get 2 and 1. With a 500 limit and 600
                        // records they get 599 down to 100.
                        cnt--;

                        foreach (string field in fields)
                        {
                            // Row height is the font size plus 10 pixels, so a fontsize of 12
                            // gives rows 22 pixels high. It is set again on each field of the row
                            // with the same value.
                            if (getReg2("fontsize") != "")
                            {
                                dataGridView1.Rows[cn].Height = System.Convert.ToInt16(getReg2("fontsize")) + 10;
                            }

                            // FrmMain.v_WORK_ENDCHK is a shared static flag. The button text
                            // changes only while at least one record is being added, so an empty
                            // or fully skipped message leaves button109 as it was.
                            if (FrmMain.v_WORK_ENDCHK == "1")
                            {
                                button109.Text = "금일 영업을 종료합니다";
                            }


                            // Position 0 is not copied; bunho gets the countdown number instead.
                            // Positions are fixed, so adding or removing a field in the message
                            // shifts every later column, and the sender's field order and these
                            // indices must change together. Each cell name must match a column of
                            // dataGridView1, because an unknown name throws ArgumentException,
                            // which the IOException handler does not catch.
                            if (l == 0)
                            {
                                dataGridView1.Rows[cn].Cells["bunho"].Value = cnt;
                            }
                            if (l == 1)
                            {
                                // The status code is also turned into its display name through
                                // Fn_condenm with the code group "022". F_STATUS itself is written
                                // again from position 67, while F_STATUSNM keeps the name derived
                                // here.
                                dataGridView1.Rows[cn].Cells["F_STATUS"].Value = field;
                                dataGridView1.Rows[cn].Cells["F_STATUSNM"].Value = Fn_condenm("022", field);
                            }
                            if (l == 2)
                            {
                                // The display text comes from Fn_condenm with the group "req", and
                                // the raw value is kept alongside it in F_REQ_TIME.
                                dataGridView1.Rows[cn].Cells["F_REQ_TIMENM"].Value = Fn_condenm("req", field);
                                dataGridView1.Rows[cn].Cells["F_REQ_TIME"].Value = field;
                            }
                            if (l == 3)
                            {
                                dataGridView1.Rows[cn].Cells["f_durtime"].Value = field;
                            }
                            if (l == 4)
                            {
                                dataGridView1.Rows[cn].Cells["F_ETC4NM"].Value = field;
                            }

                            if (l == 5)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDR2"].Value = field;
                            }
                            if (l == 6)
                            {
                                // A blank value leaves the cell empty. Otherwise the value must
                                // parse as an Int32, and "{0:#,###}" adds thousands separators:
                                // "15000" becomes "15,000". "0" becomes an empty string because
                                // the pattern has no required digit.
                                if (field.Trim() != "")
                                    dataGridView1.Rows[cn].Cells["F_ORDER_TOTFEE"].Value = String.Format("{0:#,###}", Convert.ToInt32(field));
                            }
                            if (l == 7)
                            {
                                dataGridView1.Rows[cn].Cells["F_KISA_NM"].Value = field;
                            }
                            if (l == 8)
                            {
                                dataGridView1.Rows[cn].Cells["f_kisa_hpno"].Value = field;
                            }
                            if (l == 9)
                            {
                                // This value is parsed as a double, so decimals are accepted and
                                // rounded by the format: "12345.6" becomes "12,346". As with the
                                // fee above, "0" displays as empty.
                                if (field.Trim() != "")
                                    dataGridView1.Rows[cn].Cells["F_FOOD_AMT"].Value = String.Format("{0:#,###}", Convert.ToDouble(field));
                            }
                            if (l == 10)
                            {
                                // The colouring loop later reads F_DELV_GBNNM and compares it to
                                // "자체배달". A record with fewer than 11 fields leaves this cell null
                                // and makes that loop throw.
                                dataGridView1.Rows[cn].Cells["F_DELV_GBNNM"].Value = field;
                            }
                            if (l == 11)
                            {
                                dataGridView1.Rows[cn].Cells["F_APPR_NO"].Value = field;
                            }
                            if (l == 12)
                            {
                                dataGridView1.Rows[cn].Cells["F_CARD_AMT"].Value = field;
                            }
                            if (l == 13)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_BIGO"].Value = field;
                            }
                            if (l == 14)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_DTE"].Value = field;
                            }
                            // Times arrive as HHmm text and are shown as HH:mm, so "0930" becomes
                            // "09:30". Empty and "0" leave the cell unset. Any other value must be
                            // at least four characters long, because "930" makes Substring throw
                            // ArgumentOutOfRangeException. Characters past the fourth are dropped.
                            if (l == 15)
                            {
                                if (field != "" && field != "0")
                                    dataGridView1.Rows[cn].Cells["F_ORDER_TIME"].Value = field.Substring(0, 2) + ":" + field.Substring(2, 2);
                            }
                            // The selection time follows the same HHmm to HH:mm rule and the same
                            // length requirement as the order time.
                            if (l == 16)
                            {
                                if (field != "" && field != "0")
                                    dataGridView1.Rows[cn].Cells["F_SELECT_TIME"].Value = field.Substring(0, 2) + ":" + field.Substring(2, 2);
                            }
                            if (l == 17)
                            {
                                if (field != "" && field != "0")
                                    dataGridView1.Rows[cn].Cells["F_PICK_TIME"].Value = field.Substring(0, 2) + ":" + field.Substring(2, 2);
                            }
                            if (l == 18)
                            {
                                if (field != "" && field != "0")
                                    dataGridView1.Rows[cn].Cells["F_END_TIME"].Value = field.Substring(0, 2) + ":" + field.Substring(2, 2);
                            }

                            if (l == 19)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_HPNO2"].Value = field;
                            }
                            if (l == 20)
                            {
                                dataGridView1.Rows[cn].Cells["F_DELV_GOODS"].Value = field;
                            }
                            if (l == 21)
                            {
                                // Position 21 holds the delivery type code and position 10 holds
                                // its display text, and they go into separate columns.
                                dataGridView1.Rows[cn].Cells["F_DELV_GBN"].Value = field;
                            }
                            if (l == 22)
                            {
                                dataGridView1.Rows[cn].Cells["F_DAY_SEQ"].Value = field;
                            }
                            if (l == 23)
                            {
                                dataGridView1.Rows[cn].Cells["F_ETC2NM"].Value = field;
                            }
                            if (l == 24)
                            {
                                dataGridView1.Rows[cn].Cells["F_ETC1NM"].Value = field;
                            }
                            if (l == 25)
                            {
                                dataGridView1.Rows[cn].Cells["F_ETC3NM"].Value = field;
                            }

                            if (l == 26)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_COMPNM"].Value = field;
                            }
                            if (l == 27)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_DEPT"].Value = field;
                            }
                            if (l == 28)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_PRS"].Value = field;
                            }
                            if (l == 29)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_HPNO"].Value = field;
                            }
                            if (l == 30)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDRDONGNM1"].Value = field;
                            }
                            if (l == 31)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDRDONGNM2"].Value = field;
                            }
                            if (l == 32)
                            {
                                dataGridView1.Rows[cn].Cells["F_KISA_FEE"].Value = field;
                            }

                            if (l == 33)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_RATE"].Value = field;
                            }
                            if (l == 34)
                            {
                                dataGridView1.Rows[cn].Cells["F_RECV_SEQNM"].Value = field;
                            }
                            if (l == 35)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_GBN"].Value = field;
                            }
                            if (l == 36)
                            {
                                dataGridView1.Rows[cn].Cells["F_BRAN_CDNM"].Value = field;
                            }
                            if (l == 37)
                            {
                                dataGridView1.Rows[cn].Cells["K_BRAN_CDNM"].Value = field;
                            }
                            if (l == 38)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_TELNO"].Value = field;
                            }

                            if (l == 39)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDR"].Value = field;
                            }
                            if (l == 40)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_YAKDO"].Value = field;
                            }

                            // The fee parts at positions 41 to 45 are stored as raw text, unlike
                            // the total fee and food amount above, so they show without thousands
                            // separators.
                            if (l == 41)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_ADDFEE"].Value = field;
                            }
                            if (l == 42)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_TFEE"].Value = field;
                            }
                            if (l == 43)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_DISFEE"].Value = field;
                            }
                            if (l == 44)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_CARDFEE"].Value = field;
                            }
                            if (l == 45)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_HALFEE"].Value = field;
                            }

                            if (l == 46)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_BARCODE"].Value = field;
                            }
                            if (l == 47)
                            {
                                dataGridView1.Rows[cn].Cells["F_REGDTE"].Value = field;
                            }
                            // The sequence stored here is what the next call's bell check reads
                            // back from ff_seq and matches against position 48.
                            if (l == 48)
                            {
                                dataGridView1.Rows[cn].Cells["ff_seq"].Value = field;
                            }
                            if (l == 49)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_COMPNM1"].Value = field;
                            }
                            if (l == 50)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_PRS1"].Value = field;
                            }
                            if (l == 51)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_HPNO1"].Value = field;
                            }
                            if (l == 52)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDR1"].Value = field;
                            }
                            if (l == 53)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_DEPT1"].Value = field;
                            }

                            if (l == 54)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_TELNO1"].Value = field;
                            }
                            if (l == 55)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDRDONG1"].Value = field;
                            }
                            if (l == 56)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_POSTNO1"].Value = field;
                            }
                            if (l == 57)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_YAKDO1"].Value = field;
                            }

                            if (l == 58)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_TONGB"].Value = field;
                            }
                            if (l == 59)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_DELV"].Value = field;
                            }
                            if (l == 60)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_FEETYPE"].Value = field;
                            }
                            if (l == 61)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_FEE"].Value = field;
                            }

                            if (l == 62)
                            {
                                dataGridView1.Rows[cn].Cells["F_KISA_SEQ"].Value = field;
                            }
                            if (l == 63)
                            {
                                dataGridView1.Rows[cn].Cells["F_KISA_GROUPCD"].Value = field;
                            }
                            if (l == 64)
                            {
                                dataGridView1.Rows[cn].Cells["F_KISA_PSEQ"].Value = field;
                            }
                            if (l == 65)
                            {
                                dataGridView1.Rows[cn].Cells["F_KISA_CARGB"].Value = field;
                            }
                            if (l == 66)
                            {
                                dataGridView1.Rows[cn].Cells["F_PAY_GBN"].Value = field;
                            }

                            // Position 67 overwrites the F_STATUS value set from position 1. The
                            // colouring loop below and the next call's bell check both see this
                            // later value.
                            if (l == 67)
                            {
                                dataGridView1.Rows[cn].Cells["F_STATUS"].Value = field;
                            }
                            if (l == 68)
                            {
                                dataGridView1.Rows[cn].Cells["F_BRAN_CD"].Value = field;
                            }
                            if (l == 69)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUSTOMER_SEQ"].Value = field;
                            }
                            if (l == 70)
                            {
                                dataGridView1.Rows[cn].Cells["F_KISA_PNM"].Value = field;
                            }
                            if (l == 71)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDRDONG"].Value = field;
                            }
                            if (l == 72)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_POSTNO"].Value = field;
                            }
                            if (l == 73)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDRDONGNM"].Value = field;
                            }
                            if (l == 74)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUSTOMER_SEQ1"].Value = field;
                            }
                            if (l == 75)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUSTOMER_SEQ2"].Value = field;
                            }

                            if (l == 76)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_COMPNM2"].Value = field;
                            }
                            if (l == 77)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_PRS2"].Value = field;
                            }
                            if (l == 78)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_DEPT2"].Value = field;
                            }
                            if (l == 79)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_TELNO2"].Value = field;
                            }
                            if (l == 80)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDRDONG2"].Value = field;
                            }
                            if (l == 81)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_POSTNO2"].Value = field;
                            }
                            if (l == 82)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_YAKDO2"].Value = field;
                            }

                            // The reservation fields at positions 83 to 86 are kept as separate
                            // raw values, and nothing here combines them into a date or time.
                            if (l == 83)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_RSVCHK"].Value = field;
                            }
                            if (l == 84)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_RSVDTE"].Value = field;
                            }
                            if (l == 85)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_RSVTIME"].Value = field;
                            }
                            if (l == 86)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_RSVMINUTE"].Value = field;
                            }
                            if (l == 87)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_DELVNM"].Value = field;
                            }

                            if (l == 88)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_TONGBNM"].Value = field;
                            }
                            if (l == 89)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_FEETYPENM"].Value = field;
                            }
                            if (l == 90)
                            {
                                dataGridView1.Rows[cn].Cells["F_ETC1"].Value = field;
                            }
                            if (l == 91)
                            {
                                dataGridView1.Rows[cn].Cells["F_ETC2"].Value = field;
                            }
                            if (l == 92)
                            {
                                dataGridView1.Rows[cn].Cells["F_ETC3"].Value = field;
                            }

                            if (l == 93)
                            {
                                dataGridView1.Rows[cn].Cells["F_ETC4"].Value = field;
                            }
                            if (l == 94)
                            {
                                dataGridView1.Rows[cn].Cells["F_RECV_SEQ"].Value = field;
                            }
                            if (l == 95)
                            {
                                dataGridView1.Rows[cn].Cells["F_KISA_GROUPCDNM"].Value = field;
                            }
                            if (l == 96)
                            {
                                dataGridView1.Rows[cn].Cells["F_KISA_JOBGBNM"].Value = field;
                            }

                            if (l == 97)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_BUNGI"].Value = field;
                            }
                            if (l == 98)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_BUNGI1"].Value = field;
                            }
                            if (l == 99)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_BUNGI2"].Value = field;
                            }
                            if (l == 100)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDR_DETAIL"].Value = field;
                            }

                            if (l == 101)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDR1_DETAIL"].Value = field;
                            }
                            if (l == 102)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDR2_DETAIL"].Value = field;
                            }
                            if (l == 103)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_MILEAGE"].Value = field;
                            }
                            if (l == 104)
                            {
                                dataGridView1.Rows[cn].Cells["f_bran_telno"].Value = field;
                            }

                            if (l == 105)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_B_GBN"].Value = field;
                            }
                            if (l == 106)
                            {
                                dataGridView1.Rows[cn].Cells["F_CUST_E_GBN"].Value = field;
                            }
                            if (l == 107)
                            {
                                dataGridView1.Rows[cn].Cells["F_DISTANCE"].Value = field;
                            }
                            // Positions 108 and 109 are stored as text. Nothing here parses them
                            // as numbers, so they keep whatever format the sender used.
                            if (l == 108)
                            {
                                dataGridView1.Rows[cn].Cells["F_LAT2"].Value = field;
                            }
                            if (l == 109)
                            {
                                dataGridView1.Rows[cn].Cells["F_LNG2"].Value = field;
                            }
                            if (l == 110)
                            {
                                dataGridView1.Rows[cn].Cells["F_BLD1"].Value = field;
                            }
                            if (l == 111)
                            {
                                dataGridView1.Rows[cn].Cells["F_BUNGI1"].Value = field;
                            }
                            if (l == 112)
                            {
                                dataGridView1.Rows[cn].Cells["F_DONGHO1"].Value = field;
                            }
                            if (l == 113)
                            {
                                dataGridView1.Rows[cn].Cells["F_FOOD_PRICE"].Value = field;
                            }
                            // Along with p1_ADDR, the three _O address columns are set to empty
                            // strings on each row that reaches position 114. Rows from shorter
                            // records leave them unset.
                            if (l == 114)
                            {
                                dataGridView1.Rows[cn].Cells["p1_ADDR"].Value = field;
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDRDONGNM_O"].Value = "";
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDRDONGNM_O1"].Value = "";
                                dataGridView1.Rows[cn].Cells["F_CUST_ADDRDONGNM_O2"].Value = "";
                            }
                            // Position 115 overwrites the F_ORDER_DTE value written from position
                            // 14, so when both are present the later field wins.
                            if (l == 115)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_DTE"].Value = field;
                            }
                            if (l == 116)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_DELVFEES"].Value = field;
                            }
                            if (l == 117)
                            {
                                dataGridView1.Rows[cn].Cells["F_ORDER_DELVFEEH"].Value = field;
                            }
                            // Position 118 is the last one read, and fields beyond it are ignored.
                            // Records with fewer than 119 fields leave the remaining cells null.
                            if (l == 118)
                            {
                                dataGridView1.Rows[cn].Cells["f_baecha"].Value = field;
                                dataGridView1.Rows[cn].Cells["f_ongbn"].Value = "";
                            }

                            l++;

                        }
                    }
                }
            }
            catch (System.IO.IOException)
            {
            }

            // All eight colours are parsed once before the loop. ColorTranslator.FromHtml accepts
            // forms such as "#FFC0C0" or colour names and returns Color.Empty for an empty
            // setting. Each branch below applies a colour only when its setting is non-empty, so
            // Color.Empty is never assigned.
            Color a1, a2, a3, a4, a5, a6, a7, a8;
            a1 = ColorTranslator.FromHtml(getReg2("bt1"));
            a2 = ColorTranslator.FromHtml(getReg2("bt2"));
            a3 = ColorTranslator.FromHtml(getReg2("bt3"));
            a4 = ColorTranslator.FromHtml(getReg2("bt4"));
            a5 = ColorTranslator.FromHtml(getReg2("bt5"));
            a6 = ColorTranslator.FromHtml(getReg2("bt6"));
            a7 = ColorTranslator.FromHtml(getReg2("bt7"));
            a8 = ColorTranslator.FromHtml(getReg2("bt8"));

            string rowStatus = "";
            string delvGbnNm = "";
            // Both cells are read with Value.ToString(), so every row must have F_STATUS and
            // F_DELV_GBNNM filled. In practice every added record needs at least 11 fields.
            for (int i1 = 0; i1 < dataGridView1.Rows.Count; i1++)
            {
                rowStatus = dataGridView1.Rows[i1].Cells["F_STATUS"].Value.ToString();
                delvGbnNm = dataGridView1.Rows[i1].Cells["F_DELV_GBNNM"].Value.ToString();
                if (delvGbnNm == "자체배달")
                {
                    // Column 5 is chosen by position, not by name, so reordering the grid's
                    // columns moves this highlight. Most status branches below repaint every
                    // column and overwrite it. The aqua cell remains only for status 14, for 04
                    // and 16 when their colour setting is empty, and for codes the switch does not
                    // list.
                    dataGridView1[5, i1].Style.BackColor = System.Drawing.Color.Aqua;
                }

                // Status codes map to settings: 00 to bt1, 01 to bt2, 02 to bt3, 03 to bt4, 04 to
                // bt5, 16 to bt6, 17 to bt7 and 18 to bt8. When the setting is empty, 00, 01, 02,
                // 03, 17 and 18 fall back to a fixed colour, while 04 and 16 are left as they are.
                // Any other code is skipped.
                switch (rowStatus)
                {
                    // For example, a row with status "00" and an empty bt1 has every cell painted
                    // white, RGB 255,255,255.
                    case "00":
                        if (getReg2("bt1") != "")
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = a1;
                            }
                        }
                        else
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = Color.FromArgb(255, 255, 255);
                            }

                        }
                        break;
                    case "01":
                        if (getReg2("bt2") != "")
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = a2;
                            }
                        }
                        else
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = Color.FromArgb(255, 255, 198);
                            }
                        }
                        break;
                    case "02":
                        if (getReg2("bt3") != "")
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = a3;
                            }
                        }
                        else
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = Color.FromArgb(225, 255, 54);
                            }
                        }
                        break;
                    // Status 03, the same code that rings orderbell above, falls back to RGB
                    // 198,255,255 when bt4 is empty.
                    case "03":
                        if (getReg2("bt4") != "")
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = a4;
                            }
                        }
                        else
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = Color.FromArgb(198, 255, 255);
                            }
                        }
                        break;
                    case "04":
                        // Status 04 has no fallback colour, so without bt5 its rows keep the
                        // default style and any aqua highlight.
                        if (getReg2("bt5") != "")
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = a5;
                            }
                        }
                        break;
                    // Status 14 is never coloured, whatever the settings hold.
                    case "14":
                        break;
                    case "16":
                        if (getReg2("bt6") != "")
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = a6;
                            }
                        }

                        break;
                    // Status 18 uses bt8 with LightGray as its fallback, and 17 uses bt7 with
                    // LightPink. The order of cases in the switch has no effect on which branch
                    // runs.
                    case "18":
                        if (getReg2("bt8") != "")
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = a8;
                            }
                        }
                        else
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = Color.LightGray;
                            }
                        }
                        break;
                    case "17":
                        if (getReg2("bt7") != "")
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = a7;
                            }
                        }
                        else
                        {
                            for (int x = 0; x < dataGridView1.ColumnCount; x++)
                            {
                                dataGridView1[x, i1].Style.BackColor = Color.LightPink;
                            }
                        }
                        break;
                }
            }
            // The saved position is reapplied only when current_row falls inside the new row
            // count. The > 0 test excludes row 0, so a saved position on the first row leaves the
            // selection as the rebuild left it. Any exception from selecting, such as an
            // out-of-range current_col, is swallowed so that Setlat2 still reaches the calls
            // below.
            if (current_row > 0 && current_row < dataGridView1.RowCount)
            {
                try
                {
                    dataGridView1.Rows[current_row].Selected = true;
                    dataGridView1.CurrentCell = dataGridView1.Rows[current_row].Cells[current_col];
                }
                catch
                {
                }
            }
            // Inq_total and cid_select1 run last, after the grid has been rebuilt, coloured and
            // reselected. They are reached only if nothing above threw.
            Inq_total();
            cid_select1();
        }
    }
}
