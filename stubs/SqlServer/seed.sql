-- Stand-in data for the agency's database: branch B01, its shop 1 and the shop's areas, riders,
-- menu, notices, customers and orders. Dates follow the clock, so today's orders are always today.
-- The shop's billing is unpaid: contract calls used up and no deposit.
set search_path = dbo, public;

insert into n_company values ('B01', '제주지사', '0647001234', 0, null, '0', '');
insert into n_company_branfee values ('B01', 0, 0, 0, 0, 0, 0, 0, 3000, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);

insert into n_customer (f_seq, f_bran_cd, f_cust_email, f_cust_pwd, f_cust_hpno, f_cust_compnm, f_cust_dept, f_cust_prs,
  f_cust_telno, f_cust_addrdongnm, f_cust_addrdong, f_cust_postno, f_cust_addr, f_cust_bankcdnm, f_cust_depno,
  f_cust_depno_name, f_cust_saupno, f_cust_mok, f_cust_upt, f_cust_amt1, f_lat, f_lng, f_pay_gbn, f_food_fee,
  r_time_std, r_time_std1, r_delv_yn, r_sale_method, r_fee_yn, r_open_timef, r_open_timee,
  r_contract_ctd, f_contract_auto, r_contract_callcnt, r_contract_usecnt, r_contract_dtes, r_contract_dtee, r_mon_fee, r_minus_dte,
  r_basic_amt, r_basic_distance, r_basic_distancem, r_basic_distancem1, r_add_amt, r_add_meter,
  r_hal_rain, r_hal_rsgbn, r_hal_snow, r_hal_k, r_hal_khgbn, r_hal_h, r_hal_kong, r_hal_kngbn, r_hal_nht,
  r_hal_i, r_hal_igbn, r_hal_ice, r_hal_c, r_hal_cgbn, r_nht1_timef, r_nht1_timee, f_addamt1, f_addfee1,
  f_add_delay, f_orderdelay_add, f_closegbn, f_customer_limitamt, f_adjust_amt, f_latyn, f_pos_addrgbn,
  f_pos_cancelgbn, f_pos_mapgbn, f_store_cancelm, f_poscnt_yn, f_pos_autogbn, f_pos_inqgbn)
select 1, 'B01', 'halla@example.com', '1234', '01055551234', '한라치킨', '', '김한라',
  '0647112233', '이도이동', '5011010500', '63219', '제주시 이도이동 1030-1', '농협', '301-1234-5678-11',
  '한라치킨', '616-81-12345', '치킨', '음식점', 0, '33.5060', '126.5330', '1', '0',
  '01', '1', '2', '1', '1', '0000', '2400',
  '2', '1', 300, 300, convert_style(getdate() - 20, 112), convert_style(getdate() + interval '10 days', 112), 30000,
  extract(day from getdate() - 20),
  3000, 1.5, 0, 0, 500, 500,
  500, '1', '0', 1000, '1', '0', 1000, '1', '0',
  500, '1', '0', 0, '1', '2200', '0600', 20000, 500,
  '0', null, '0', '10000', '0', 'Y', 'N',
  'Y', '다음', '0', 'Y', 'Y', '0';

insert into n_kisa values
  ('1', 'B01', '박기사', '101', '01011112222', '01011112222', '03', '1', 0),
  ('2', 'B01', '이기사', '102', '01022223333', '01022223333', '03', '2', 0),
  ('3', 'B01', '최기사', '103', '01033334444', '01033334444', '04', '1', 0);
insert into n_kisaloc values
  ('01011112222', '33.4999', '126.5190', '제주시 삼도일동 1-1'),
  ('01022223333', '33.4890', '126.4910', '제주시 연동 273-3');

