/*
 * Captures the current layout of the order grid dataGridView1 and saves it in the current user's
 * registry under the Pos subkey. loc_chg walks a fixed list of column names. For each one it reads
 * the column's DisplayIndex and passes that position, with a name, to setColumn. It then joins the
 * fields strheader0 through strheader48 with pipe characters into one string value named
 * strheader, and stores column widths as integer values named after each column plus a trailing w.
 * Every step runs inside one try block whose catch discards the exception, so a failure ends the
 * save silently part way through.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Net.Sockets;


namespace CUSTPOS
{
    [System.Security.Permissions.PermissionSetAttribute(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
    public partial class FrmOrder : Form
    {
        #region ## 추가
        /// <summary>
        /// Takes no arguments and returns nothing. Its only effects are the setColumn calls, the
        /// new strheader value and the registry writes. The steps run in a fixed order: every
        /// DisplayIndex read and setColumn call comes first, the header string is built only after
        /// the last of them, and the widths are written last. Columns are found by their Name in
        /// the grid, so renaming a grid column means changing its string in the position list, in
        /// the width list and in the registry name written for it.
        /// </summary>
        private void loc_chg()
        {
            // A single try wraps the whole save. The DataGridViewColumnCollection string indexer
            // returns null for an unknown name, so a missing column makes the next .DisplayIndex
            // or .Width access throw NullReferenceException. Control then jumps to the empty catch
            // and every later step is skipped. For example, if the F_KISA_NM column is missing,
            // setColumn runs for the first seven columns only, strheader is not rebuilt and
            // nothing is written to the registry. A failure during the width writes leaves the
            // earlier widths updated and the later ones as they were.
            try
            {
                // This is set before any column is read. The names used below must match columns
                // the grid holds once this property is true.
                dataGridView1.AutoGenerateColumns = true;

                // Each pair reads where a column currently sits on screen and hands that position
                // to setColumn. DisplayIndex is the position the user sees after any dragging, not
                // the column's index in the Columns collection. If the user drags the status
                // column to the far left, i1 becomes 0 even though the column's collection index
                // does not change. Each local from i0 to i147 is used only by the call on the line
                // after it.
                int i0 = dataGridView1.Columns["bunho"].DisplayIndex;//번호
                // setColumn always receives the display position first and a column name second.
                // The name passed is the same string used for the lookup in every pair except the
                // computer-number pair further down.
                setColumn(i0, "bunho");

                // The lookup name F_STATUSNM reappears as F_STATUSNMw in the width writes. The
                // name-plus-w pattern holds for all width values, so the position list, the width
                // list and the width writes must be kept in step when a column is added or
                // renamed.
                int i1 = dataGridView1.Columns["F_STATUSNM"].DisplayIndex;//상태
                setColumn(i1, "F_STATUSNM");

                int i2 = dataGridView1.Columns["F_REQ_TIMENM"].DisplayIndex;//출발
                setColumn(i2, "F_REQ_TIMENM");

                int i3 = dataGridView1.Columns["f_durtime"].DisplayIndex;//경과
                setColumn(i3, "f_durtime");

                int i4 = dataGridView1.Columns["F_ETC4NM"].DisplayIndex;//별칭
                setColumn(i4, "F_ETC4NM");

                int i5 = dataGridView1.Columns["F_CUST_ADDR2"].DisplayIndex;//도착지
                setColumn(i5, "F_CUST_ADDR2");
                
                int i6 = dataGridView1.Columns["F_ORDER_TOTFEE"].DisplayIndex;//기사요금
                setColumn(i6, "F_ORDER_TOTFEE");

                int i7 = dataGridView1.Columns["F_KISA_NM"].DisplayIndex;//기사명
                setColumn(i7, "F_KISA_NM");

                int i8 = dataGridView1.Columns["f_kisa_hpno"].DisplayIndex;//기사핸드폰
                setColumn(i8, "f_kisa_hpno");

                int i9 = dataGridView1.Columns["F_FOOD_AMT"].DisplayIndex;//배달수수료
                setColumn(i9, "F_FOOD_AMT");

                int i10 = dataGridView1.Columns["F_DELV_GBNNM"].DisplayIndex;//처리현황
                setColumn(i10, "F_DELV_GBNNM");

                int i11 = dataGridView1.Columns["F_APPR_NO"].DisplayIndex;//승인번호
                setColumn(i11, "F_APPR_NO");

                int i12 = dataGridView1.Columns["F_CARD_AMT"].DisplayIndex;//승인금액
                setColumn(i12, "F_CARD_AMT");

                int i13 = dataGridView1.Columns["F_ORDER_BIGO"].DisplayIndex;//요청사항
                setColumn(i13, "F_ORDER_BIGO");

                // From here the list moves on to dates, times, codes and secondary fields. The
                // position of an entry in this list fixes when its setColumn call runs, and so
                // which calls have already happened if a later lookup throws.
                int i14 = dataGridView1.Columns["F_ORDER_DTE"].DisplayIndex;//접수일
                setColumn(i14, "F_ORDER_DTE");

                int i15 = dataGridView1.Columns["F_ORDER_TIME"].DisplayIndex;//접수시각
                setColumn(i15, "F_ORDER_TIME");

                int i16 = dataGridView1.Columns["F_SELECT_TIME"].DisplayIndex;//배차시각
                setColumn(i16, "F_SELECT_TIME");

                int i17 = dataGridView1.Columns["F_PICK_TIME"].DisplayIndex;//픽업시각
                setColumn(i17, "F_PICK_TIME");

                int i18 = dataGridView1.Columns["F_END_TIME"].DisplayIndex;//완료시각
                setColumn(i18, "F_END_TIME");

                int i19 = dataGridView1.Columns["F_CUST_HPNO2"].DisplayIndex;//요청자핸드폰
                setColumn(i19, "F_CUST_HPNO2");

                int i20 = dataGridView1.Columns["F_DELV_GOODS"].DisplayIndex;//배송물품코드
                setColumn(i20, "F_DELV_GOODS");

                int i21 = dataGridView1.Columns["F_DELV_GBN"].DisplayIndex;//처리현황코드
                setColumn(i21, "F_DELV_GBN");

                int i22 = dataGridView1.Columns["F_DAY_SEQ"].DisplayIndex;//일별순번
                setColumn(i22, "F_DAY_SEQ");

                int i23 = dataGridView1.Columns["F_ETC2NM"].DisplayIndex;//추가1
                setColumn(i23, "F_ETC2NM");

                int i24 = dataGridView1.Columns["F_ETC1NM"].DisplayIndex;//픽업회사명
                setColumn(i24, "F_ETC1NM");

                int i25 = dataGridView1.Columns["F_ETC3NM"].DisplayIndex;//추가2
                setColumn(i25, "F_ETC3NM");

                int i26 = dataGridView1.Columns["F_CUST_COMPNM"].DisplayIndex;//출발지회사명
                setColumn(i26, "F_CUST_COMPNM");

                int i27 = dataGridView1.Columns["F_CUST_DEPT"].DisplayIndex;//출발지부서명
                setColumn(i27, "F_CUST_DEPT");

                int i28 = dataGridView1.Columns["F_CUST_PRS"].DisplayIndex;//출발지담당
                setColumn(i28, "F_CUST_PRS");

                int i29 = dataGridView1.Columns["F_CUST_HPNO"].DisplayIndex;//출발지핸드폰
                setColumn(i29, "F_CUST_HPNO");

                // F_CUST_ADDRDONGNM1 and F_CUST_ADDRDONGNM2 are grid columns separate from
                // F_CUST_ADDRDONGNM further down. Each lookup resolves to one column, so these
                // three never share a position or a width.
                int i30 = dataGridView1.Columns["F_CUST_ADDRDONGNM1"].DisplayIndex;//픽업지동명
                setColumn(i30, "F_CUST_ADDRDONGNM1");

                int i31 = dataGridView1.Columns["F_CUST_ADDRDONGNM2"].DisplayIndex;//도착지동명
                setColumn(i31, "F_CUST_ADDRDONGNM2");

                int i32 = dataGridView1.Columns["F_KISA_FEE"].DisplayIndex;//기사수당
                setColumn(i32, "F_KISA_FEE");

                int i33 = dataGridView1.Columns["F_ORDER_RATE"].DisplayIndex;//할증
                setColumn(i33, "F_ORDER_RATE");

                int i34 = dataGridView1.Columns["F_RECV_SEQNM"].DisplayIndex;//접수자
                setColumn(i34, "F_RECV_SEQNM");

                int i35 = dataGridView1.Columns["F_ORDER_GBN"].DisplayIndex;//접수구분
                setColumn(i35, "F_ORDER_GBN");

                int i36 = dataGridView1.Columns["F_BRAN_CDNM"].DisplayIndex;//지사
                setColumn(i36, "F_BRAN_CDNM");

                // K_BRAN_CDNM starts with K rather than F but is handled exactly like its
                // neighbours. The prefix plays no part in the lookup or in the call.
                int i37 = dataGridView1.Columns["K_BRAN_CDNM"].DisplayIndex;//회원지사
                setColumn(i37, "K_BRAN_CDNM");

                int i38 = dataGridView1.Columns["F_CUST_TELNO"].DisplayIndex;//출발지전화
                setColumn(i38, "F_CUST_TELNO");

                int i39 = dataGridView1.Columns["F_CUST_ADDR"].DisplayIndex;//출발지
                setColumn(i39, "F_CUST_ADDR");

                int i40 = dataGridView1.Columns["F_CUST_YAKDO"].DisplayIndex;//출발지약도
                setColumn(i40, "F_CUST_YAKDO");

                int i41 = dataGridView1.Columns["F_ORDER_ADDFEE"].DisplayIndex;//추가요금
                setColumn(i41, "F_ORDER_ADDFEE");

                int i42 = dataGridView1.Columns["F_ORDER_TFEE"].DisplayIndex;//운임
                setColumn(i42, "F_ORDER_TFEE");

                int i43 = dataGridView1.Columns["F_ORDER_DISFEE"].DisplayIndex;//할인금액
                setColumn(i43, "F_ORDER_DISFEE");

                int i44 = dataGridView1.Columns["F_ORDER_CARDFEE"].DisplayIndex;//카드
                setColumn(i44, "F_ORDER_CARDFEE");

                int i45 = dataGridView1.Columns["F_ORDER_HALFEE"].DisplayIndex;//반반
                setColumn(i45, "F_ORDER_HALFEE");

                int i46 = dataGridView1.Columns["F_ORDER_BARCODE"].DisplayIndex;//바코드
                setColumn(i46, "F_ORDER_BARCODE");

                int i47 = dataGridView1.Columns["F_REGDTE"].DisplayIndex;//등록일시
                setColumn(i47, "F_REGDTE");

                // The grid column read here is ff_seq, while setColumn is given f_seq. The width
                // of the same ff_seq column is written later under f_seqw. The saved name for this
                // column is therefore f_seq in both the setColumn call and the width value, not
                // the grid's own column name.
                int i48 = dataGridView1.Columns["ff_seq"].DisplayIndex;//전산번호
                setColumn(i48, "f_seq");

                int i49 = dataGridView1.Columns["F_CUST_COMPNM1"].DisplayIndex;//픽업지회사명
                setColumn(i49, "F_CUST_COMPNM1");

                int i50 = dataGridView1.Columns["F_CUST_PRS1"].DisplayIndex;//픽업지담당
                setColumn(i50, "F_CUST_PRS1");

                int i51 = dataGridView1.Columns["F_CUST_HPNO1"].DisplayIndex;//픽업지핸드폰
                setColumn(i51, "F_CUST_HPNO1");

                int i52 = dataGridView1.Columns["F_CUST_ADDR1"].DisplayIndex;//픽업지
                setColumn(i52, "F_CUST_ADDR1");

                int i53 = dataGridView1.Columns["F_CUST_DEPT1"].DisplayIndex;//픽업지부서명
                setColumn(i53, "F_CUST_DEPT1");

                int i54 = dataGridView1.Columns["F_CUST_TELNO1"].DisplayIndex;//픽업지전화
                setColumn(i54, "F_CUST_TELNO1");

                int i55 = dataGridView1.Columns["F_CUST_ADDRDONG1"].DisplayIndex;//픽업지동
                setColumn(i55, "F_CUST_ADDRDONG1");

                int i56 = dataGridView1.Columns["F_CUST_POSTNO1"].DisplayIndex;//픽업지우편번호
                setColumn(i56, "F_CUST_POSTNO1");

                int i57 = dataGridView1.Columns["F_CUST_YAKDO1"].DisplayIndex;//픽업지약도
                setColumn(i57, "F_CUST_YAKDO1");

                int i58 = dataGridView1.Columns["F_ORDER_TONGB"].DisplayIndex;//배송구분(저녁배송,심야배송)
                setColumn(i58, "F_ORDER_TONGB");

                // F_ORDER_TONGB and F_ORDER_DELV are distinct from F_ORDER_TONGBNM and
                // F_ORDER_DELVNM, which appear later. Each of the four has its own display
                // position, read and passed separately.
                int i59 = dataGridView1.Columns["F_ORDER_DELV"].DisplayIndex;//특별배송구분(음식,전자,문서 등등)
                setColumn(i59, "F_ORDER_DELV");

                int i60 = dataGridView1.Columns["F_ORDER_FEETYPE"].DisplayIndex;//운임타입
                setColumn(i60, "F_ORDER_FEETYPE");

                int i61 = dataGridView1.Columns["F_ORDER_FEE"].DisplayIndex;//운임타입금액
                setColumn(i61, "F_ORDER_FEE");

                int i62 = dataGridView1.Columns["F_KISA_SEQ"].DisplayIndex;//기사순번
                setColumn(i62, "F_KISA_SEQ");

                int i63 = dataGridView1.Columns["F_KISA_GROUPCD"].DisplayIndex;//그룹코드
                setColumn(i63, "F_KISA_GROUPCD");

                int i64 = dataGridView1.Columns["F_KISA_PSEQ"].DisplayIndex;//픽업기사순번
                setColumn(i64, "F_KISA_PSEQ");

                int i65 = dataGridView1.Columns["F_KISA_CARGB"].DisplayIndex;//지입구분
                setColumn(i65, "F_KISA_CARGB");

                int i66 = dataGridView1.Columns["F_PAY_GBN"].DisplayIndex;//결제구분
                setColumn(i66, "F_PAY_GBN");

                // The status code column F_STATUS is a different column from the status name
                // column F_STATUSNM read at the top. Each gets its own position here and its own
                // width entry.
                int i67 = dataGridView1.Columns["F_STATUS"].DisplayIndex;//상태코드
                setColumn(i67, "F_STATUS");

                int i68 = dataGridView1.Columns["F_BRAN_CD"].DisplayIndex;//지사코드
                setColumn(i68, "F_BRAN_CD");

                int i69 = dataGridView1.Columns["F_CUSTOMER_SEQ"].DisplayIndex;//고객번들
                setColumn(i69, "F_CUSTOMER_SEQ");

                int i70 = dataGridView1.Columns["F_KISA_PNM"].DisplayIndex;//픽업기사핸드폰
                setColumn(i70, "F_KISA_PNM");

                int i71 = dataGridView1.Columns["F_CUST_ADDRDONG"].DisplayIndex;//출발지동명코드
                setColumn(i71, "F_CUST_ADDRDONG");

                int i72 = dataGridView1.Columns["F_CUST_POSTNO"].DisplayIndex;//출발지우편번호
                setColumn(i72, "F_CUST_POSTNO");

                int i73 = dataGridView1.Columns["F_CUST_ADDRDONGNM"].DisplayIndex;//출발지동명
                setColumn(i73, "F_CUST_ADDRDONGNM");

                // F_CUSTOMER_SEQ1 and F_CUSTOMER_SEQ2 follow F_CUSTOMER_SEQ above as three
                // independent lookups, with one setColumn call each.
                int i74 = dataGridView1.Columns["F_CUSTOMER_SEQ1"].DisplayIndex;//픽업지고객번들
                setColumn(i74, "F_CUSTOMER_SEQ1");

                int i75 = dataGridView1.Columns["F_CUSTOMER_SEQ2"].DisplayIndex;//도착지고객번들
                setColumn(i75, "F_CUSTOMER_SEQ2");

                int i76 = dataGridView1.Columns["F_CUST_COMPNM2"].DisplayIndex;//도착지회사명
                setColumn(i76, "F_CUST_COMPNM2");

                int i77 = dataGridView1.Columns["F_CUST_PRS2"].DisplayIndex;//도착지담당
                setColumn(i77, "F_CUST_PRS2");

                int i78 = dataGridView1.Columns["F_CUST_DEPT2"].DisplayIndex;//도착지부서명
                setColumn(i78, "F_CUST_DEPT2");

                int i79 = dataGridView1.Columns["F_CUST_TELNO2"].DisplayIndex;//도착지전화
                setColumn(i79, "F_CUST_TELNO2");

                int i80 = dataGridView1.Columns["F_CUST_ADDRDONG2"].DisplayIndex;//도착지동명코드
                setColumn(i80, "F_CUST_ADDRDONG2");

                int i81 = dataGridView1.Columns["F_CUST_POSTNO2"].DisplayIndex;//도착지우편번호
                setColumn(i81, "F_CUST_POSTNO2");

                int i82 = dataGridView1.Columns["F_CUST_YAKDO2"].DisplayIndex;//도착지약도
                setColumn(i82, "F_CUST_YAKDO2");

                // The reservation columns for the check flag, date, hour and minute are looked up
                // one by one. If any one of them is removed from the grid while its line stays
                // here, the method stops at that line.
                int i83 = dataGridView1.Columns["F_ORDER_RSVCHK"].DisplayIndex;//예약여부
                setColumn(i83, "F_ORDER_RSVCHK");

                int i84 = dataGridView1.Columns["F_ORDER_RSVDTE"].DisplayIndex;//예약일
                setColumn(i84, "F_ORDER_RSVDTE");

                int i85 = dataGridView1.Columns["F_ORDER_RSVTIME"].DisplayIndex;//예약시각
                setColumn(i85, "F_ORDER_RSVTIME");

                int i86 = dataGridView1.Columns["F_ORDER_RSVMINUTE"].DisplayIndex;//예약분
                setColumn(i86, "F_ORDER_RSVMINUTE");

                int i87 = dataGridView1.Columns["F_ORDER_DELVNM"].DisplayIndex;//특별배송구분명
                setColumn(i87, "F_ORDER_DELVNM");

                int i88 = dataGridView1.Columns["F_ORDER_TONGBNM"].DisplayIndex;//배송구분명
                setColumn(i88, "F_ORDER_TONGBNM");

                int i89 = dataGridView1.Columns["F_ORDER_FEETYPENM"].DisplayIndex;//운임타입명
                setColumn(i89, "F_ORDER_FEETYPENM");

                int i90 = dataGridView1.Columns["F_ETC1"].DisplayIndex;//기타1
                setColumn(i90, "F_ETC1");

                int i91 = dataGridView1.Columns["F_ETC2"].DisplayIndex;//기타2
                setColumn(i91, "F_ETC2");

                int i92 = dataGridView1.Columns["F_ETC3"].DisplayIndex;//기타3
                setColumn(i92, "F_ETC3");

                int i93 = dataGridView1.Columns["F_ETC4"].DisplayIndex;//기타4
                setColumn(i93, "F_ETC4");

                int i94 = dataGridView1.Columns["F_RECV_SEQ"].DisplayIndex;//접수자번호
                setColumn(i94, "F_RECV_SEQ");

                int i95 = dataGridView1.Columns["F_KISA_GROUPCDNM"].DisplayIndex;//그룹명
                setColumn(i95, "F_KISA_GROUPCDNM");

                int i96 = dataGridView1.Columns["F_KISA_JOBGBNM"].DisplayIndex;//지입구분명
                setColumn(i96, "F_KISA_JOBGBNM");

                int i97 = dataGridView1.Columns["F_ORDER_BUNGI"].DisplayIndex;//주소번지
                setColumn(i97, "F_ORDER_BUNGI");

                int i98 = dataGridView1.Columns["F_ORDER_BUNGI1"].DisplayIndex;//픽업지주소번지
                setColumn(i98, "F_ORDER_BUNGI1");

                int i99 = dataGridView1.Columns["F_ORDER_BUNGI2"].DisplayIndex;//도착지주소번지
                setColumn(i99, "F_ORDER_BUNGI2");

                // The _O, _O1 and _O2 columns are three more parallel start, pickup and
                // destination fields. Each one has its position read and is passed on with its
                // name unchanged.
                int i100 = dataGridView1.Columns["F_CUST_ADDRDONGNM_O"].DisplayIndex;//출발지단위
                setColumn(i100, "F_CUST_ADDRDONGNM_O");

                int i101 = dataGridView1.Columns["F_CUST_ADDRDONGNM_O1"].DisplayIndex;//픽업지단위
                setColumn(i101, "F_CUST_ADDRDONGNM_O1");

                int i102 = dataGridView1.Columns["F_CUST_ADDRDONGNM_O2"].DisplayIndex;//도착지단위
                setColumn(i102, "F_CUST_ADDRDONGNM_O2");

                int i103 = dataGridView1.Columns["CUSTOMER_AMT"].DisplayIndex;//고객할인금액
                setColumn(i103, "CUSTOMER_AMT");

                int i104 = dataGridView1.Columns["F_CUST_ADDR_DETAIL"].DisplayIndex;//출발지상세주소
                setColumn(i104, "F_CUST_ADDR_DETAIL");

                int i105 = dataGridView1.Columns["F_CUST_ADDR1_DETAIL"].DisplayIndex;//픽업지상세주소
                setColumn(i105, "F_CUST_ADDR1_DETAIL");

                int i106 = dataGridView1.Columns["F_CUST_ADDR2_DETAIL"].DisplayIndex;//도착지상세주소
                setColumn(i106, "F_CUST_ADDR2_DETAIL");

                int i107 = dataGridView1.Columns["F_CUST_MILEAGE"].DisplayIndex;//마일리지(현금)사용
                setColumn(i107, "F_CUST_MILEAGE");

                // gbn and bunho use short lower-case names. Column lookup in
                // DataGridViewColumnCollection ignores case, but the same spelling is kept in the
                // name passed to setColumn and in the width value name.
                int i108 = dataGridView1.Columns["gbn"].DisplayIndex;//착불
                setColumn(i108, "gbn");

                int i109 = dataGridView1.Columns["F_SIGN"].DisplayIndex;//사인
                setColumn(i109, "F_SIGN");

                int i110 = dataGridView1.Columns["O_BRAN_CD"].DisplayIndex;//지사코드
                setColumn(i110, "O_BRAN_CD");

                int i111 = dataGridView1.Columns["F_CUST_FARE"].DisplayIndex;//업체운임할인 타입
                setColumn(i111, "F_CUST_FARE");

                // F_BRAN_KNM and F_KISA_CARGBNM carry the same trailing comment but are different
                // grid columns. Each is read and passed under its own name.
                int i112 = dataGridView1.Columns["F_BRAN_KNM"].DisplayIndex;//지입구분명
                setColumn(i112, "F_BRAN_KNM");

                int i113 = dataGridView1.Columns["F_KISA_CARGBNM"].DisplayIndex;//지입구분명
                setColumn(i113, "F_KISA_CARGBNM");

                int i114 = dataGridView1.Columns["f_bran_telno"].DisplayIndex;//지사전화
                setColumn(i114, "f_bran_telno");

                int i115 = dataGridView1.Columns["f_bran_ktelno"].DisplayIndex;//고객지역전화
                setColumn(i115, "f_bran_ktelno");

                // The fee columns from here down to F_FLOWER_FEE are listed one by one and nothing
                // groups them. Adding another fee column means adding a position pair here and a
                // width read further down.
                int i116 = dataGridView1.Columns["f_SUBWAY_FEE"].DisplayIndex;//배달퀵운임40
                setColumn(i116, "f_SUBWAY_FEE");

                int i117 = dataGridView1.Columns["f_AUTO_FEE"].DisplayIndex;//배달퀵운임30
                setColumn(i117, "f_AUTO_FEE");

                int i118 = dataGridView1.Columns["f_DAMAS_FEE"].DisplayIndex;//배달퀵운임35
                setColumn(i118, "f_DAMAS_FEE");

                int i119 = dataGridView1.Columns["f_VAN_FEE"].DisplayIndex;//배달퀵운임50
                setColumn(i119, "f_VAN_FEE");

                int i120 = dataGridView1.Columns["f_STON_FEE"].DisplayIndex;//배달퀵운임70
                setColumn(i120, "f_STON_FEE");

                int i121 = dataGridView1.Columns["f_LTON_FEE"].DisplayIndex;//배달퀵운임100
                setColumn(i121, "f_LTON_FEE");

                int i122 = dataGridView1.Columns["f_QUICK_FEE"].DisplayIndex;//퀵운임
                setColumn(i122, "f_QUICK_FEE");

                int i123 = dataGridView1.Columns["F_FOOD_FEE"].DisplayIndex;//음식운임
                setColumn(i123, "F_FOOD_FEE");

                int i124 = dataGridView1.Columns["F_DEPART_FEE"].DisplayIndex;//백화점운임
                setColumn(i124, "F_DEPART_FEE");

                int i125 = dataGridView1.Columns["F_DAERI_FEE"].DisplayIndex;//대리운전운임
                setColumn(i125, "F_DAERI_FEE");

                int i126 = dataGridView1.Columns["F_CYCLE_FEE"].DisplayIndex;//사이클운임
                setColumn(i126, "F_CYCLE_FEE");

                int i127 = dataGridView1.Columns["F_PROV_FEE"].DisplayIndex;//사이클운임
                setColumn(i127, "F_PROV_FEE");

                int i128 = dataGridView1.Columns["F_DOCU_FEE"].DisplayIndex;//문서우편운임
                setColumn(i128, "F_DOCU_FEE");

                int i129 = dataGridView1.Columns["F_DAYDELV_FEE"].DisplayIndex;//당일택배배달료
                setColumn(i129, "F_DAYDELV_FEE");

                int i130 = dataGridView1.Columns["F_HANG_FEE"].DisplayIndex;//항공택배료
                setColumn(i130, "F_HANG_FEE");

                int i131 = dataGridView1.Columns["F_FOREGIN_FEE"].DisplayIndex;//외국택배료
                setColumn(i131, "F_FOREGIN_FEE");

                int i132 = dataGridView1.Columns["F_MOVE_FEE"].DisplayIndex;//이사화물료
                setColumn(i132, "F_MOVE_FEE");

                int i133 = dataGridView1.Columns["F_FLOWER_FEE"].DisplayIndex;//꽃배운임
                setColumn(i133, "F_FLOWER_FEE");

                int i134 = dataGridView1.Columns["F_CREDIT"].DisplayIndex;//신용거래
                setColumn(i134, "F_CREDIT");

                int i135 = dataGridView1.Columns["F_CUST_B_GBN"].DisplayIndex;//출발지기사마감
                setColumn(i135, "F_CUST_B_GBN");

                int i136 = dataGridView1.Columns["F_CUST_E_GBN"].DisplayIndex;//착지기사마감
                setColumn(i136, "F_CUST_E_GBN");

                int i137 = dataGridView1.Columns["O_BRAN_NM"].DisplayIndex;//접수지사명
                setColumn(i137, "O_BRAN_NM");

                int i138 = dataGridView1.Columns["F_DISTANCE"].DisplayIndex;//거리
                setColumn(i138, "F_DISTANCE");

                int i139 = dataGridView1.Columns["F_DISTANCEK"].DisplayIndex;//거리km
                setColumn(i139, "F_DISTANCEK");

                // F_REQ_TIME is a different column from F_REQ_TIMENM near the top of the list.
                // Both are read, so both must exist in the grid for the method to finish.
                int i140 = dataGridView1.Columns["F_REQ_TIME"].DisplayIndex;//출발지 요청시각
                setColumn(i140, "F_REQ_TIME");

                int i141 = dataGridView1.Columns["F_LAT2"].DisplayIndex;//도착지위도
                setColumn(i141, "F_LAT2");

                int i142 = dataGridView1.Columns["F_LNG2"].DisplayIndex;//도착지경도
                setColumn(i142, "F_LNG2");

                // The pickup building, lot and unit columns F_BLD1, F_BUNGI1 and F_DONGHO1 are
                // looked up separately from F_ORDER_BUNGI1 read earlier.
                int i143 = dataGridView1.Columns["F_BLD1"].DisplayIndex;//픽업지건물명
                setColumn(i143, "F_BLD1");

                int i144 = dataGridView1.Columns["F_BUNGI1"].DisplayIndex;//픽업지번지
                setColumn(i144, "F_BUNGI1");

                int i145 = dataGridView1.Columns["F_DONGHO1"].DisplayIndex;//픽업지동호
                setColumn(i145, "F_DONGHO1");

                int i146 = dataGridView1.Columns["F_FOOD_PRICE"].DisplayIndex;//음식금액
                setColumn(i146, "F_FOOD_PRICE");

                // p1_ADDR is the last column whose position is read. Once this call returns, all
                // 148 listed columns have gone through setColumn, and only then is the header
                // string assembled.
                int i147 = dataGridView1.Columns["p1_ADDR"].DisplayIndex;//도착지 도로명주소
                setColumn(i147, "p1_ADDR");


                // Joins strheader0 through strheader48 in numeric order, with a pipe after each
                // field, so the stored text holds 49 fields and ends with a separator. With values
                // A, B and so on, the string reads A|B|...|, and splitting it on '|' gives 50
                // pieces, the last one empty. The fields are read only after every setColumn call
                // above, so this line sees their values at that moment. The result is kept in
                // strheader and also written to the registry.
                strheader = strheader0 + "|" + strheader1 + "|" + strheader2 + "|" + strheader3 + "|" + strheader4 + "|" + strheader5 + "|" + strheader6 + "|" + strheader7 + "|" + strheader8 + "|" + strheader9 +
                                   "|" + strheader10 + "|" + strheader11 + "|" + strheader12 + "|" + strheader13 + "|" + strheader14 + "|" + strheader15 + "|" + strheader16 + "|" + strheader17 + "|" + strheader18 + "|" + strheader19 +
                                   "|" + strheader20 + "|" + strheader21 + "|" + strheader22 + "|" + strheader23 + "|" + strheader24 + "|" + strheader25 + "|" + strheader26 + "|" + strheader27 + "|" + strheader28 + "|" + strheader29 +
                                   "|" + strheader30 + "|" + strheader31 + "|" + strheader32 + "|" + strheader33 + "|" + strheader34 + "|" + strheader35 + "|" + strheader36 + "|" + strheader37 + "|" + strheader38 + "|" + strheader39 +
                                   "|" + strheader40 + "|" + strheader41 + "|" + strheader42 + "|" + strheader43 + "|" + strheader44 + "|" + strheader45 + "|" + strheader46 + "|" + strheader47 + "|" + strheader48 + "|";
                // CreateSubKey opens HKEY_CURRENT_USER\Pos for writing and creates it when absent,
                // so the first save on a fresh Windows profile needs no setup. The key belongs to
                // the current user, so a layout saved under one Windows account is not seen by
                // another.
                RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // Stored as a string value. Each save replaces the previous text in full instead
                // of merging with an older layout.
                regkey.SetValue("strheader", strheader);
                
                // Widths are read into locals before any of them is written, in the same column
                // order as the position list. The local for list entry k is i(999+k). So i1004
                // holds the width of F_CUST_ADDR2, the column whose position went to i5. Width is
                // in pixels and includes any resizing by the user, so a destination column dragged
                // to 250 pixels gives i1004 = 250.
                int i999 = dataGridView1.Columns["bunho"].Width;
                int i1000 = dataGridView1.Columns["F_STATUSNM"].Width;
                int i1001 = dataGridView1.Columns["F_REQ_TIMENM"].Width;
                int i1002 = dataGridView1.Columns["f_durtime"].Width;
                int i1003 = dataGridView1.Columns["F_ETC4NM"].Width;
                int i1004 = dataGridView1.Columns["F_CUST_ADDR2"].Width;
                int i1005 = dataGridView1.Columns["F_ORDER_TOTFEE"].Width;
                int i1006 = dataGridView1.Columns["F_KISA_NM"].Width;
                int i1007 = dataGridView1.Columns["f_kisa_hpno"].Width;
                int i1008 = dataGridView1.Columns["F_FOOD_AMT"].Width;
                int i1009 = dataGridView1.Columns["F_DELV_GBNNM"].Width;
                int i1010 = dataGridView1.Columns["F_APPR_NO"].Width;
                int i1011 = dataGridView1.Columns["F_CARD_AMT"].Width;
                int i1012 = dataGridView1.Columns["F_ORDER_BIGO"].Width;
                int i1013 = dataGridView1.Columns["F_ORDER_DTE"].Width;
                int i1014 = dataGridView1.Columns["F_ORDER_TIME"].Width;
                int i1015 = dataGridView1.Columns["F_SELECT_TIME"].Width;
                int i1016 = dataGridView1.Columns["F_PICK_TIME"].Width;
                int i1017 = dataGridView1.Columns["F_END_TIME"].Width;
                int i1018 = dataGridView1.Columns["F_CUST_HPNO2"].Width;
                int i1019 = dataGridView1.Columns["F_DELV_GOODS"].Width;
                int i1020 = dataGridView1.Columns["F_DELV_GBN"].Width;
                int i1021 = dataGridView1.Columns["F_DAY_SEQ"].Width;
                int i1022 = dataGridView1.Columns["F_ETC2NM"].Width;
                int i1023 = dataGridView1.Columns["F_ETC1NM"].Width;
                int i1024 = dataGridView1.Columns["F_ETC3NM"].Width;
                int i1025 = dataGridView1.Columns["F_CUST_COMPNM"].Width;
                int i1026 = dataGridView1.Columns["F_CUST_DEPT"].Width;
                int i1027 = dataGridView1.Columns["F_CUST_PRS"].Width;
                int i1028 = dataGridView1.Columns["F_CUST_HPNO"].Width;
                int i1029 = dataGridView1.Columns["F_CUST_ADDRDONGNM1"].Width;
                int i1030 = dataGridView1.Columns["F_CUST_ADDRDONGNM2"].Width;
                int i1031 = dataGridView1.Columns["F_KISA_FEE"].Width;
                int i1032 = dataGridView1.Columns["F_ORDER_RATE"].Width;
                int i1033 = dataGridView1.Columns["F_RECV_SEQNM"].Width;
                int i1034 = dataGridView1.Columns["F_ORDER_GBN"].Width;
                int i1035 = dataGridView1.Columns["F_BRAN_CDNM"].Width;
                int i1036 = dataGridView1.Columns["K_BRAN_CDNM"].Width;
                int i1037 = dataGridView1.Columns["F_CUST_TELNO"].Width;
                int i1038 = dataGridView1.Columns["F_CUST_ADDR"].Width;
                int i1039 = dataGridView1.Columns["F_CUST_YAKDO"].Width;
                int i1040 = dataGridView1.Columns["F_ORDER_ADDFEE"].Width;
                int i1041 = dataGridView1.Columns["F_ORDER_TFEE"].Width;
                int i1042 = dataGridView1.Columns["F_ORDER_DISFEE"].Width;
                int i1043 = dataGridView1.Columns["F_ORDER_CARDFEE"].Width;
                int i1044 = dataGridView1.Columns["F_ORDER_HALFEE"].Width;
                int i1045 = dataGridView1.Columns["F_ORDER_BARCODE"].Width;
                int i1046 = dataGridView1.Columns["F_REGDTE"].Width;
                // Reads the width of the ff_seq grid column, which is written below under f_seqw.
                int i1047 = dataGridView1.Columns["ff_seq"].Width;
                int i1048 = dataGridView1.Columns["F_CUST_COMPNM1"].Width;
                int i1049 = dataGridView1.Columns["F_CUST_PRS1"].Width;
                int i1050 = dataGridView1.Columns["F_CUST_HPNO1"].Width;
                int i1051 = dataGridView1.Columns["F_CUST_ADDR1"].Width;
                int i1052 = dataGridView1.Columns["F_CUST_DEPT1"].Width;
                int i1053 = dataGridView1.Columns["F_CUST_TELNO1"].Width;
                int i1054 = dataGridView1.Columns["F_CUST_ADDRDONG1"].Width;
                int i1055 = dataGridView1.Columns["F_CUST_POSTNO1"].Width;
                int i1056 = dataGridView1.Columns["F_CUST_YAKDO1"].Width;
                int i1057 = dataGridView1.Columns["F_ORDER_TONGB"].Width;
                int i1058 = dataGridView1.Columns["F_ORDER_DELV"].Width;
                int i1059 = dataGridView1.Columns["F_ORDER_FEETYPE"].Width;
                int i1060 = dataGridView1.Columns["F_ORDER_FEE"].Width;
                int i1061 = dataGridView1.Columns["F_KISA_SEQ"].Width;
                int i1062 = dataGridView1.Columns["F_KISA_GROUPCD"].Width;
                int i1063 = dataGridView1.Columns["F_KISA_PSEQ"].Width;
                int i1064 = dataGridView1.Columns["F_KISA_CARGB"].Width;
                int i1065 = dataGridView1.Columns["F_PAY_GBN"].Width;
                int i1066 = dataGridView1.Columns["F_STATUS"].Width;
                int i1067 = dataGridView1.Columns["F_BRAN_CD"].Width;
                int i1068 = dataGridView1.Columns["F_CUSTOMER_SEQ"].Width;
                int i1069 = dataGridView1.Columns["F_KISA_PNM"].Width;
                int i1070 = dataGridView1.Columns["F_CUST_ADDRDONG"].Width;
                int i1071 = dataGridView1.Columns["F_CUST_POSTNO"].Width;
                int i1072 = dataGridView1.Columns["F_CUST_ADDRDONGNM"].Width;
                int i1073 = dataGridView1.Columns["F_CUSTOMER_SEQ1"].Width;
                int i1074 = dataGridView1.Columns["F_CUSTOMER_SEQ2"].Width;
                int i1075 = dataGridView1.Columns["F_CUST_COMPNM2"].Width;
                int i1076 = dataGridView1.Columns["F_CUST_PRS2"].Width;
                int i1077 = dataGridView1.Columns["F_CUST_DEPT2"].Width;
                int i1078 = dataGridView1.Columns["F_CUST_TELNO2"].Width;
                int i1079 = dataGridView1.Columns["F_CUST_ADDRDONG2"].Width;
                int i1080 = dataGridView1.Columns["F_CUST_POSTNO2"].Width;
                int i1081 = dataGridView1.Columns["F_CUST_YAKDO2"].Width;
                int i1082 = dataGridView1.Columns["F_ORDER_RSVCHK"].Width;
                int i1083 = dataGridView1.Columns["F_ORDER_RSVDTE"].Width;
                int i1084 = dataGridView1.Columns["F_ORDER_RSVTIME"].Width;
                int i1085 = dataGridView1.Columns["F_ORDER_RSVMINUTE"].Width;
                int i1086 = dataGridView1.Columns["F_ORDER_DELVNM"].Width;
                int i1087 = dataGridView1.Columns["F_ORDER_TONGBNM"].Width;
                int i1088 = dataGridView1.Columns["F_ORDER_FEETYPENM"].Width;
                int i1089 = dataGridView1.Columns["F_ETC1"].Width;
                int i1090 = dataGridView1.Columns["F_ETC2"].Width;
                int i1091 = dataGridView1.Columns["F_ETC3"].Width;
                int i1092 = dataGridView1.Columns["F_ETC4"].Width;
                int i1093 = dataGridView1.Columns["F_RECV_SEQ"].Width;
                int i1094 = dataGridView1.Columns["F_KISA_GROUPCDNM"].Width;
                int i1095 = dataGridView1.Columns["F_KISA_JOBGBNM"].Width;
                int i1096 = dataGridView1.Columns["F_ORDER_BUNGI"].Width;
                int i1097 = dataGridView1.Columns["F_ORDER_BUNGI1"].Width;
                int i1098 = dataGridView1.Columns["F_ORDER_BUNGI2"].Width;
                int i1099 = dataGridView1.Columns["F_CUST_ADDRDONGNM_O"].Width;
                int i1100 = dataGridView1.Columns["F_CUST_ADDRDONGNM_O1"].Width;
                int i1101 = dataGridView1.Columns["F_CUST_ADDRDONGNM_O2"].Width;
                int i1102 = dataGridView1.Columns["CUSTOMER_AMT"].Width;
                int i1103 = dataGridView1.Columns["F_CUST_ADDR_DETAIL"].Width;
                int i1104 = dataGridView1.Columns["F_CUST_ADDR1_DETAIL"].Width;
                int i1105 = dataGridView1.Columns["F_CUST_ADDR2_DETAIL"].Width;
                int i1106 = dataGridView1.Columns["F_CUST_MILEAGE"].Width;
                int i1107 = dataGridView1.Columns["gbn"].Width;
                int i1108 = dataGridView1.Columns["F_SIGN"].Width;
                int i1109 = dataGridView1.Columns["O_BRAN_CD"].Width;
                int i1110 = dataGridView1.Columns["F_CUST_FARE"].Width;
                int i1111 = dataGridView1.Columns["F_BRAN_KNM"].Width;
                int i1112 = dataGridView1.Columns["F_KISA_CARGBNM"].Width;
                int i1113 = dataGridView1.Columns["f_bran_telno"].Width;
                int i1114 = dataGridView1.Columns["f_bran_ktelno"].Width;
                int i1115 = dataGridView1.Columns["f_SUBWAY_FEE"].Width;
                int i1116 = dataGridView1.Columns["f_AUTO_FEE"].Width;
                int i1117 = dataGridView1.Columns["f_DAMAS_FEE"].Width;
                int i1118 = dataGridView1.Columns["f_VAN_FEE"].Width;
                int i1119 = dataGridView1.Columns["f_STON_FEE"].Width;
                int i1120 = dataGridView1.Columns["f_LTON_FEE"].Width;
                int i1121 = dataGridView1.Columns["f_QUICK_FEE"].Width;
                int i1122 = dataGridView1.Columns["F_FOOD_FEE"].Width;
                int i1123 = dataGridView1.Columns["F_DEPART_FEE"].Width;
                int i1124 = dataGridView1.Columns["F_DAERI_FEE"].Width;
                int i1125 = dataGridView1.Columns["F_CYCLE_FEE"].Width;
                int i1126 = dataGridView1.Columns["F_PROV_FEE"].Width;
                int i1127 = dataGridView1.Columns["F_DOCU_FEE"].Width;
                int i1128 = dataGridView1.Columns["F_DAYDELV_FEE"].Width;
                int i1129 = dataGridView1.Columns["F_HANG_FEE"].Width;
                int i1130 = dataGridView1.Columns["F_FOREGIN_FEE"].Width;
                int i1131 = dataGridView1.Columns["F_MOVE_FEE"].Width;
                int i1132 = dataGridView1.Columns["F_FLOWER_FEE"].Width;
                int i1133 = dataGridView1.Columns["F_CREDIT"].Width;
                int i1134 = dataGridView1.Columns["F_CUST_B_GBN"].Width;
                int i1135 = dataGridView1.Columns["F_CUST_E_GBN"].Width;
                int i1136 = dataGridView1.Columns["O_BRAN_NM"].Width;
                int i1137 = dataGridView1.Columns["F_DISTANCE"].Width;
                int i1138 = dataGridView1.Columns["F_DISTANCEK"].Width;
                int i1139 = dataGridView1.Columns["F_REQ_TIME"].Width;
                int i1140 = dataGridView1.Columns["F_LAT2"].Width;
                int i1141 = dataGridView1.Columns["F_LNG2"].Width;
                int i1142 = dataGridView1.Columns["F_BLD1"].Width;
                int i1143 = dataGridView1.Columns["F_BUNGI1"].Width;
                int i1144 = dataGridView1.Columns["F_DONGHO1"].Width;
                int i1145 = dataGridView1.Columns["F_FOOD_PRICE"].Width;
                // p1_ADDR is the last width read. If any lookup above fails, control leaves before
                // any width is written.
                int i1146 = dataGridView1.Columns["p1_ADDR"].Width;



                // Each write reopens HKEY_CURRENT_USER\Pos with CreateSubKey and then calls
                // SetValue, so every value lands in the same key. The value name is the saved
                // column name with w appended, for example bunho becomes bunhow.
                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // Passing an int makes SetValue store a REG_DWORD. The width is therefore held as
                // a number, unlike the text stored under strheader.
                regkey.SetValue("bunhow", i999); //번호

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_STATUSNMw", i1000); //상태

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_REQ_TIMENMw", i1001);  //출발

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("f_durtimew", i1002);  //경과

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ETC4NMw", i1003);  //별칭

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_ADDR2w", i1004); //도착지

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_TOTFEEw", i1005); //기사요금

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_KISA_NMw", i1006); //기사명

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("f_kisa_hpnow", i1007);  //기사핸드폰

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_FOOD_AMTw", i1008);  //배달수수료

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_DELV_GBNNMw", i1009);  //처리현황

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_APPR_NOw", i1010);//승인번호

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CARD_AMTw", i1011); //승인금액

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_BIGOw", i1012); //요청사항

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_DTEw", i1013); //접수일

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_TIMEw", i1014);//접수시각

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_SELECT_TIMEw", i1015);  //배차시각

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_PICK_TIMEw", i1016);  //픽업시각

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_END_TIMEw", i1017);  //완료시각

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_HPNO2w", i1018);  //요청자핸드폰

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_DELV_GOODSw", i1019);   //배송물품코드

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_DELV_GBNw", i1020);  //처리현황코드

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_DAY_SEQw", i1021);  //일별순번

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ETC2NMw", i1022);  //추가1

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ETC1NMw", i1023);  //픽업회사명

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ETC3NMw", i1024);  //추가2

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // Width names keep the spelling of each column name, for example F_CUST_COMPNMw or
                // f_kisa_hpnow. Registry value names ignore case, so two column names that differ
                // only in case would write to the same value, and the later write would win.
                regkey.SetValue("F_CUST_COMPNMw", i1025); //출발지회사명

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_DEPTw", i1026); //출발지부서명

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_PRSw", i1027); //출발지담당

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_HPNOw", i1028);//출발지핸드폰

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_ADDRDONGNM1w", i1029);   //픽업지동명

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_ADDRDONGNM2w", i1030); //도착지동명

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_KISA_FEEw", i1031);  //기사수당

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_RATEw", i1032);  //할증

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_RECV_SEQNMw", i1033);   //접수자

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_GBNw", i1034);  //접수구분

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_BRAN_CDNMw", i1035);  //지사

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("K_BRAN_CDNMw", i1036);   //회원지사

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_TELNOw", i1037);  //출발지전화

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_ADDRw", i1038); //출발지

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_YAKDOw", i1039);  //출발지약도

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_ADDFEEw", i1040); //추가요금

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_TFEEw", i1041); //운임

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_DISFEEw", i1042);  //할인금액

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_CARDFEEw", i1043);  //카드

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_HALFEEw", i1044); //반반

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_BARCODEw", i1045);   //바코드

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_REGDTEw", i1046);  //등록일시

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // The ff_seq width in i1047 is saved as f_seqw. This matches the f_seq name given
                // to setColumn, not the grid column's own name.
                regkey.SetValue("f_seqw", i1047);  //전산번호

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_COMPNM1w", i1048); //픽업지회사명

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_PRS1w", i1049); //픽업지담당

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_HPNO1w", i1050);  //픽업지핸드폰

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_ADDR1w", i1051); //픽업지

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_DEPT1w", i1052); //픽업지부서명

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_TELNO1w", i1053);  //픽업지전화

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_ADDRDONG1w", i1054); //픽업지동

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_POSTNO1w", i1055); //픽업지우편번호

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_CUST_YAKDO1w", i1056);  //픽업지약도

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_TONGBw", i1057); //배송구분(저녁배송,심야배송)

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_DELVw", i1058);  //특별배송구분(음식,전자,문서 등등)

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_ORDER_FEETYPEw", i1059);  //운임타입
                // This CreateSubKey call opens the key for the F_ORDER_FEEw write after the blank
                // line. It pairs with that write just as every other CreateSubKey pairs with the
                // SetValue right after it.
                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");

                regkey.SetValue("F_ORDER_FEEw", i1060);  //운임타입금액

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_KISA_SEQw", i1061); //기사순번

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_KISA_GROUPCDw", i1062);  //그룹코드

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                regkey.SetValue("F_KISA_PSEQw", i1063); //픽업기사순번

                regkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Pos");
                // F_KISA_CARGBw is the last width written here. The writes follow the list order,
                // so if a SetValue call throws, the values before it hold the new widths and the
                // values after it keep whatever the key held before.
                regkey.SetValue("F_KISA_CARGBw", i1064); //지입구분


            }
            catch (Exception ex)
            {

            }
        }

        #endregion
    }
}
