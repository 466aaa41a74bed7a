/*
 * Saves the user's layout of dataGridView1 to the current user's registry when the main form
 * closes. FrmMain_FormClosed calls loc_chg, which asks each listed grid column for its on-screen
 * position and hands that position and the column's name to setColumn. setColumn files the name
 * into the strheader field whose number equals the position, for positions 0 through 48. loc_chg
 * then joins those 49 fields into one pipe-separated string stored as "strheader" under HKCU\Pos,
 * and writes the pixel widths of the columns from bunho through F_KISA_CARGB as separate values
 * named after each column with a trailing "w". Any exception ends the save without a message.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Timers;
using System.Security.Permissions;
using Microsoft.Win32;


namespace CUSTPOS
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Records the column order and column widths of dataGridView1 in the registry, in three
        /// stages that run in source order. First every listed column's DisplayIndex is filed into
        /// the strheader slots through setColumn. Next the slots are joined and written as one
        /// string. Last, widths are read and written one value at a time. Each SetValue commits on
        /// its own, so if a later stage throws, values written by earlier stages stay in the
        /// registry and later ones keep whatever the registry held before.
        /// </summary>
        private void loc_chg()
        {
            // The catch at the end of this block is empty, so any exception thrown here ends the
            // method silently and skips every line after the one that threw. The usual trigger is
            // a name that is not in dataGridView1.Columns: the string indexer then yields null,
            // and reading DisplayIndex or Width from it throws a NullReferenceException.
            try
            {
                //그리드 컬럼 순서정보 ********start
                // bunho
                dataGridView1.AutoGenerateColumns = true;
                // AutoGenerateColumns is set just before this first lookup. DisplayIndex is the
                // column's current place on screen, counted from 0 at the far left. It follows any
                // drag reordering the user has made, not the column's place in the Columns
                // collection. Hidden columns keep a DisplayIndex too, so they also occupy
                // positions.
                int bunho_colIndex = dataGridView1.Columns["bunho"].DisplayIndex;
                // Example: if the user dragged bunho so that it is the third column on screen, its
                // DisplayIndex is 2. setColumn then stores "bunho" in strheader2, and "bunho"
                // becomes the third pipe-separated entry of the string saved below.
                setColumn(bunho_colIndex, "bunho");
                // status
                int status_colIndex = dataGridView1.Columns["F_STATUSNM"].DisplayIndex;
                // Each pair reads a position and then files the column name at that position.
                // setColumn overwrites its slot without checking, so if two listed columns
                // reported the same index, the one handled later would win. DataGridView keeps the
                // display indices of its columns distinct, so in practice each slot receives at
                // most one name per pass.
                setColumn(status_colIndex, "F_STATUSNM");
                //희망배송
                int time_colIndex = dataGridView1.Columns["F_REQ_TIMENM"].DisplayIndex;
                // The slot a name lands in depends only on the column's DisplayIndex, not on where
                // its pair sits in this list. Moving a pair up or down in the source does not
                // change the saved string. Removing a pair means its display position's slot is no
                // longer refreshed and keeps its previous value.
                setColumn(time_colIndex, "F_REQ_TIMENM");
                //소요시간
                int durtime_colIndex = dataGridView1.Columns["f_durtime"].DisplayIndex;
                // The literal passed to setColumn is what gets stored, not the name read back from
                // the grid. It must therefore be the same text as the lookup on the line before.
                // If the two differ, a different name is filed under this column's position.
                setColumn(durtime_colIndex, "f_durtime");
                // 냉탑
                int F_ETC4NM_colIndex = dataGridView1.Columns["F_ETC4NM"].DisplayIndex;
                // Only positions 0 to 48 have a slot, and far more than 49 columns are listed
                // here. Any column whose DisplayIndex is 49 or higher is passed to setColumn and
                // ignored, so the saved order covers only the 49 leftmost display positions.
                setColumn(F_ETC4NM_colIndex, "F_ETC4NM");
                //인수자주소
                int F_CUST_ADDR2_colIndex = dataGridView1.Columns["F_CUST_ADDR2"].DisplayIndex;
                setColumn(F_CUST_ADDR2_colIndex, "F_CUST_ADDR2");
                //배송비
                int F_ORDER_TOTFEE_colIndex = dataGridView1.Columns["F_ORDER_TOTFEE"].DisplayIndex;
                // Example: with F_ORDER_TOTFEE displayed sixth, DisplayIndex is 5 and strheader5
                // becomes "F_ORDER_TOTFEE". If the user has moved it to position 70, the call
                // changes no slot, and the name does not appear in the saved string at all.
                setColumn(F_ORDER_TOTFEE_colIndex, "F_ORDER_TOTFEE");
                //기사성명
                int F_KISA_NM_colIndex = dataGridView1.Columns["F_KISA_NM"].DisplayIndex;
                setColumn(F_KISA_NM_colIndex, "F_KISA_NM");
                //기사HP
                int f_kisa_hpno_colIndex = dataGridView1.Columns["f_kisa_hpno"].DisplayIndex;
                setColumn(f_kisa_hpno_colIndex, "f_kisa_hpno");
                //음식금액
                int F_FOOD_AMT_colIndex = dataGridView1.Columns["F_FOOD_AMT"].DisplayIndex;
                setColumn(F_FOOD_AMT_colIndex, "F_FOOD_AMT");
                //인수자
                int F_DELV_GBNNM_colIndex = dataGridView1.Columns["F_DELV_GBNNM"].DisplayIndex;
                setColumn(F_DELV_GBNNM_colIndex, "F_DELV_GBNNM");
                //승인번호                
                int F_APPR_NO_colIndex = dataGridView1.Columns["F_APPR_NO"].DisplayIndex;
                // A lookup for a name that no longer exists in the grid throws at this kind of
                // line. The pairs below it are then skipped, and the strheader slots they would
                // have refreshed keep their earlier contents. Neither the order string nor any
                // width is written in that case.
                setColumn(F_APPR_NO_colIndex, "F_APPR_NO");
                //카드금액
                int F_CARD_AMT_colIndex = dataGridView1.Columns["F_CARD_AMT"].DisplayIndex;
                setColumn(F_CARD_AMT_colIndex, "F_CARD_AMT");
                //배송물품                
                int F_ORDER_BIGO_colIndex = dataGridView1.Columns["F_ORDER_BIGO"].DisplayIndex;
                setColumn(F_ORDER_BIGO_colIndex, "F_ORDER_BIGO");
                //접수일자                
                int F_ORDER_DTE_colIndex = dataGridView1.Columns["F_ORDER_DTE"].DisplayIndex;
                setColumn(F_ORDER_DTE_colIndex, "F_ORDER_DTE");
                //접수시간                
                int F_ORDER_TIME_colIndex = dataGridView1.Columns["F_ORDER_TIME"].DisplayIndex;
                setColumn(F_ORDER_TIME_colIndex, "F_ORDER_TIME");
                //배차시간                
                int F_SELECT_TIME_colIndex = dataGridView1.Columns["F_SELECT_TIME"].DisplayIndex;
                setColumn(F_SELECT_TIME_colIndex, "F_SELECT_TIME");
                //픽업시간                
                int F_PICK_TIME_colIndex = dataGridView1.Columns["F_PICK_TIME"].DisplayIndex;
                setColumn(F_PICK_TIME_colIndex, "F_PICK_TIME");
                //완료시간                
                int F_END_TIME_colIndex = dataGridView1.Columns["F_END_TIME"].DisplayIndex;
                setColumn(F_END_TIME_colIndex, "F_END_TIME");
                //인수자HP                            
                int F_CUST_HPNO2_colIndex = dataGridView1.Columns["F_CUST_HPNO2"].DisplayIndex;
                setColumn(F_CUST_HPNO2_colIndex, "F_CUST_HPNO2");
                // This pair and the next follow the same read-then-file pattern as the rest. Their
                // names reach a slot only when these columns sit among the 49 leftmost display
                // positions.
                int F_DELV_GOODS_colIndex = dataGridView1.Columns["F_DELV_GOODS"].DisplayIndex;
                setColumn(F_DELV_GOODS_colIndex, "F_DELV_GOODS");
                int F_DELV_GBN_colIndex = dataGridView1.Columns["F_DELV_GBN"].DisplayIndex;
                setColumn(F_DELV_GBN_colIndex, "F_DELV_GBN");
                //금일접수                            
                int F_DAY_SEQ_colIndex = dataGridView1.Columns["F_DAY_SEQ"].DisplayIndex;
                // Display positions count every column in the grid, including any column this list
                // does not name. A slot whose position belongs to such a column is never written
                // by this method and keeps whatever it held before the call.
                setColumn(F_DAY_SEQ_colIndex, "F_DAY_SEQ");
                //FF사용                        
                int F_ETC2NM_colIndex = dataGridView1.Columns["F_ETC2NM"].DisplayIndex;
                setColumn(F_ETC2NM_colIndex, "F_ETC2NM");
                //냉동사용                    
                int F_ETC1NM_colIndex = dataGridView1.Columns["F_ETC1NM"].DisplayIndex;
                setColumn(F_ETC1NM_colIndex, "F_ETC1NM");
                //카드사용                            
                int F_ETC3NM_colIndex = dataGridView1.Columns["F_ETC3NM"].DisplayIndex;
                setColumn(F_ETC3NM_colIndex, "F_ETC3NM");
                //발송처                    
                int F_CUST_COMPNM_colIndex = dataGridView1.Columns["F_CUST_COMPNM"].DisplayIndex;
                setColumn(F_CUST_COMPNM_colIndex, "F_CUST_COMPNM");
                //발송처주소                
                int F_CUST_DEPT_colIndex = dataGridView1.Columns["F_CUST_DEPT"].DisplayIndex;
                setColumn(F_CUST_DEPT_colIndex, "F_CUST_DEPT");
                //담당자
                int F_CUST_PRS_colIndex = dataGridView1.Columns["F_CUST_PRS"].DisplayIndex;
                setColumn(F_CUST_PRS_colIndex, "F_CUST_PRS");
                //담당자Hp
                int F_CUST_HPNO_colIndex = dataGridView1.Columns["F_CUST_HPNO"].DisplayIndex;
                setColumn(F_CUST_HPNO_colIndex, "F_CUST_HPNO");
                //발송처동명                
                int F_CUST_ADDRDONGNM1_colIndex = dataGridView1.Columns["F_CUST_ADDRDONGNM1"].DisplayIndex;
                // The two address-name columns with suffixes 1 and 2 are separate grid columns and
                // are looked up separately. Each contributes its own position, so each can occupy
                // a different slot in the saved order.
                setColumn(F_CUST_ADDRDONGNM1_colIndex, "F_CUST_ADDRDONGNM1");
                //인수자동명
                int F_CUST_ADDRDONGNM2_colIndex = dataGridView1.Columns["F_CUST_ADDRDONGNM2"].DisplayIndex;
                setColumn(F_CUST_ADDRDONGNM2_colIndex, "F_CUST_ADDRDONGNM2");
                //할증                                
                int F_KISA_FEE_colIndex = dataGridView1.Columns["F_KISA_FEE"].DisplayIndex;
                setColumn(F_KISA_FEE_colIndex, "F_KISA_FEE");
                //합계비율                
                int F_ORDER_RATE_colIndex = dataGridView1.Columns["F_ORDER_RATE"].DisplayIndex;
                setColumn(F_ORDER_RATE_colIndex, "F_ORDER_RATE");
                //접수방법                
                int F_RECV_SEQNM_colIndex = dataGridView1.Columns["F_RECV_SEQNM"].DisplayIndex;
                setColumn(F_RECV_SEQNM_colIndex, "F_RECV_SEQNM");
                //운임코드                
                int F_ORDER_GBN_colIndex = dataGridView1.Columns["F_ORDER_GBN"].DisplayIndex;
                setColumn(F_ORDER_GBN_colIndex, "F_ORDER_GBN");
                //접수지점
                int F_BRAN_CDNM_colIndex = dataGridView1.Columns["F_BRAN_CDNM"].DisplayIndex;
                setColumn(F_BRAN_CDNM_colIndex, "F_BRAN_CDNM");
                //배정지점                
                int K_BRAN_CDNM_colIndex = dataGridView1.Columns["K_BRAN_CDNM"].DisplayIndex;
                setColumn(K_BRAN_CDNM_colIndex, "K_BRAN_CDNM");
                //TEL                
                int F_CUST_TELNO_colIndex = dataGridView1.Columns["F_CUST_TELNO"].DisplayIndex;
                // Like every other pair, this one calls setColumn whatever the index is. setColumn
                // itself decides whether the index is in range, so no bounds check is needed here.
                setColumn(F_CUST_TELNO_colIndex, "F_CUST_TELNO");
                //주소                
                int F_CUST_ADDR_colIndex = dataGridView1.Columns["F_CUST_ADDR"].DisplayIndex;
                setColumn(F_CUST_ADDR_colIndex, "F_CUST_ADDR");
                //약도                
                int F_CUST_YAKDO_colIndex = dataGridView1.Columns["F_CUST_YAKDO"].DisplayIndex;
                setColumn(F_CUST_YAKDO_colIndex, "F_CUST_YAKDO");
                //추가                
                int F_ORDER_ADDFEE_colIndex = dataGridView1.Columns["F_ORDER_ADDFEE"].DisplayIndex;
                setColumn(F_ORDER_ADDFEE_colIndex, "F_ORDER_ADDFEE");
                //부가세                
                int F_ORDER_TFEE_colIndex = dataGridView1.Columns["F_ORDER_TFEE"].DisplayIndex;
                setColumn(F_ORDER_TFEE_colIndex, "F_ORDER_TFEE");
                //감면금액                
                int F_ORDER_DISFEE_colIndex = dataGridView1.Columns["F_ORDER_DISFEE"].DisplayIndex;
                setColumn(F_ORDER_DISFEE_colIndex, "F_ORDER_DISFEE");
                //청구금액                
                int F_ORDER_CARDFEE_colIndex = dataGridView1.Columns["F_ORDER_CARDFEE"].DisplayIndex;
                setColumn(F_ORDER_CARDFEE_colIndex, "F_ORDER_CARDFEE");
                //할증도서                    
                int F_ORDER_HALFEE_colIndex = dataGridView1.Columns["F_ORDER_HALFEE"].DisplayIndex;
                setColumn(F_ORDER_HALFEE_colIndex, "F_ORDER_HALFEE");
                //접수번호                
                int F_ORDER_BARCODE_colIndex = dataGridView1.Columns["F_ORDER_BARCODE"].DisplayIndex;
                setColumn(F_ORDER_BARCODE_colIndex, "F_ORDER_BARCODE");
                //등록일시                
                int F_REGDTE_colIndex = dataGridView1.Columns["F_REGDTE"].DisplayIndex;
                setColumn(F_REGDTE_colIndex, "F_REGDTE");
                //SEQ                                
                int f_seq_colIndex = dataGridView1.Columns["f_seq"].DisplayIndex;
                // Lookups use the exact literals shown, including the lower-case f prefix of names
                // such as f_seq. The same literal is what gets stored, so the saved string keeps
                // these spellings as written.
                setColumn(f_seq_colIndex, "f_seq");
                //인수자발송처                
                int F_CUST_COMPNM1_colIndex = dataGridView1.Columns["F_CUST_COMPNM1"].DisplayIndex;
                setColumn(F_CUST_COMPNM1_colIndex, "F_CUST_COMPNM1");
                //인수자담당자                    
                int F_CUST_PRS1_colIndex = dataGridView1.Columns["F_CUST_PRS1"].DisplayIndex;
                setColumn(F_CUST_PRS1_colIndex, "F_CUST_PRS1");
                //인수자Hp                    
                int F_CUST_HPNO1_colIndex = dataGridView1.Columns["F_CUST_HPNO1"].DisplayIndex;
                setColumn(F_CUST_HPNO1_colIndex, "F_CUST_HPNO1");
                //인수자주소                            
                int F_CUST_ADDR1_colIndex = dataGridView1.Columns["F_CUST_ADDR1"].DisplayIndex;
                setColumn(F_CUST_ADDR1_colIndex, "F_CUST_ADDR1");
                //인수자발송처주소                
                int F_CUST_DEPT1_colIndex = dataGridView1.Columns["F_CUST_DEPT1"].DisplayIndex;
                setColumn(F_CUST_DEPT1_colIndex, "F_CUST_DEPT1");
                //인수자TEL                            
                int F_CUST_TELNO1_colIndex = dataGridView1.Columns["F_CUST_TELNO1"].DisplayIndex;
                setColumn(F_CUST_TELNO1_colIndex, "F_CUST_TELNO1");
                //인수자동                            
                int F_CUST_ADDRDONG1_colIndex = dataGridView1.Columns["F_CUST_ADDRDONG1"].DisplayIndex;
                setColumn(F_CUST_ADDRDONG1_colIndex, "F_CUST_ADDRDONG1");
                //인수자우편                    
                int F_CUST_POSTNO1_colIndex = dataGridView1.Columns["F_CUST_POSTNO1"].DisplayIndex;
                setColumn(F_CUST_POSTNO1_colIndex, "F_CUST_POSTNO1");
                //인수자약도                
                int F_CUST_YAKDO1_colIndex = dataGridView1.Columns["F_CUST_YAKDO1"].DisplayIndex;
                setColumn(F_CUST_YAKDO1_colIndex, "F_CUST_YAKDO1");
                //통보                
                int F_ORDER_TONGB_colIndex = dataGridView1.Columns["F_ORDER_TONGB"].DisplayIndex;
                setColumn(F_ORDER_TONGB_colIndex, "F_ORDER_TONGB");
                //배송구분                
                int F_ORDER_DELV_colIndex = dataGridView1.Columns["F_ORDER_DELV"].DisplayIndex;
                setColumn(F_ORDER_DELV_colIndex, "F_ORDER_DELV");
                //청구구분
                int F_ORDER_FEETYPE_colIndex = dataGridView1.Columns["F_ORDER_FEETYPE"].DisplayIndex;
                setColumn(F_ORDER_FEETYPE_colIndex, "F_ORDER_FEETYPE");
                //KM부과                            
                int F_ORDER_FEE_colIndex = dataGridView1.Columns["F_ORDER_FEE"].DisplayIndex;
                setColumn(F_ORDER_FEE_colIndex, "F_ORDER_FEE");
                //기사코드                        
                int F_KISA_SEQ_colIndex = dataGridView1.Columns["F_KISA_SEQ"].DisplayIndex;
                setColumn(F_KISA_SEQ_colIndex, "F_KISA_SEQ");
                //기사그룹                        
                int F_KISA_GROUPCD_colIndex = dataGridView1.Columns["F_KISA_GROUPCD"].DisplayIndex;
                setColumn(F_KISA_GROUPCD_colIndex, "F_KISA_GROUPCD");
                //지사코드                        
                int F_KISA_PSEQ_colIndex = dataGridView1.Columns["F_KISA_PSEQ"].DisplayIndex;
                setColumn(F_KISA_PSEQ_colIndex, "F_KISA_PSEQ");
                //차량구분                        
                int F_KISA_CARGB_colIndex = dataGridView1.Columns["F_KISA_CARGB"].DisplayIndex;
                setColumn(F_KISA_CARGB_colIndex, "F_KISA_CARGB");
                //결제                            
                int F_PAY_GBN_colIndex = dataGridView1.Columns["F_PAY_GBN"].DisplayIndex;
                setColumn(F_PAY_GBN_colIndex, "F_PAY_GBN");
                //상태                            
                int F_STATUS_colIndex = dataGridView1.Columns["F_STATUS"].DisplayIndex;
                // F_STATUS and F_STATUSNM, handled near the top of the list, are distinct grid
                // columns. Each reports its own DisplayIndex and is filed on its own.
                setColumn(F_STATUS_colIndex, "F_STATUS");
                //지사코드                        
                int F_BRAN_CD_colIndex = dataGridView1.Columns["F_BRAN_CD"].DisplayIndex;
                setColumn(F_BRAN_CD_colIndex, "F_BRAN_CD");
                //고객                            
                int F_CUSTOMER_SEQ_colIndex = dataGridView1.Columns["F_CUSTOMER_SEQ"].DisplayIndex;
                setColumn(F_CUSTOMER_SEQ_colIndex, "F_CUSTOMER_SEQ");
                //기사폰                        
                int F_KISA_PNM_colIndex = dataGridView1.Columns["F_KISA_PNM"].DisplayIndex;
                setColumn(F_KISA_PNM_colIndex, "F_KISA_PNM");
                //주소동                        
                int F_CUST_ADDRDONG_colIndex = dataGridView1.Columns["F_CUST_ADDRDONG"].DisplayIndex;
                setColumn(F_CUST_ADDRDONG_colIndex, "F_CUST_ADDRDONG");
                //우편                            
                int F_CUST_POSTNO_colIndex = dataGridView1.Columns["F_CUST_POSTNO"].DisplayIndex;
                setColumn(F_CUST_POSTNO_colIndex, "F_CUST_POSTNO");
                //주소명                        
                int F_CUST_ADDRDONGNM_colIndex = dataGridView1.Columns["F_CUST_ADDRDONGNM"].DisplayIndex;
                setColumn(F_CUST_ADDRDONGNM_colIndex, "F_CUST_ADDRDONGNM");
                //인수자번호                
                int F_CUSTOMER_SEQ1_colIndex = dataGridView1.Columns["F_CUSTOMER_SEQ1"].DisplayIndex;
                setColumn(F_CUSTOMER_SEQ1_colIndex, "F_CUSTOMER_SEQ1");
                //인수자번호2                    
                int F_CUSTOMER_SEQ2_colIndex = dataGridView1.Columns["F_CUSTOMER_SEQ2"].DisplayIndex;
                // The columns with suffixes 1 and 2 are independent grid columns as far as this
                // method is concerned. Each needs its own lookup and its own call to setColumn.
                setColumn(F_CUSTOMER_SEQ2_colIndex, "F_CUSTOMER_SEQ2");
                //인수자발송처2                
                int F_CUST_COMPNM2_colIndex = dataGridView1.Columns["F_CUST_COMPNM2"].DisplayIndex;
                setColumn(F_CUST_COMPNM2_colIndex, "F_CUST_COMPNM2");
                //인수자담당자2                    
                int F_CUST_PRS2_colIndex = dataGridView1.Columns["F_CUST_PRS2"].DisplayIndex;
                setColumn(F_CUST_PRS2_colIndex, "F_CUST_PRS2");
                //인수자발송처주소2                
                int F_CUST_DEPT2_colIndex = dataGridView1.Columns["F_CUST_DEPT2"].DisplayIndex;
                setColumn(F_CUST_DEPT2_colIndex, "F_CUST_DEPT2");
                //인수자TEL2                    
                int F_CUST_TELNO2_colIndex = dataGridView1.Columns["F_CUST_TELNO2"].DisplayIndex;
                setColumn(F_CUST_TELNO2_colIndex, "F_CUST_TELNO2");
                //인수자동2                        
                int F_CUST_ADDRDONG2_colIndex = dataGridView1.Columns["F_CUST_ADDRDONG2"].DisplayIndex;
                setColumn(F_CUST_ADDRDONG2_colIndex, "F_CUST_ADDRDONG2");
                //인수자우편2                    
                int F_CUST_POSTNO2_colIndex = dataGridView1.Columns["F_CUST_POSTNO2"].DisplayIndex;
                setColumn(F_CUST_POSTNO2_colIndex, "F_CUST_POSTNO2");
                //인수자약도2                        
                int F_CUST_YAKDO2_colIndex = dataGridView1.Columns["F_CUST_YAKDO2"].DisplayIndex;
                setColumn(F_CUST_YAKDO2_colIndex, "F_CUST_YAKDO2");
                //예약배송 유무                 
                int F_ORDER_RSVCHK_colIndex = dataGridView1.Columns["F_ORDER_RSVCHK"].DisplayIndex;
                // The reservation-related columns follow. Like all the others, they land in the
                // saved order only if they are displayed within the first 49 positions.
                setColumn(F_ORDER_RSVCHK_colIndex, "F_ORDER_RSVCHK");
                //예약배송 날짜                
                int F_ORDER_RSVDTE_colIndex = dataGridView1.Columns["F_ORDER_RSVDTE"].DisplayIndex;
                setColumn(F_ORDER_RSVDTE_colIndex, "F_ORDER_RSVDTE");
                //예약배송 배송시간                
                int F_ORDER_RSVTIME_colIndex = dataGridView1.Columns["F_ORDER_RSVTIME"].DisplayIndex;
                setColumn(F_ORDER_RSVTIME_colIndex, "F_ORDER_RSVTIME");
                //예약배송 접수시간                        
                int F_ORDER_RSVMINUTE_colIndex = dataGridView1.Columns["F_ORDER_RSVMINUTE"].DisplayIndex;
                setColumn(F_ORDER_RSVMINUTE_colIndex, "F_ORDER_RSVMINUTE");
                //배송구분                        
                int F_ORDER_DELVNM_colIndex = dataGridView1.Columns["F_ORDER_DELVNM"].DisplayIndex;
                setColumn(F_ORDER_DELVNM_colIndex, "F_ORDER_DELVNM");
                //통보                        
                int F_ORDER_TONGBNM_colIndex = dataGridView1.Columns["F_ORDER_TONGBNM"].DisplayIndex;
                setColumn(F_ORDER_TONGBNM_colIndex, "F_ORDER_TONGBNM");
                //청구구분                            
                int F_ORDER_FEETYPENM_colIndex = dataGridView1.Columns["F_ORDER_FEETYPENM"].DisplayIndex;
                setColumn(F_ORDER_FEETYPENM_colIndex, "F_ORDER_FEETYPENM");
                //FF사용                            
                int F_ETC1_colIndex = dataGridView1.Columns["F_ETC1"].DisplayIndex;
                // F_ETC1 through F_ETC4 and their NM counterparts are eight separate grid columns.
                // Each is looked up and filed independently of the others.
                setColumn(F_ETC1_colIndex, "F_ETC1");
                //냉동사용                        
                int F_ETC2_colIndex = dataGridView1.Columns["F_ETC2"].DisplayIndex;
                setColumn(F_ETC2_colIndex, "F_ETC2");
                //카드사용                        
                int F_ETC3_colIndex = dataGridView1.Columns["F_ETC3"].DisplayIndex;
                setColumn(F_ETC3_colIndex, "F_ETC3");
                //냉탑                            
                int F_ETC4_colIndex = dataGridView1.Columns["F_ETC4"].DisplayIndex;
                setColumn(F_ETC4_colIndex, "F_ETC4");
                //접수자                        
                int F_RECV_SEQ_colIndex = dataGridView1.Columns["F_RECV_SEQ"].DisplayIndex;
                setColumn(F_RECV_SEQ_colIndex, "F_RECV_SEQ");
                //기사그룹명                        
                int F_KISA_GROUPCDNM_colIndex = dataGridView1.Columns["F_KISA_GROUPCDNM"].DisplayIndex;
                setColumn(F_KISA_GROUPCDNM_colIndex, "F_KISA_GROUPCDNM");
                //성명                            
                int F_KISA_JOBGBNM_colIndex = dataGridView1.Columns["F_KISA_JOBGBNM"].DisplayIndex;
                setColumn(F_KISA_JOBGBNM_colIndex, "F_KISA_JOBGBNM");
                //분기                            
                int F_ORDER_BUNGI_colIndex = dataGridView1.Columns["F_ORDER_BUNGI"].DisplayIndex;
                setColumn(F_ORDER_BUNGI_colIndex, "F_ORDER_BUNGI");
                //주소분기1                        
                int F_ORDER_BUNGI1_colIndex = dataGridView1.Columns["F_ORDER_BUNGI1"].DisplayIndex;
                setColumn(F_ORDER_BUNGI1_colIndex, "F_ORDER_BUNGI1");
                //주소분기2                        
                int F_ORDER_BUNGI2_colIndex = dataGridView1.Columns["F_ORDER_BUNGI2"].DisplayIndex;
                setColumn(F_ORDER_BUNGI2_colIndex, "F_ORDER_BUNGI2");
                //발송처주소                        
                int F_CUST_ADDRDONGNM_O_colIndex = dataGridView1.Columns["F_CUST_ADDRDONGNM_O"].DisplayIndex;
                setColumn(F_CUST_ADDRDONGNM_O_colIndex, "F_CUST_ADDRDONGNM_O");
                //인수자주소                        
                int F_CUST_ADDRDONGNM_O1_colIndex = dataGridView1.Columns["F_CUST_ADDRDONGNM_O1"].DisplayIndex;
                setColumn(F_CUST_ADDRDONGNM_O1_colIndex, "F_CUST_ADDRDONGNM_O1");
                //인수자주소2                    
                int F_CUST_ADDRDONGNM_O2_colIndex = dataGridView1.Columns["F_CUST_ADDRDONGNM_O2"].DisplayIndex;
                setColumn(F_CUST_ADDRDONGNM_O2_colIndex, "F_CUST_ADDRDONGNM_O2");
                //신고금액                        
                int CUSTOMER_AMT_colIndex = dataGridView1.Columns["CUSTOMER_AMT"].DisplayIndex;
                // CUSTOMER_AMT has no F_ prefix. The lookup and the stored name both use it
                // exactly as shown.
                setColumn(CUSTOMER_AMT_colIndex, "CUSTOMER_AMT");
                //발송처상세주소                    
                int F_CUST_ADDR_DETAIL_colIndex = dataGridView1.Columns["F_CUST_ADDR_DETAIL"].DisplayIndex;
                setColumn(F_CUST_ADDR_DETAIL_colIndex, "F_CUST_ADDR_DETAIL");
                //인수자상세주소                        
                int F_CUST_ADDR1_DETAIL_colIndex = dataGridView1.Columns["F_CUST_ADDR1_DETAIL"].DisplayIndex;
                setColumn(F_CUST_ADDR1_DETAIL_colIndex, "F_CUST_ADDR1_DETAIL");
                //인수자상세주소2                    
                int F_CUST_ADDR2_DETAIL_colIndex = dataGridView1.Columns["F_CUST_ADDR2_DETAIL"].DisplayIndex;
                setColumn(F_CUST_ADDR2_DETAIL_colIndex, "F_CUST_ADDR2_DETAIL");
                //재적립                        
                int F_CUST_MILEAGE_colIndex = dataGridView1.Columns["F_CUST_MILEAGE"].DisplayIndex;
                setColumn(F_CUST_MILEAGE_colIndex, "F_CUST_MILEAGE");
                // This pair, for gbn, works the same way as every other: position first, then
                // setColumn.
                int gbn_colIndex = dataGridView1.Columns["gbn"].DisplayIndex;
                setColumn(gbn_colIndex, "gbn");
                //사인정보                        
                int F_SIGN_colIndex = dataGridView1.Columns["F_SIGN"].DisplayIndex;
                setColumn(F_SIGN_colIndex, "F_SIGN");
                int O_BRAN_CD_colIndex = dataGridView1.Columns["O_BRAN_CD"].DisplayIndex;
                // O_BRAN_CD and O_BRAN_NM, further down, are read and filed as two separate
                // columns.
                setColumn(O_BRAN_CD_colIndex, "O_BRAN_CD");
                //운임                                
                int F_CUST_FARE_colIndex = dataGridView1.Columns["F_CUST_FARE"].DisplayIndex;
                setColumn(F_CUST_FARE_colIndex, "F_CUST_FARE");
                //배정지점                        
                int F_BRAN_KNM_colIndex = dataGridView1.Columns["F_BRAN_KNM"].DisplayIndex;
                setColumn(F_BRAN_KNM_colIndex, "F_BRAN_KNM");
                //차량구분                        
                int F_KISA_CARGBNM_colIndex = dataGridView1.Columns["F_KISA_CARGBNM"].DisplayIndex;
                setColumn(F_KISA_CARGBNM_colIndex, "F_KISA_CARGBNM");
                //지사HP                            
                int f_bran_telno_colIndex = dataGridView1.Columns["f_bran_telno"].DisplayIndex;
                setColumn(f_bran_telno_colIndex, "f_bran_telno");
                //긴급HP                            
                int f_bran_ktelno_colIndex = dataGridView1.Columns["f_bran_ktelno"].DisplayIndex;
                setColumn(f_bran_ktelno_colIndex, "f_bran_ktelno");
                //지하철TB                            
                int f_SUBWAY_FEE_colIndex = dataGridView1.Columns["f_SUBWAY_FEE"].DisplayIndex;
                setColumn(f_SUBWAY_FEE_colIndex, "f_SUBWAY_FEE");
                //용달전용                            
                int f_AUTO_FEE_colIndex = dataGridView1.Columns["f_AUTO_FEE"].DisplayIndex;
                setColumn(f_AUTO_FEE_colIndex, "f_AUTO_FEE");
                //다마스전용                        
                int f_DAMAS_FEE_colIndex = dataGridView1.Columns["f_DAMAS_FEE"].DisplayIndex;
                setColumn(f_DAMAS_FEE_colIndex, "f_DAMAS_FEE");
                //봉고전용                            
                int f_VAN_FEE_colIndex = dataGridView1.Columns["f_VAN_FEE"].DisplayIndex;
                setColumn(f_VAN_FEE_colIndex, "f_VAN_FEE");
                //스타렉스이하                    
                int f_STON_FEE_colIndex = dataGridView1.Columns["f_STON_FEE"].DisplayIndex;
                setColumn(f_STON_FEE_colIndex, "f_STON_FEE");
                //1톤초과전용                        
                int f_LTON_FEE_colIndex = dataGridView1.Columns["f_LTON_FEE"].DisplayIndex;
                setColumn(f_LTON_FEE_colIndex, "f_LTON_FEE");
                //퀵                                
                int f_QUICK_FEE_colIndex = dataGridView1.Columns["f_QUICK_FEE"].DisplayIndex;
                setColumn(f_QUICK_FEE_colIndex, "f_QUICK_FEE");
                //음식사용료                    
                int F_FOOD_FEE_colIndex = dataGridView1.Columns["F_FOOD_FEE"].DisplayIndex;
                setColumn(F_FOOD_FEE_colIndex, "F_FOOD_FEE");
                //출장비                        
                int F_DEPART_FEE_colIndex = dataGridView1.Columns["F_DEPART_FEE"].DisplayIndex;
                setColumn(F_DEPART_FEE_colIndex, "F_DEPART_FEE");
                //대리운전비                    
                int F_DAERI_FEE_colIndex = dataGridView1.Columns["F_DAERI_FEE"].DisplayIndex;
                setColumn(F_DAERI_FEE_colIndex, "F_DAERI_FEE");
                //용달사이클                    
                int F_CYCLE_FEE_colIndex = dataGridView1.Columns["F_CYCLE_FEE"].DisplayIndex;
                setColumn(F_CYCLE_FEE_colIndex, "F_CYCLE_FEE");
                //경유운송료                    
                int F_PROV_FEE_colIndex = dataGridView1.Columns["F_PROV_FEE"].DisplayIndex;
                setColumn(F_PROV_FEE_colIndex, "F_PROV_FEE");
                //서류운송료                    
                int F_DOCU_FEE_colIndex = dataGridView1.Columns["F_DOCU_FEE"].DisplayIndex;
                setColumn(F_DOCU_FEE_colIndex, "F_DOCU_FEE");
                //당일배송추가료                
                int F_DAYDELV_FEE_colIndex = dataGridView1.Columns["F_DAYDELV_FEE"].DisplayIndex;
                setColumn(F_DAYDELV_FEE_colIndex, "F_DAYDELV_FEE");
                //행선추가료                
                int F_HANG_FEE_colIndex = dataGridView1.Columns["F_HANG_FEE"].DisplayIndex;
                setColumn(F_HANG_FEE_colIndex, "F_HANG_FEE");
                //해외운송료                
                int F_FOREGIN_FEE_colIndex = dataGridView1.Columns["F_FOREGIN_FEE"].DisplayIndex;
                setColumn(F_FOREGIN_FEE_colIndex, "F_FOREGIN_FEE");
                //이사텐트료                    
                int F_MOVE_FEE_colIndex = dataGridView1.Columns["F_MOVE_FEE"].DisplayIndex;
                setColumn(F_MOVE_FEE_colIndex, "F_MOVE_FEE");
                //꽃배달추가료                
                int F_FLOWER_FEE_colIndex = dataGridView1.Columns["F_FLOWER_FEE"].DisplayIndex;
                setColumn(F_FLOWER_FEE_colIndex, "F_FLOWER_FEE");
                //크레딧                            
                int F_CREDIT_colIndex = dataGridView1.Columns["F_CREDIT"].DisplayIndex;
                setColumn(F_CREDIT_colIndex, "F_CREDIT");
                //인수자B                            
                int F_CUST_B_GBN_colIndex = dataGridView1.Columns["F_CUST_B_GBN"].DisplayIndex;
                setColumn(F_CUST_B_GBN_colIndex, "F_CUST_B_GBN");
                //인수자E                            
                int F_CUST_E_GBN_colIndex = dataGridView1.Columns["F_CUST_E_GBN"].DisplayIndex;
                setColumn(F_CUST_E_GBN_colIndex, "F_CUST_E_GBN");
                //수주지점코드                
                int O_BRAN_NM_colIndex = dataGridView1.Columns["O_BRAN_NM"].DisplayIndex;
                setColumn(O_BRAN_NM_colIndex, "O_BRAN_NM");
                //거리미터                    
                int F_DISTANCE_colIndex = dataGridView1.Columns["F_DISTANCE"].DisplayIndex;
                // F_DISTANCE and F_DISTANCEK are separate grid columns and may occupy different
                // slots.
                setColumn(F_DISTANCE_colIndex, "F_DISTANCE");
                //거리킬로                        
                int F_DISTANCEK_colIndex = dataGridView1.Columns["F_DISTANCEK"].DisplayIndex;
                setColumn(F_DISTANCEK_colIndex, "F_DISTANCEK");
                //희망배송                        
                int F_REQ_TIME_colIndex = dataGridView1.Columns["F_REQ_TIME"].DisplayIndex;
                setColumn(F_REQ_TIME_colIndex, "F_REQ_TIME");
                //배송위도                        
                int F_LAT2_colIndex = dataGridView1.Columns["F_LAT2"].DisplayIndex;
                setColumn(F_LAT2_colIndex, "F_LAT2");
                //배송경도                        
                int F_LNG2_colIndex = dataGridView1.Columns["F_LNG2"].DisplayIndex;
                setColumn(F_LNG2_colIndex, "F_LNG2");
                //건물명1                        
                int F_BLD1_colIndex = dataGridView1.Columns["F_BLD1"].DisplayIndex;
                setColumn(F_BLD1_colIndex, "F_BLD1");
                //번지1                            
                int F_BUNGI1_colIndex = dataGridView1.Columns["F_BUNGI1"].DisplayIndex;
                setColumn(F_BUNGI1_colIndex, "F_BUNGI1");
                //동호1                            
                int F_DONGHO1_colIndex = dataGridView1.Columns["F_DONGHO1"].DisplayIndex;
                setColumn(F_DONGHO1_colIndex, "F_DONGHO1");
                //음식금액KM부과                
                int F_FOOD_PRICE_colIndex = dataGridView1.Columns["F_FOOD_PRICE"].DisplayIndex;
                setColumn(F_FOOD_PRICE_colIndex, "F_FOOD_PRICE");
                //출발지                        
                int p1_ADDR_colIndex = dataGridView1.Columns["p1_ADDR"].DisplayIndex;
                // p1_ADDR is the last column whose position is recorded. From here on, each
                // strheader slot whose number matches a listed column's DisplayIndex holds that
                // column's name. Slots for positions that no listed column occupies keep the value
                // they had before the call.
                setColumn(p1_ADDR_colIndex, "p1_ADDR");

                //그리드 컬럼 순서정보 ********end



                //그리드 컬럼 순서정보 레지스터 저장********start
                strheader = strheader0 + "|" + strheader1 + "|" + strheader2 + "|" + strheader3 + "|" + strheader4 + "|" + strheader5 + "|" + strheader6 + "|" + strheader7 + "|" + strheader8 + "|" + strheader9 + "|"
                + strheader10 + "|" + strheader11 + "|" + strheader12 + "|" + strheader13 + "|" + strheader14 + "|" + strheader15 + "|" + strheader16 + "|" + strheader17 + "|" + strheader18 + "|" + strheader19 + "|"
                + strheader20 + "|" + strheader21 + "|" + strheader22 + "|" + strheader23 + "|" + strheader24 + "|" + strheader25 + "|" + strheader26 + "|" + strheader27 + "|" + strheader28 + "|" + strheader29 + "|"
                + strheader30 + "|" + strheader31 + "|" + strheader32 + "|" + strheader33 + "|" + strheader34 + "|" + strheader35 + "|" + strheader36 + "|" + strheader37 + "|" + strheader38 + "|" + strheader39 + "|"
                + strheader40 + "|" + strheader41 + "|" + strheader42 + "|" + strheader43 + "|" + strheader44 + "|" + strheader45 + "|" + strheader46 + "|" + strheader47 + "|" + strheader48 + "|";
                // The string just built holds slots 0 to 48 in order, each followed by "|", so it
                // always ends with a separator. Example: if the three leftmost columns are bunho,
                // F_STATUSNM and F_REQ_TIMENM, it begins "bunho|F_STATUSNM|F_REQ_TIMENM|". A slot
                // that is still null contributes an empty entry, which shows up as two pipes in a
                // row. CreateSubKey opens HKEY_CURRENT_USER\Pos, creating it first if it is
                // absent, so each Windows account keeps its own layout.
                RegistryKey Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // Passing a string to SetValue stores it as a REG_SZ value named strheader. Any
                // earlier value of that name is replaced, so each close overwrites the order saved
                // by the previous close.
                Key_msg.SetValue("strheader", strheader);

                //그리드 순서변경해서 닫았을때
                int bunho_col = dataGridView1.Columns["bunho"].Width;
                // Width is the column's current width in pixels, including any resizing the user
                // did by dragging a header border. It is read from the same column names used in
                // the position pass above.
                int F_STATUSNM_col = dataGridView1.Columns["F_STATUSNM"].Width;
                int F_REQ_TIMENM_col = dataGridView1.Columns["F_REQ_TIMENM"].Width;
                int f_durtime_col = dataGridView1.Columns["f_durtime"].Width;
                int F_ETC4NM_col = dataGridView1.Columns["F_ETC4NM"].Width;
                int F_CUST_ADDR2_col = dataGridView1.Columns["F_CUST_ADDR2"].Width;
                int F_ORDER_TOTFEE_col = dataGridView1.Columns["F_ORDER_TOTFEE"].Width;
                int F_KISA_NM_col = dataGridView1.Columns["F_KISA_NM"].Width;
                int f_kisa_hpno_col = dataGridView1.Columns["f_kisa_hpno"].Width;
                int F_FOOD_AMT_col = dataGridView1.Columns["F_FOOD_AMT"].Width;
                int F_DELV_GBNNM_col = dataGridView1.Columns["F_DELV_GBNNM"].Width;
                int F_APPR_NO_col = dataGridView1.Columns["F_APPR_NO"].Width;
                int F_CARD_AMT_col = dataGridView1.Columns["F_CARD_AMT"].Width;
                int F_ORDER_BIGO_col = dataGridView1.Columns["F_ORDER_BIGO"].Width;
                int F_ORDER_DTE_col = dataGridView1.Columns["F_ORDER_DTE"].Width;
                // These widths are read into locals and only written to the registry further down.
                // Until then nothing from this block has reached the registry.
                int F_ORDER_TIME_col = dataGridView1.Columns["F_ORDER_TIME"].Width;
                int F_SELECT_TIME_col = dataGridView1.Columns["F_SELECT_TIME"].Width;
                int F_PICK_TIME_col = dataGridView1.Columns["F_PICK_TIME"].Width;
                int F_END_TIME_col = dataGridView1.Columns["F_END_TIME"].Width;
                int F_CUST_HPNO2_col = dataGridView1.Columns["F_CUST_HPNO2"].Width;
                int F_DELV_GOODS_col = dataGridView1.Columns["F_DELV_GOODS"].Width;
                int F_DELV_GBN_col = dataGridView1.Columns["F_DELV_GBN"].Width;
                int F_DAY_SEQ_col = dataGridView1.Columns["F_DAY_SEQ"].Width;
                int F_ETC2NM_col = dataGridView1.Columns["F_ETC2NM"].Width;
                int F_ETC1NM_col = dataGridView1.Columns["F_ETC1NM"].Width;
                int F_ETC3NM_col = dataGridView1.Columns["F_ETC3NM"].Width;
                int F_CUST_COMPNM_col = dataGridView1.Columns["F_CUST_COMPNM"].Width;
                int F_CUST_DEPT_col = dataGridView1.Columns["F_CUST_DEPT"].Width;
                int F_CUST_PRS_col = dataGridView1.Columns["F_CUST_PRS"].Width;
                int F_CUST_HPNO_col = dataGridView1.Columns["F_CUST_HPNO"].Width;
                int F_CUST_ADDRDONGNM1_col = dataGridView1.Columns["F_CUST_ADDRDONGNM1"].Width;
                int F_CUST_ADDRDONGNM2_col = dataGridView1.Columns["F_CUST_ADDRDONGNM2"].Width;
                int F_KISA_FEE_col = dataGridView1.Columns["F_KISA_FEE"].Width;
                int F_ORDER_RATE_col = dataGridView1.Columns["F_ORDER_RATE"].Width;
                int F_RECV_SEQNM_col = dataGridView1.Columns["F_RECV_SEQNM"].Width;
                int F_ORDER_GBN_col = dataGridView1.Columns["F_ORDER_GBN"].Width;
                int F_BRAN_CDNM_col = dataGridView1.Columns["F_BRAN_CDNM"].Width;
                int K_BRAN_CDNM_col = dataGridView1.Columns["K_BRAN_CDNM"].Width;
                int F_CUST_TELNO_col = dataGridView1.Columns["F_CUST_TELNO"].Width;
                int F_CUST_ADDR_col = dataGridView1.Columns["F_CUST_ADDR"].Width;
                int F_CUST_YAKDO_col = dataGridView1.Columns["F_CUST_YAKDO"].Width;
                int F_ORDER_ADDFEE_col = dataGridView1.Columns["F_ORDER_ADDFEE"].Width;
                int F_ORDER_TFEE_col = dataGridView1.Columns["F_ORDER_TFEE"].Width;
                int F_ORDER_DISFEE_col = dataGridView1.Columns["F_ORDER_DISFEE"].Width;
                int F_ORDER_CARDFEE_col = dataGridView1.Columns["F_ORDER_CARDFEE"].Width;
                int F_ORDER_HALFEE_col = dataGridView1.Columns["F_ORDER_HALFEE"].Width;
                int F_ORDER_BARCODE_col = dataGridView1.Columns["F_ORDER_BARCODE"].Width;
                int F_REGDTE_col = dataGridView1.Columns["F_REGDTE"].Width;
                int f_seq_col = dataGridView1.Columns["f_seq"].Width;
                int F_CUST_COMPNM1_col = dataGridView1.Columns["F_CUST_COMPNM1"].Width;
                int F_CUST_PRS1_col = dataGridView1.Columns["F_CUST_PRS1"].Width;
                int F_CUST_HPNO1_col = dataGridView1.Columns["F_CUST_HPNO1"].Width;
                int F_CUST_ADDR1_col = dataGridView1.Columns["F_CUST_ADDR1"].Width;
                int F_CUST_DEPT1_col = dataGridView1.Columns["F_CUST_DEPT1"].Width;
                int F_CUST_TELNO1_col = dataGridView1.Columns["F_CUST_TELNO1"].Width;
                // Each width lookup repeats the name search in dataGridView1.Columns. A name
                // missing from the grid throws here just as it would in the position pass.
                int F_CUST_ADDRDONG1_col = dataGridView1.Columns["F_CUST_ADDRDONG1"].Width;
                int F_CUST_POSTNO1_col = dataGridView1.Columns["F_CUST_POSTNO1"].Width;
                int F_CUST_YAKDO1_col = dataGridView1.Columns["F_CUST_YAKDO1"].Width;
                int F_ORDER_TONGB_col = dataGridView1.Columns["F_ORDER_TONGB"].Width;
                int F_ORDER_DELV_col = dataGridView1.Columns["F_ORDER_DELV"].Width;
                int F_ORDER_FEETYPE_col = dataGridView1.Columns["F_ORDER_FEETYPE"].Width;
                int F_ORDER_FEE_col = dataGridView1.Columns["F_ORDER_FEE"].Width;
                int F_KISA_SEQ_col = dataGridView1.Columns["F_KISA_SEQ"].Width;
                int F_KISA_GROUPCD_col = dataGridView1.Columns["F_KISA_GROUPCD"].Width;
                int F_KISA_PSEQ_col = dataGridView1.Columns["F_KISA_PSEQ"].Width;
                int F_KISA_CARGB_col = dataGridView1.Columns["F_KISA_CARGB"].Width;
                int F_PAY_GBN_col = dataGridView1.Columns["F_PAY_GBN"].Width;
                int F_STATUS_col = dataGridView1.Columns["F_STATUS"].Width;
                int F_BRAN_CD_col = dataGridView1.Columns["F_BRAN_CD"].Width;
                int F_CUSTOMER_SEQ_col = dataGridView1.Columns["F_CUSTOMER_SEQ"].Width;
                int F_KISA_PNM_col = dataGridView1.Columns["F_KISA_PNM"].Width;
                int F_CUST_ADDRDONG_col = dataGridView1.Columns["F_CUST_ADDRDONG"].Width;
                int F_CUST_POSTNO_col = dataGridView1.Columns["F_CUST_POSTNO"].Width;
                int F_CUST_ADDRDONGNM_col = dataGridView1.Columns["F_CUST_ADDRDONGNM"].Width;
                int F_CUSTOMER_SEQ1_col = dataGridView1.Columns["F_CUSTOMER_SEQ1"].Width;
                int F_CUSTOMER_SEQ2_col = dataGridView1.Columns["F_CUSTOMER_SEQ2"].Width;
                int F_CUST_COMPNM2_col = dataGridView1.Columns["F_CUST_COMPNM2"].Width;
                int F_CUST_PRS2_col = dataGridView1.Columns["F_CUST_PRS2"].Width;
                int F_CUST_DEPT2_col = dataGridView1.Columns["F_CUST_DEPT2"].Width;
                int F_CUST_TELNO2_col = dataGridView1.Columns["F_CUST_TELNO2"].Width;
                int F_CUST_ADDRDONG2_col = dataGridView1.Columns["F_CUST_ADDRDONG2"].Width;
                int F_CUST_POSTNO2_col = dataGridView1.Columns["F_CUST_POSTNO2"].Width;
                int F_CUST_YAKDO2_col = dataGridView1.Columns["F_CUST_YAKDO2"].Width;
                int F_ORDER_RSVCHK_col = dataGridView1.Columns["F_ORDER_RSVCHK"].Width;
                int F_ORDER_RSVDTE_col = dataGridView1.Columns["F_ORDER_RSVDTE"].Width;
                // A width can be read for any column, wherever it sits on screen. Unlike the order
                // pass, there is no limit of 49 here.
                int F_ORDER_RSVTIME_col = dataGridView1.Columns["F_ORDER_RSVTIME"].Width;
                int F_ORDER_RSVMINUTE_col = dataGridView1.Columns["F_ORDER_RSVMINUTE"].Width;
                int F_ORDER_DELVNM_col = dataGridView1.Columns["F_ORDER_DELVNM"].Width;
                int F_ORDER_TONGBNM_col = dataGridView1.Columns["F_ORDER_TONGBNM"].Width;
                int F_ORDER_FEETYPENM_col = dataGridView1.Columns["F_ORDER_FEETYPENM"].Width;
                int F_ETC1_col = dataGridView1.Columns["F_ETC1"].Width;
                int F_ETC2_col = dataGridView1.Columns["F_ETC2"].Width;
                int F_ETC3_col = dataGridView1.Columns["F_ETC3"].Width;
                int F_ETC4_col = dataGridView1.Columns["F_ETC4"].Width;
                int F_RECV_SEQ_col = dataGridView1.Columns["F_RECV_SEQ"].Width;
                int F_KISA_GROUPCDNM_col = dataGridView1.Columns["F_KISA_GROUPCDNM"].Width;
                int F_KISA_JOBGBNM_col = dataGridView1.Columns["F_KISA_JOBGBNM"].Width;
                int F_ORDER_BUNGI_col = dataGridView1.Columns["F_ORDER_BUNGI"].Width;
                int F_ORDER_BUNGI1_col = dataGridView1.Columns["F_ORDER_BUNGI1"].Width;
                int F_ORDER_BUNGI2_col = dataGridView1.Columns["F_ORDER_BUNGI2"].Width;
                int F_CUST_ADDRDONGNM_O_col = dataGridView1.Columns["F_CUST_ADDRDONGNM_O"].Width;
                int F_CUST_ADDRDONGNM_O1_col = dataGridView1.Columns["F_CUST_ADDRDONGNM_O1"].Width;
                int F_CUST_ADDRDONGNM_O2_col = dataGridView1.Columns["F_CUST_ADDRDONGNM_O2"].Width;
                int CUSTOMER_AMT_col = dataGridView1.Columns["CUSTOMER_AMT"].Width;
                int F_CUST_ADDR_DETAIL_col = dataGridView1.Columns["F_CUST_ADDR_DETAIL"].Width;
                int F_CUST_ADDR1_DETAIL_col = dataGridView1.Columns["F_CUST_ADDR1_DETAIL"].Width;
                int F_CUST_ADDR2_DETAIL_col = dataGridView1.Columns["F_CUST_ADDR2_DETAIL"].Width;
                int F_CUST_MILEAGE_col = dataGridView1.Columns["F_CUST_MILEAGE"].Width;
                int gbn_col = dataGridView1.Columns["gbn"].Width;
                int F_SIGN_col = dataGridView1.Columns["F_SIGN"].Width;
                int O_BRAN_CD_col = dataGridView1.Columns["O_BRAN_CD"].Width;
                int F_CUST_FARE_col = dataGridView1.Columns["F_CUST_FARE"].Width;
                int F_BRAN_KNM_col = dataGridView1.Columns["F_BRAN_KNM"].Width;
                int F_KISA_CARGBNM_col = dataGridView1.Columns["F_KISA_CARGBNM"].Width;
                int f_bran_telno_col = dataGridView1.Columns["f_bran_telno"].Width;
                // The lower-case f prefixed fee names must match the grid's column names exactly
                // as spelled in the lookups above.
                int f_bran_ktelno_col = dataGridView1.Columns["f_bran_ktelno"].Width;
                int f_SUBWAY_FEE_col = dataGridView1.Columns["f_SUBWAY_FEE"].Width;
                int f_AUTO_FEE_col = dataGridView1.Columns["f_AUTO_FEE"].Width;
                int f_DAMAS_FEE_col = dataGridView1.Columns["f_DAMAS_FEE"].Width;
                int f_VAN_FEE_col = dataGridView1.Columns["f_VAN_FEE"].Width;
                int f_STON_FEE_col = dataGridView1.Columns["f_STON_FEE"].Width;
                int f_LTON_FEE_col = dataGridView1.Columns["f_LTON_FEE"].Width;
                int f_QUICK_FEE_col = dataGridView1.Columns["f_QUICK_FEE"].Width;
                int F_FOOD_FEE_col = dataGridView1.Columns["F_FOOD_FEE"].Width;
                int F_DEPART_FEE_col = dataGridView1.Columns["F_DEPART_FEE"].Width;
                int F_DAERI_FEE_col = dataGridView1.Columns["F_DAERI_FEE"].Width;
                int F_CYCLE_FEE_col = dataGridView1.Columns["F_CYCLE_FEE"].Width;
                int F_PROV_FEE_col = dataGridView1.Columns["F_PROV_FEE"].Width;
                int F_DOCU_FEE_col = dataGridView1.Columns["F_DOCU_FEE"].Width;
                int F_DAYDELV_FEE_col = dataGridView1.Columns["F_DAYDELV_FEE"].Width;
                int F_HANG_FEE_col = dataGridView1.Columns["F_HANG_FEE"].Width;
                int F_FOREGIN_FEE_col = dataGridView1.Columns["F_FOREGIN_FEE"].Width;
                int F_MOVE_FEE_col = dataGridView1.Columns["F_MOVE_FEE"].Width;
                int F_FLOWER_FEE_col = dataGridView1.Columns["F_FLOWER_FEE"].Width;
                int F_CREDIT_col = dataGridView1.Columns["F_CREDIT"].Width;
                int F_CUST_B_GBN_col = dataGridView1.Columns["F_CUST_B_GBN"].Width;
                int F_CUST_E_GBN_col = dataGridView1.Columns["F_CUST_E_GBN"].Width;
                int O_BRAN_NM_col = dataGridView1.Columns["O_BRAN_NM"].Width;
                int F_DISTANCE_col = dataGridView1.Columns["F_DISTANCE"].Width;
                int F_DISTANCEK_col = dataGridView1.Columns["F_DISTANCEK"].Width;
                int F_REQ_TIME_col = dataGridView1.Columns["F_REQ_TIME"].Width;
                int F_LAT2_col = dataGridView1.Columns["F_LAT2"].Width;
                int F_LNG2_col = dataGridView1.Columns["F_LNG2"].Width;
                int F_BLD1_col = dataGridView1.Columns["F_BLD1"].Width;
                int F_BUNGI1_col = dataGridView1.Columns["F_BUNGI1"].Width;
                int F_DONGHO1_col = dataGridView1.Columns["F_DONGHO1"].Width;
                int F_FOOD_PRICE_col = dataGridView1.Columns["F_FOOD_PRICE"].Width;
                // All the width reads finish before the first width write. A name missing from the
                // grid anywhere in this block stops the method before any width is stored, while
                // the order string above has already been saved.
                int p1_ADDR_col = dataGridView1.Columns["p1_ADDR"].Width;


                //그리드 컬럼 너비정보 레지스터 저장********start
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // Passing an int to SetValue stores it as a REG_DWORD. The value name is the
                // column name with "w" appended. Example: if bunho is 80 pixels wide, the key Pos
                // gets bunhow = 80.
                Key_msg.SetValue("bunhow", bunho_col);
                // Each CreateSubKey call reopens the same HKCU\Pos key and replaces the reference
                // held in Key_msg. Every width therefore lands in the same key as strheader.
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // Widths are committed one value at a time. If a write throws, the widths written
                // above it stay updated and those below it keep their earlier registry values.
                Key_msg.SetValue("F_STATUSNMw", F_STATUSNM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_REQ_TIMENMw", F_REQ_TIMENM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("f_durtimew", f_durtime_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ETC4NMw", F_ETC4NM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_ADDR2w", F_CUST_ADDR2_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_TOTFEEw", F_ORDER_TOTFEE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // Example of the naming rule: F_KISA_NM becomes F_KISA_NMw. A width value can
                // never clash with the strheader value, because strheader is not a column name
                // followed by "w".
                Key_msg.SetValue("F_KISA_NMw", F_KISA_NM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("f_kisa_hpnow", f_kisa_hpno_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_FOOD_AMTw", F_FOOD_AMT_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_DELV_GBNNMw", F_DELV_GBNNM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_APPR_NOw", F_APPR_NO_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CARD_AMTw", F_CARD_AMT_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_BIGOw", F_ORDER_BIGO_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_DTEw", F_ORDER_DTE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // Each value written here replaces any earlier value of the same name in HKCU\Pos.
                // Repeated closes keep one width per column rather than adding new entries.
                Key_msg.SetValue("F_ORDER_TIMEw", F_ORDER_TIME_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_SELECT_TIMEw", F_SELECT_TIME_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_PICK_TIMEw", F_PICK_TIME_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_END_TIMEw", F_END_TIME_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_HPNO2w", F_CUST_HPNO2_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_DELV_GOODSw", F_DELV_GOODS_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_DELV_GBNw", F_DELV_GBN_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_DAY_SEQw", F_DAY_SEQ_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ETC2NMw", F_ETC2NM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // The value name is built from the lookup literal, so it keeps that literal's
                // exact capitalisation, for example F_ETC1NMw.
                Key_msg.SetValue("F_ETC1NMw", F_ETC1NM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ETC3NMw", F_ETC3NM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_COMPNMw", F_CUST_COMPNM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_DEPTw", F_CUST_DEPT_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_PRSw", F_CUST_PRS_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_HPNOw", F_CUST_HPNO_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_ADDRDONGNM1w", F_CUST_ADDRDONGNM1_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_ADDRDONGNM2w", F_CUST_ADDRDONGNM2_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_KISA_FEEw", F_KISA_FEE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_RATEw", F_ORDER_RATE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_RECV_SEQNMw", F_RECV_SEQNM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_GBNw", F_ORDER_GBN_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_BRAN_CDNMw", F_BRAN_CDNM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // K_BRAN_CDNM is written as K_BRAN_CDNMw. Its K prefix is kept as is in the value
                // name.
                Key_msg.SetValue("K_BRAN_CDNMw", K_BRAN_CDNM_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_TELNOw", F_CUST_TELNO_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_ADDRw", F_CUST_ADDR_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_YAKDOw", F_CUST_YAKDO_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_ADDFEEw", F_ORDER_ADDFEE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_TFEEw", F_ORDER_TFEE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_DISFEEw", F_ORDER_DISFEE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_CARDFEEw", F_ORDER_CARDFEE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_HALFEEw", F_ORDER_HALFEE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // The width stored is the pixel value read in the block above at close time, not a
                // default. A column the user never resized is saved at whatever width it currently
                // has.
                Key_msg.SetValue("F_ORDER_BARCODEw", F_ORDER_BARCODE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_REGDTEw", F_REGDTE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("f_seqw", f_seq_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_COMPNM1w", F_CUST_COMPNM1_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_PRS1w", F_CUST_PRS1_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_HPNO1w", F_CUST_HPNO1_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_ADDR1w", F_CUST_ADDR1_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_DEPT1w", F_CUST_DEPT1_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // Names with a digit suffix keep the digit before the "w". For example,
                // F_CUST_TELNO1 is written as F_CUST_TELNO1w.
                Key_msg.SetValue("F_CUST_TELNO1w", F_CUST_TELNO1_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_ADDRDONG1w", F_CUST_ADDRDONG1_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_POSTNO1w", F_CUST_POSTNO1_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_CUST_YAKDO1w", F_CUST_YAKDO1_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_TONGBw", F_ORDER_TONGB_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_DELVw", F_ORDER_DELV_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_ORDER_FEETYPEw", F_ORDER_FEETYPE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // F_ORDER_FEE is written as F_ORDER_FEEw. This differs from F_ORDER_FEETYPEw
                // written just above, because each value name is the full column name plus "w".
                Key_msg.SetValue("F_ORDER_FEEw", F_ORDER_FEE_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_KISA_SEQw", F_KISA_SEQ_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_KISA_GROUPCDw", F_KISA_GROUPCD_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                Key_msg.SetValue("F_KISA_PSEQw", F_KISA_PSEQ_col);
                Key_msg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // F_KISA_CARGBw is the last width written. After it the method leaves the try
                // block normally.
                Key_msg.SetValue("F_KISA_CARGBw", F_KISA_CARGB_col);
                // 그리드 너비정보 레지스터 저장********end
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Maps a display position to one of 49 header slots. For seq from 0 to 48, it assigns name
        /// to the strheader field with that number. Any other seq, whether negative or 49 and
        /// above, changes nothing. All 49 tests run on every call, but each compares against a
        /// different constant, so at most one assignment happens. The slots are form fields shared
        /// with loc_chg, which reads all 49 after its per-column calls.
        /// </summary>
        private void setColumn(int seq, string name)
        {
            // Example: setColumn(0, "bunho") sets strheader0 to "bunho". setColumn(60, "p1_ADDR")
            // fails every test and leaves all 49 slots as they were.
            if (seq == 0) strheader0 = name;
            if (seq == 1) strheader1 = name;
            if (seq == 2) strheader2 = name;
            if (seq == 3) strheader3 = name;
            if (seq == 4) strheader4 = name;
            if (seq == 5) strheader5 = name;
            if (seq == 6) strheader6 = name;
            if (seq == 7) strheader7 = name;
            if (seq == 8) strheader8 = name;
            if (seq == 9) strheader9 = name;
            if (seq == 10) strheader10 = name;
            if (seq == 11) strheader11 = name;
            if (seq == 12) strheader12 = name;
            if (seq == 13) strheader13 = name;
            if (seq == 14) strheader14 = name;
            if (seq == 15) strheader15 = name;
            if (seq == 16) strheader16 = name;
            if (seq == 17) strheader17 = name;
            if (seq == 18) strheader18 = name;
            if (seq == 19) strheader19 = name;
            if (seq == 20) strheader20 = name;
            if (seq == 21) strheader21 = name;
            if (seq == 22) strheader22 = name;
            if (seq == 23) strheader23 = name;
            if (seq == 24) strheader24 = name;
            // A later call with the same seq overwrites the slot, so the name stored for a
            // position is the one from the last call that reported that position.
            if (seq == 25) strheader25 = name;
            if (seq == 26) strheader26 = name;
            if (seq == 27) strheader27 = name;
            if (seq == 28) strheader28 = name;
            if (seq == 29) strheader29 = name;
            if (seq == 30) strheader30 = name;
            if (seq == 31) strheader31 = name;
            if (seq == 32) strheader32 = name;
            if (seq == 33) strheader33 = name;
            if (seq == 34) strheader34 = name;
            if (seq == 35) strheader35 = name;
            if (seq == 36) strheader36 = name;
            if (seq == 37) strheader37 = name;
            if (seq == 38) strheader38 = name;
            if (seq == 39) strheader39 = name;
            if (seq == 40) strheader40 = name;
            if (seq == 41) strheader41 = name;
            if (seq == 42) strheader42 = name;
            if (seq == 43) strheader43 = name;
            if (seq == 44) strheader44 = name;
            if (seq == 45) strheader45 = name;
            if (seq == 46) strheader46 = name;
            if (seq == 47) strheader47 = name;
            // 48 is the highest position this method stores, and it matches the last field in
            // loc_chg's join. Adding a slot therefore needs both a new test here and a new term in
            // that concatenation.
            if (seq == 48) strheader48 = name;
        }

        /// <summary>
        /// Runs after the form has closed. The grid and its columns still exist as objects, but the
        /// user can no longer move or resize them, so the values saved reflect the layout at the
        /// moment of closing.
        /// </summary>
        private void FrmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // loc_chg catches every exception inside its own body, so a failed lookup or registry
            // write does not propagate out of this handler.
            loc_chg();
        }
    }
}