insert into n_code values
  ('008', '1', '현금'), ('008', '2', '신용'), ('008', '3', '카드'), ('008', '4', '송금'), ('008', '5', '착불'),
  ('008', '6', '캐시'), ('008', '7', '선결제'),
  ('009', '1', '전화'), ('009', '2', '인터넷'), ('009', '3', '인터콜'), ('009', '4', '모바일'), ('009', '5', '방문접수'),
  ('009', '6', 'CS'), ('009', '7', '포스'),
  ('018', '01', '3,300'), ('018', '02', '5,500'), ('018', '03', '8,800'), ('018', '04', '13,200'), ('018', '05', '22,000'),
  ('018', '06', '27,500'),
  ('019', '00', '차종'), ('019', '04', '다마스'), ('019', '05', '라보'), ('019', '06', '3밴'), ('019', '07', '6밴'),
  ('019', '08', '1톤'), ('019', '09', '1.4톤'), ('019', '10', '2.5톤'), ('019', '11', '3.5톤'), ('019', '12', '5톤'),
  ('019', '13', '8톤'), ('019', '14', '11톤'),
  ('020', '00', '구분'), ('020', '01', '급송'), ('020', '02', '할증'), ('020', '03', '과적'), ('020', '04', '야간'),
  ('020', '05', '조조'), ('020', '06', '심야'), ('020', '07', '휴일'), ('020', '08', '택배'), ('020', '09', '당배'),
  ('020', '10', '펑크'),
  ('022', '00', '대기'), ('022', '01', '접수'), ('022', '02', '공유'), ('022', '03', '오더배차'), ('022', '04', '오더픽업'),
  ('022', '05', '집하확인'), ('022', '06', '집하-지점도착'), ('022', '07', '집하-간선확인'), ('022', '08', '직권배송'),
  ('022', '09', '셔틀확인'), ('022', '10', '광역셔틀'), ('022', '11', '배송-지사도착'), ('022', '12', '배송-간선확인'),
  ('022', '13', '배송-지점도착'), ('022', '14', '배송확인'), ('022', '15', '배송픽업'), ('022', '16', '배송완료'),
  ('022', '17', '예약'), ('022', '18', '취소'), ('022', '19', '문의'), ('022', '20', '콜패스'),
  ('023', '1', '편도'), ('023', '2', '찾아오기'), ('023', '3', '외부'), ('023', '4', '왕복'), ('023', '5', '경유'),
  ('024', '01', '(주)샘플상사'), ('024', '02', '지하철'), ('024', '03', '오토바이'), ('024', '04', '다마스'),
  ('024', '05', '라보'), ('024', '06', '3밴'), ('024', '07', '6밴'), ('024', '08', '1톤'), ('024', '09', '1.4톤'),
  ('024', '10', '2.5톤'), ('024', '11', '3.5톤'), ('024', '12', '5톤'), ('024', '13', '8톤'), ('024', '14', '11톤'),
  ('024', '15', '백화점'), ('024', '16', '심부름'), ('024', '17', '대리'), ('024', '18', '승용차'), ('024', '19', '배달대행'),
  ('024', '20', '자체배달'),
  ('025', '01', '서류'), ('025', '02', '1kg미만'), ('025', '03', '쇼핑백'), ('025', '04', '소박스'), ('025', '05', '중박스'),
  ('025', '06', '핸드폰'), ('025', '07', '케익'), ('025', '08', '꽃'), ('025', '09', '떡'), ('025', '10', '의류'),
  ('025', '11', '통닭'), ('025', '12', '피자'), ('025', '13', '족발'), ('025', '14', '화분'), ('025', '15', '푸드'),
  ('req', '01', '즉'), ('req', '02', '5'), ('req', '03', '10'), ('req', '04', '15'), ('req', '05', '20'), ('req', '06', '25'),
  ('req', '07', '30'),
  ('kisajob', '1', '전속'), ('kisajob', '2', '위탁');

insert into n_addr_code_1 values ('50110', '제주시');
insert into n_delv_gu values ('B01', 1, '50110', '제주시');
insert into n_delv_dong values
  ('B01', 1, '50110', '105', '1', '5011010500', '이도이동', '33.5060', '126.5330', 3000, 0),
  ('B01', 1, '50110', '101', '1', '5011010100', '일도일동', '33.5130', '126.5280', 3000, 0),
  ('B01', 1, '50110', '108', '1', '5011010800', '삼도일동', '33.5000', '126.5190', 3500, 0),
  ('B01', 1, '50110', '119', '1', '5011011900', '연동', '33.4890', '126.4910', 4500, 500),
  ('B01', 1, '50110', '120', '1', '5011012000', '노형동', '33.4840', '126.4780', 5000, 1000);
insert into n_delv_dongdetail values
  ('B01', '1', '5011010500', '50110105', '50110', '105', '1', '이도이동', '이도이동 1030-1', '1030-1', '', '33.5060', '126.5330', '1'),
  ('B01', '2', '5011010500', '50110105', '50110', '105', '1', '이도이동', '이도이동 1234-5 한라아파트', '1234-5', '101동', '33.5041', '126.5352', '1'),
  ('B01', '3', '5011010100', '50110101', '50110', '101', '1', '일도일동', '일도일동 1100', '1100', '', '33.5135', '126.5275', '1'),
  ('B01', '4', '5011010800', '50110108', '50110', '108', '1', '삼도일동', '삼도일동 566-2', '566-2', '', '33.5002', '126.5188', '1'),
  ('B01', '5', '5011011900', '50110119', '50110', '119', '1', '연동', '연동 273-3 신제주빌딩', '273-3', '3층', '33.4888', '126.4912', '1'),
  ('B01', '6', '5011012000', '50110120', '50110', '120', '1', '노형동', '노형동 925 노형타워', '925', '', '33.4836', '126.4781', '1'),
  ('B01', '7', '5011012000', '50110120', '50110', '120', '1', '노형동', '노형동 1001 포장센터', '1001', '', '33.4820', '126.4760', '2');
insert into n_delv_dongdetailcust values
  ('B01', 1, '2', '5011010500', '50110105', '50110', '이도이동', '이도이동 1234-5 한라아파트', '1234-5', '101동', '33.5041', '126.5352', '1', 3500),
  ('B01', 1, '5', '5011011900', '50110119', '50110', '연동', '연동 273-3 신제주빌딩', '273-3', '3층', '33.4888', '126.4912', '1', 5000);
insert into n_newaddr_2 values
  ('50110', '1', '이도이동', '제주시 중앙로 300', '', '', '33.5058', '126.5331', '5011010500', '제주시', 0),
  ('50110', '2', '연동', '제주시 신대로 100', '', '', '33.4887', '126.4915', '5011011900', '제주시', 0),
  ('50110', '3', '노형동', '제주시 노연로 80', '', '', '33.4838', '126.4779', '5011012000', '제주시', 0);
insert into n_delv_polygon (f_custseq, f_name, f_polygon, f_amt) values
  (1, '신제주', polygon '((126.470,33.475),(126.470,33.495),(126.500,33.495),(126.500,33.475))', 1000),
  (1, '공항', polygon '((126.480,33.500),(126.480,33.515),(126.505,33.515),(126.505,33.500))', 2000);

insert into n_menu_group (f_custseq, f_groupnm) values (1, '치킨'), (1, '사이드');
insert into n_menu_nm (f_seq, f_goodsnm, f_amt) values
  (1, '후라이드치킨', 18000), (1, '양념치킨', 19000), (1, '반반치킨', 19000), (2, '치즈볼', 5000), (2, '콜라 1.25L', 2500);

insert into n_customer_cust (f_seq, f_cust_compnm, f_cust_prs, f_cust_hpno, f_cust_telno, f_cust_hpno1, f_cust_addrdong,
  f_cust_addrdongnm, f_cust_addr, f_cust_bld, f_bungi, f_cust_dongho, f_sigun, f_gbn) values
  (1, '01023456789', '', '01023456789', '', '', '5011010500', '이도이동', '이도이동 1234-5 한라아파트', '한라아파트', '1234-5', '101동 1203호', '제주시', 'O'),
  (1, '01034567890', '', '01034567890', '0647334455', '01099998888', '5011011900', '연동', '연동 273-3 신제주빌딩', '신제주빌딩', '273-3', '3층', '제주시', 'O'),
  (1, '01045678901', '', '01045678901', '', '', '5011010100', '일도일동', '일도일동 1100', '', '1100', '', '제주시', 'O'),
  (1, '0647223344', '', '0647223344', '0647223344', '', '5011012000', '노형동', '제주시 노연로 80', '', '', '2층', '제주시', 'Y');

insert into n_callcid (f_hpno, f_bran_cd, f_custseq, f_dte) values
  ('01034567890', 'B01', 1, getdate() - interval '50 minutes'),
  ('01077776666', 'B01', 1, getdate() - interval '20 minutes');

insert into n_kongi (f_bran_cd, f_gbn, f_kisahpno, f_regdte, f_title, f_bigo) values
  ('B01', 'C', '', convert_style(getdate(), 112), '배달 지연 안내', '우천으로 배달이 지연될 수 있습니다.'),
  ('B01', 'C', '1', convert_style(getdate(), 112), '정산 안내', '이번 달 정산 내역을 확인해 주세요.'),
  ('B01', 'C', '', convert_style(getdate() - 1, 112), '시스템 점검', '어제 점검이 끝났습니다.');
insert into n_custkongir (f_bran_cd, f_custseq, f_bigo, f_gbn) values
  ('B01', 1, '문의하신 정산 건은 처리되었습니다.', ''), ('B01', 1, '지난 문의 답변입니다.', 'Y');
insert into n_kisastore_kongi (f_bran_cd, f_kisa_seq, f_custseq, f_content, f_gbn, f_yn) values
  ('B01', '1', 1, '5분 후 도착합니다.', 'K', 'N');
insert into n_custkongi (f_bran_cd, f_custseq, f_bigo, f_gbn, f_regdte) values
  ('B01', 1, '기사 배정이 늦습니다.', '', getdate() - interval '2 days'),
  ('B01', 1, '영수증 용지 요청합니다.', '', getdate() - interval '1 day');

-- Orders: k minutes ago today (not before midnight), or d days ago.
insert into n_order (f_bran_cd, f_customer_seq, f_customer_seq1, f_customer_seq2, f_kisa_seq, f_order_dte, f_order_time,
  f_select_time, f_pick_time, f_end_time, f_inputdte, f_regdte, f_status, f_day_seq, f_order_gbn, f_delv_gbn, f_req_time,
  f_etc1, f_etc2, f_etc3, f_etc4, f_cust_compnm, f_cust_prs, f_cust_telno, f_cust_addrdong, f_cust_addrdongnm, f_cust_addr,
  f_cust_compnm1, f_cust_hpno1, f_cust_addrdongnm1, f_cust_addr1,
  f_cust_compnm2, f_cust_hpno2, f_cust_telno2, f_cust_addrdong2, f_cust_addrdongnm2, f_cust_addr2, p1_addr,
  f_bld, f_bungi, f_dongho, f_lat, f_lng, g_lat, g_lng, f_distance,
  f_order_fee, f_order_totfee, f_kisa_fee, f_order_delvfees, f_order_delvfeeh, f_food_amt, f_food_nm, f_food_price,
  f_cardamt, pay8023, ok_num, card_num, f_order_bigo, f_order_rsvtime, f_mysql_delv)
select 'B01', 1, 1, c.seq, o.kisa, to_char(t, 'YYYYMMDD'), to_char(t, 'HH24MI'),
  case when o.st between '03' and '16' then to_char(t + interval '2 minutes', 'HH24MI') else '' end,
  case when o.st between '04' and '16' then to_char(t + interval '10 minutes', 'HH24MI') else '' end,
  case when o.st = '16' then to_char(t + interval '25 minutes', 'HH24MI') else '' end,
  t, t, o.st, o.dayseq, '7', o.delv, '01', '1', '19', '15', o.pay,
  '한라치킨', '김한라', '0647112233', '5011010500', '이도이동', '제주시 이도이동 1030-1',
  '한라치킨', '01055551234', '이도이동', '제주시 이도이동 1030-1',
  c.f_cust_compnm, c.f_cust_hpno, c.f_cust_telno, c.f_cust_addrdong, c.f_cust_addrdongnm, '제주시 ' || c.f_cust_addr, c.f_sigun,
  c.f_cust_bld, c.f_bungi, c.f_cust_dongho, o.lat, o.lng, o.lat, o.lng, o.km,
  o.fee, o.fee, o.fee, o.fee, 0, o.food, o.foodnm, o.foodprice,
  case when o.pay = '3' then o.food::text else '0' end, case when o.pay = '3' then o.food::text else '0' end,
  case when o.pay = '3' then '30012345' end, case when o.pay = '3' then '국민카드' end, o.bigo,
  case when o.st = '17' then to_char(t + interval '2 hours', 'HH24MI') else '' end, '1'
from (values
  (1, 40, '16', '1', '1', '1', 1, '33.5041', '126.5352', '0.3', 3000, 37000, '후라이드치킨^양념치킨', '18000^19000', '', 0),
  (2, 25, '16', '2', '3', '1', 2, '33.4888', '126.4912', '4.6', 5000, 19000, '반반치킨', '19000', '', 0),
  (3, 15, '04', '2', '1', '1', 3, '33.5135', '126.5275', '0.9', 3000, 23000, '양념치킨^치즈볼', '19000^5000', '문 앞에 두세요', 0),
  (4, 10, '03', '1', '7', '1', 4, '33.4838', '126.4779', '5.8', 6000, 18000, '후라이드치킨', '18000', '', 0),
  (5, 5, '01', null, '1', '2', 1, '33.5041', '126.5352', '0.3', 3000, 20500, '양념치킨^콜라 1.25L', '19000^2500', '', 0),
  (6, 3, '18', null, '3', '2', 2, '33.4888', '126.4912', '4.6', 5000, 18000, '후라이드치킨', '18000', '', 0),
  (7, 1, '17', null, '1', '2', 3, '33.5135', '126.5275', '0.9', 3000, 38000, '후라이드치킨^반반치킨', '18000^19000', '예약', 0),
  (1, 0, '16', '1', '1', '2', 1, '33.5041', '126.5352', '0.3', 3000, 18000, '후라이드치킨', '18000', '', 1),
  (1, 0, '16', '2', '3', '2', 2, '33.4888', '126.4912', '4.6', 5000, 37000, '후라이드치킨^양념치킨', '18000^19000', '', 35),
  (1, 0, '16', '1', '1', '2', 4, '33.4838', '126.4779', '5.8', 6000, 19000, '반반치킨', '19000', '', 70)
) o(dayseq, mins, st, kisa, pay, delv, cust, lat, lng, km, fee, food, foodnm, foodprice, bigo, days)
join lateral (select * from n_customer_cust where f_seq = 1 order by seq offset o.cust - 1 limit 1) c on true
cross join lateral (select case when o.days > 0 then date_trunc('day', getdate()) - o.days * interval '1 day' + interval '19 hours'
  else greatest(getdate() - o.mins * interval '1 minute', date_trunc('day', getdate())) end as t) tt
order by t;

insert into n_order1 (f_seq, f_gbn, f_order_dte, f_order_tfee, r_sale_method, f_reg_dte)
select f_seq, 'Y', f_order_dte, f_order_totfee, '1', f_regdte + interval '25 minutes' from n_order where f_status = '16';

-- The deposit 35 days ago paid that month's fee.
insert into n_allowance (f_gbn, f_seq, f_amt, f_bigo, f_regdte, f_recvseq, f_recvnm, f_delvgbn, f_vat, f_fee, f_samt,
  f_tax, f_tax1, f_curamt, f_reg_dte)
values ('2', 1, 30000, '가상계좌 입금', convert_style(getdate() - 35, 112), '', '한라치킨', 'Y', 2727, 0, 27273, 0, 0, 30000,
  getdate() - 35);
insert into n_bran_amthis (f_order_dte, f_bran_cd, o_seq, f_order_rate, f_kisa_fee, f_order_totfee, f_bigo, f_etc4, f_reg_dte)
values (convert_style(getdate() - 35, 112), 'B01', 1, 30000, 30000, 30000, '한라치킨 월회비입금 ', 'x', getdate() - 35 + interval '1 hour');
insert into n_customer_acc values (1, (getdate() - 36)::date, 0), (1, (getdate() - 35)::date, 0), (1, (getdate() - 1)::date, 0);
update n_company set f_bran_amt = 30000;

insert into n_logins (f_mac, f_yn) values ('000000000000', 'Y');
