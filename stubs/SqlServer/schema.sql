-- Stand-in for the delivery agency's SQL Server database (schema dbo) on PostgreSQL.
-- Tables, columns, functions and procedures are those the program's T-SQL uses; the provider
-- rewrites only the syntax, so what PostgreSQL can do by itself (getdate, isnull, + on strings,
-- dateadd/datediff, convert styles) is defined here. Procedures are functions called as
-- select * from dbo.pr_x('a','b'); one with several result sets returns one cursor per set.
drop schema if exists dbo cascade;
create schema dbo;
set search_path = dbo, public;

-- T-SQL built-ins

create function getdate() returns timestamp language sql stable as 'select localtimestamp';

create function tsql_minus_days(timestamp, integer) returns timestamp language sql immutable
  as 'select $1 - $2 * interval ''1 day''';
create operator - (leftarg = timestamp, rightarg = integer, function = tsql_minus_days);

create function tsql_concat(text, text) returns text language sql immutable as 'select $1 || $2';
create operator + (leftarg = text, rightarg = text, function = tsql_concat);

create function isnull(anycompatible, anycompatible) returns anycompatible language sql immutable
  as 'select coalesce($1, $2)';
create function isnull(text, text) returns text language sql immutable as 'select coalesce($1, $2)';
create function isnull(text, integer) returns text language sql immutable as 'select coalesce($1, $2::text)';
-- isnull(int_col, '') is 0 in T-SQL, and a union with '' must read '' as 0 too: xid is the
-- built-in type whose input does that.
create function isnull(integer, text) returns xid language sql immutable
  as 'select coalesce($1::text, $2)::xid';

create function tsql_interval(part text, n numeric) returns interval language sql immutable as $$
  select n * case lower(part) when 'm' then interval '1 month' when 'dd' then interval '1 day'
    when 'hh' then interval '1 hour' when 'hour' then interval '1 hour' end
$$;
create function dateadd(part text, n numeric, d timestamp) returns timestamp language sql immutable
  as 'select d + tsql_interval(part, n)';
create function dateadd(part text, n numeric, d text) returns timestamp language sql immutable
  as 'select d::timestamp + tsql_interval(part, n)';

-- Minute boundaries crossed, as T-SQL counts them.
create function datediff(part text, a timestamp, b timestamp) returns integer language sql immutable as $$
  select case lower(part) when 'mi' then (extract(epoch from date_trunc('minute', b) - date_trunc('minute', a)) / 60)::integer end
$$;

-- convert(varchar, d, style)
create function convert_style(d timestamp, style integer) returns text language sql immutable as $$
  select to_char(d, case style when 112 then 'YYYYMMDD' when 108 then 'HH24:MI:SS' when 114 then 'HH24:MI:SS:MS' end)
$$;

-- Branches, shops, riders

create table n_company (
  f_bran_cd text primary key, f_bran_cdnm text, f_bran_telno text, f_bran_amt numeric default 0,
  f_work_end text, f_work_endchk text default '0', f_storekongi text
);

create table n_company_branfee (
  f_bran_cd text primary key, f_subway_fee numeric, f_auto_fee numeric, f_damas_fee numeric, f_van_fee numeric,
  f_ston_fee numeric, f_lton_fee numeric, f_quick_fee numeric, f_food_fee numeric, f_depart_fee numeric,
  f_daeri_fee numeric, f_cycle_fee numeric, f_prov_fee numeric, f_docu_fee numeric, f_daydelv_fee numeric,
  f_hang_fee numeric, f_foregin_fee numeric, f_move_fee numeric, f_flower_fee numeric
);

create table n_customer (
  f_seq integer primary key, f_bran_cd text references n_company,
  f_cust_email text, f_cust_pwd text, f_cust_hpno text, f_cust_compnm text, f_cust_dept text, f_cust_prs text,
  f_cust_telno text, f_cust_addrdongnm text, f_cust_addrdong text, f_cust_postno text, f_cust_addr text,
  f_cust_bankcdnm text, f_cust_depno text, f_cust_depno_name text, f_cust_saupno text, f_cust_mok text, f_cust_upt text,
  f_cust_amt1 numeric default 0, f_lat text, f_lng text, f_pay_gbn text, f_food_fee text,
  r_time_std text, r_time_std1 text, r_delv_yn text, r_sale_method text, r_fee_yn text,
  r_open_timef text, r_open_timee text,
  r_contract_ctd text, f_contract_auto text, r_contract_callcnt integer default 0, r_contract_usecnt integer default 0,
  r_contract_dtes text, r_contract_dtee text, r_mon_fee numeric default 0, r_minus_dte numeric,
  r_basic_amt numeric, r_basic_distance numeric, r_basic_distancem numeric, r_basic_distancem1 numeric,
  r_add_amt numeric, r_add_meter numeric,
  r_hal_rain numeric, r_hal_rsgbn text, r_hal_snow text, r_hal_k numeric, r_hal_khgbn text, r_hal_h text,
  r_hal_kong numeric, r_hal_kngbn text, r_hal_nht text, r_hal_i numeric, r_hal_igbn text, r_hal_ice text,
  r_hal_c numeric, r_hal_cgbn text, r_nht1_timef text, r_nht1_timee text,
  f_addamt1 integer default 0, f_addfee1 integer default 0,
  f_add_delay text default '0', f_orderdelay_add text, f_closegbn text default '0', f_customer_limitamt text default '0',
  f_adjust_amt text default '0', f_latyn text, f_pos_addrgbn text, f_pos_cancelgbn text, f_pos_mapgbn text,
  f_store_cancelm text, f_poscnt_yn text, f_pos_autogbn text, f_pos_inqgbn text
);

create table n_kisa (
  f_seq text primary key, f_bran_cd text, f_kisa_nm text, f_kisa_bun text, f_kisa_hpno text, f_kisa_telno text,
  f_kisa_cargb text, f_kisa_jobgbn text, f_kisa_amt numeric default 0
);

create table n_kisaloc (f_phone text primary key, f_lat text, f_lng text, f_addr text);

-- Codes

create table n_code (f_gbn text, f_code text, f_codenm text, primary key (f_gbn, f_code));

-- Orders and money

create table n_order (
  f_seq integer generated by default as identity primary key,
  f_bran_cd text, f_customer_seq integer, f_customer_seq1 integer, f_customer_seq2 integer,
  f_kisa_seq text, f_kisa_pseq text, f_kisa_groupcd text, f_recv_seq text,
  f_order_dte text, f_order_time text, f_select_time text, f_pick_time text, f_end_time text,
  f_inputdte timestamp default localtimestamp, f_regdte timestamp default localtimestamp,
  f_status text, f_day_seq integer, f_order_gbn text, f_delv_gbn text, f_req_time text,
  f_etc1 text, f_etc2 text, f_etc3 text, f_etc4 text,
  f_cust_compnm text, f_cust_dept text, f_cust_prs text, f_cust_telno text, f_cust_addrdong text, f_cust_addrdongnm text,
  f_cust_postno text, f_cust_addr text, f_cust_yakdo text, f_cust_addr_detail text,
  f_cust_compnm1 text, f_cust_dept1 text, f_cust_prs1 text, f_cust_hpno1 text, f_cust_telno1 text, f_cust_addrdong1 text,
  f_cust_addrdongnm1 text, f_cust_postno1 text, f_cust_addr1 text, f_cust_yakdo1 text, f_cust_addr1_detail text,
  f_cust_compnm2 text, f_cust_dept2 text, f_cust_prs2 text, f_cust_hpno2 text, f_cust_telno2 text, f_cust_addrdong2 text,
  f_cust_addrdongnm2 text, f_cust_postno2 text, f_cust_addr2 text, f_cust_yakdo2 text, f_cust_addr2_detail text,
  f_cust_addrdongnm_o text, f_cust_addrdongnm_o1 text, f_cust_addrdongnm_o2 text,
  f_order_bungi text, f_order_bungi1 text, f_order_bungi2 text,
  f_order_tongb text, f_order_delv text, f_order_feetype text,
  f_order_fee numeric default 0, f_order_addfee numeric default 0, f_order_tfee numeric default 0,
  f_order_disfee numeric default 0, f_order_cardfee numeric default 0, f_order_halfee numeric default 0,
  f_order_totfee numeric default 0, f_order_rate numeric default 0, f_kisa_fee numeric default 0,
  f_order_delvfees numeric default 0, f_order_delvfeeh numeric default 0,
  f_food_amt numeric default 0, f_cust_fare numeric default 0, f_cust_mileage numeric default 0,
  f_food_nm text, f_food_price text, f_cardamt text, pay8023 text,
  ok_num text, card_num text, ok_num1 text, card_num1 text,
  f_order_bigo text, f_order_barcode text, f_order_rsvchk text, f_order_rsvdte text, f_order_rsvtime text, f_order_rsvminute text,
  f_sign text, o_bran_cd text, p1_addr text, f_credit text, f_cust_b_gbn text, f_cust_e_gbn text,
  f_distance text, f_lat text, f_lng text, g_lat text, g_lng text, f_bld text, f_bungi text, f_dongho text,
  f_baecha text, f_ongbn text, f_mysql_delv text
);

create table n_order1 (
  f_seq integer, f_gbn text, f_order_dte text, f_order_tfee numeric, r_sale_method text,
  f_reg_dte timestamp default localtimestamp
);

create table n_customer_acc (f_seq integer, f_cac_dte date, f_bran_amt numeric, primary key (f_seq, f_cac_dte));

create table n_allowance (
  f_gbn text, f_seq integer, f_amt numeric, f_bigo text, f_regdte text, f_recvseq text, f_recvnm text, f_delvgbn text,
  f_vat numeric, f_fee numeric, f_samt numeric, f_tax numeric, f_tax1 numeric, f_curamt numeric,
  f_reg_dte timestamp default localtimestamp
);

create table n_bran_amthis (
  f_order_dte text, f_bran_cd text, o_seq integer, f_order_rate numeric, f_kisa_fee numeric, f_order_totfee numeric,
  f_bigo text, f_etc4 text, f_reg_dte timestamp default localtimestamp
);

create table n_logins (f_mac text, f_yn text, f_indte timestamp default localtimestamp, f_outdte timestamp);

-- The shop's customer book and incoming calls

create table n_customer_cust (
  seq integer generated by default as identity primary key, f_seq integer,
  f_cust_compnm text, f_cust_prs text, f_cust_hpno text, f_cust_telno text,
  f_cust_hpno1 text, f_cust_hpno2 text, f_cust_hpno3 text, f_cust_hpno4 text, f_cust_hpno5 text,
  f_cust_hpno6 text, f_cust_hpno7 text, f_cust_hpno8 text, f_cust_hpno9 text,
  f_cust_addrdong text, f_cust_addrdongnm text, f_cust_addr text, f_cust_dept text, f_cust_addr_detail text,
  f_cust_email text, f_cust_postno text, f_cust_bld text, f_bungi text, f_cust_dongho text, f_sigun text, f_gbn text
);

create table n_callcid (
  f_seq integer generated by default as identity primary key, f_hpno text, f_bran_cd text, f_custseq integer,
  f_dte timestamp default localtimestamp
);

-- Notices and messages

create table n_kongi (
  f_seq integer generated by default as identity primary key, f_bran_cd text, f_gbn text, f_kisahpno text,
  f_regdte text, f_title text, f_bigo text
);
create table n_kongi_confirm (f_seq integer, s_seq integer);
create table n_custkongir (
  f_seq integer generated by default as identity primary key, f_bran_cd text, f_custseq integer, f_bigo text, f_gbn text default ''
);
create table n_kisastore_kongi (
  f_seq integer generated by default as identity primary key, f_bran_cd text, f_kisa_seq text, f_custseq integer,
  f_content text, f_gbn text, f_yn text
);
create table n_custkongi (
  f_seq integer generated by default as identity primary key, f_bran_cd text, f_custseq integer, f_bigo text, f_gbn text,
  f_regdte timestamp default localtimestamp
);

-- Menu

create table n_menu_group (f_seq integer generated by default as identity primary key, f_custseq integer, f_groupnm text);
create table n_menu_nm (seq integer generated by default as identity primary key, f_seq integer, f_goodsnm text, f_amt numeric);

-- Delivery areas

create table n_addr_code_1 (f_addr_cd text primary key, f_addr_name text);

create table n_delv_gu (f_bran_cd text, f_seq integer, f_addr_code_1 text, f_addr_gu_gun text);

-- A shop's delivery dong with its fee and surcharge.
create table n_delv_dong (
  f_bran_cd text, f_custseq integer, f_addr_code_1 text, f_addr_code_2 text, f_bun text, f_buildingbun text,
  f_dong_name text, f_lat text, f_lng text, f_amt numeric default 0, f_addamt numeric default 0
);

-- The branch's address list (lot addresses) and the shop's own copy of it with a fee.
create table n_delv_dongdetail (
  f_bran_cd text, f_bunho text, f_buildingbun text, f_addr_code text, f_addr_code_1 text, f_addr_code_2 text, f_bun text,
  f_dong_name text, f_addr text, f_bungi text, f_extra text, f_lat text, f_lng text, f_gbn text
);
create table n_delv_dongdetailcust (
  f_bran_cd text, f_custseq integer, f_bunho text, f_buildingbun text, f_addr_code text, f_addr_code_1 text,
  f_dong_name text, f_addr text, f_bungi text, f_extra text, f_lat text, f_lng text, f_gbn text, f_amt numeric default 0
);

-- Road-name addresses.
create table n_newaddr_2 (
  f_addr_code_1 text, f_bunho text, f_dong_name1 text, f_addr text, f_bungi text, f_extra text, f_lat text, f_lng text,
  f_buildingbun1 text, c_addr_name text, f_amt1 numeric default 0
);

-- A shop's delivery polygons (x = longitude, y = latitude) and their fees.
create table n_delv_polygon (
  f_seq integer generated by default as identity primary key, f_custseq integer, f_name text, f_polygon polygon,
  f_amt numeric default 0
);

-- Scalar functions

create function fn_codenm(grp text, code text) returns text language sql stable
  as 'select f_codenm from n_code where f_gbn = grp and f_code = code';

create function fn_req_timenm(code text) returns text language sql stable as $$select fn_codenm('req', code)$$;

create function fn_condte(d text) returns text language sql immutable
  as $$select case when length(d) = 8 then substr(d, 1, 4) || '-' || substr(d, 5, 2) || '-' || substr(d, 7, 2) else d end$$;
create function fn_condte(d date) returns text language sql immutable as $$select to_char(d, 'YYYY-MM-DD')$$;

create function fn_handph(p text) returns text language sql immutable as $$
  select case
    when p is null or p like '%-%' then p
    when p like '02%' and length(p) in (9, 10) then substr(p, 1, 2) || '-' || substr(p, 3, length(p) - 6) || '-' || right(p, 4)
    when length(p) in (10, 11) then substr(p, 1, 3) || '-' || substr(p, 4, length(p) - 7) || '-' || right(p, 4)
    when length(p) = 8 then substr(p, 1, 4) || '-' || right(p, 4)
    else p end
$$;

create function fn_brannm(bran text) returns text language sql stable
  as 'select f_bran_cdnm from n_company where f_bran_cd = bran';

create function fn_kisanm(kisa text) returns text language sql stable
  as 'select f_kisa_nm from n_kisa where f_seq = kisa';

create function fn_kisa_jobgbnm(kisa text) returns text language sql stable
  as $$select fn_codenm('kisajob', f_kisa_jobgbn) from n_kisa where f_seq = kisa$$;

create function fn_customer_amt(seq integer) returns numeric language sql stable
  as 'select f_cust_amt1 from n_customer where f_seq = seq';

-- Minutes since the order was entered.
create function fn_durtime(inputdte timestamp, req_time text) returns integer language sql stable
  as $$select datediff('mi', inputdte, getdate())$$;

-- The shop's surcharge for the dong of an address code (code 1 + code 2).
create function fn_addamt(bran text, seq text, addr_code text) returns integer language sql stable as $$
  select coalesce(max(f_addamt), 0)::integer from n_delv_dong
  where f_bran_cd = bran and f_custseq = seq::integer and f_addr_code_1 || f_addr_code_2 = addr_code
$$;

-- Procedures

create function pr_callcid_insert(cid text, bran text, seq text) returns void language sql as $$
  insert into n_callcid (f_hpno, f_bran_cd, f_custseq) values (replace(trim(cid), '-', ''), bran, seq::integer)
$$;

-- The shop's last calls, newest first, with the customer the number belongs to.
create function pr_restcid_select(bran text, seq text) returns table (
  subun bigint, c_seq integer, f_gbn text, c_cust_addrdong text, f_dte text, c_hpno text, c_cust_compnm text,
  c_cust_addrdongnm text, c_addr text, c_cust_bld text, c_bungi text, c_cust_dongho text, f_sigun1 text, f_oldnewgbn text
) language sql stable as $$
  select row_number() over (order by c.f_dte desc, c.f_seq desc), k.seq, case when k.seq is null then '신규' else '고객' end,
    k.f_cust_addrdong, to_char(c.f_dte, 'YYYY-MM-DD HH24:MI:SS'), fn_handph(c.f_hpno), k.f_cust_compnm,
    k.f_cust_addrdongnm, k.f_cust_addr, k.f_cust_bld, k.f_bungi, k.f_cust_dongho, k.f_sigun, coalesce(k.f_gbn, 'O')
  from (select * from n_callcid where f_custseq = seq::integer order by f_dte desc, f_seq desc limit 30) c
  left join lateral (
    select * from n_customer_cust k where k.f_seq = c.f_custseq and c.f_hpno in (k.f_cust_hpno, k.f_cust_telno,
      k.f_cust_hpno1, k.f_cust_hpno2, k.f_cust_hpno3, k.f_cust_hpno4, k.f_cust_hpno5, k.f_cust_hpno6, k.f_cust_hpno7,
      k.f_cust_hpno8, k.f_cust_hpno9)
    order by k.seq desc limit 1) k on true
  order by c.f_dte desc, c.f_seq desc
$$;

-- Status bar: today's received and running orders, and the delay settings.
create function pr_pos_amt(bran text, seq text) returns table (
  cnt1 bigint, cnt2 bigint, f_storekongi text, f_orderdelay_add text, f_pos_inqgbn text
) language sql stable as $$
  select (select count(*) from n_order o where o.f_customer_seq = c.f_seq and o.f_order_dte = convert_style(getdate(), 112)
            and o.f_status in ('00', '01', '02')),
         (select count(*) from n_order o where o.f_customer_seq = c.f_seq and o.f_order_dte = convert_style(getdate(), 112)
            and o.f_status between '03' and '15'),
         b.f_storekongi, c.f_orderdelay_add, c.f_pos_inqgbn
  from n_customer c join n_company b on b.f_bran_cd = c.f_bran_cd
  where c.f_seq = seq::integer and c.f_bran_cd = bran
$$;

create function nht_yn(timef text, timee text) returns text language sql stable as $$
  select case when timef is null or timee is null or timef = timee then 'N'
    when timef < timee then case when to_char(getdate(), 'HH24MI') between timef and timee then 'Y' else 'N' end
    when to_char(getdate(), 'HH24MI') >= timef or to_char(getdate(), 'HH24MI') <= timee then 'Y' else 'N' end
$$;

-- Status bar: surcharges in force, deposit and contract.
create function pr_cust_amt(seq text) returns table (
  r_hal_snow text, r_hal_h text, r_hal_nht text, r_hal_ice text, nhtyn text, curhh text, f_cust_contcnt integer,
  f_cust_amt numeric, f_cust_resamt integer, r_contract_dtes text, r_contract_dtee text, f_add_delay text, f_closegbn text
) language sql stable as $$
  select r_hal_snow, r_hal_h, r_hal_nht, r_hal_ice, nht_yn(r_nht1_timef, r_nht1_timee), to_char(getdate(), 'HH24'),
    coalesce(r_contract_callcnt, 0), coalesce(f_cust_amt1, 0), coalesce(r_contract_callcnt, 0) - coalesce(r_contract_usecnt, 0),
    r_contract_dtes, r_contract_dtee, coalesce(nullif(f_add_delay, ''), '0'), f_closegbn
  from n_customer where f_seq = seq::integer
$$;

-- Surcharge settings for the fee calculation.
create function pr_cust_condition(seq text) returns table (
  r_hal_rain numeric, r_hal_rsgbn text, r_hal_snow text, r_hal_k numeric, r_hal_khgbn text, r_hal_h text,
  r_hal_kong numeric, r_hal_kngbn text, r_hal_nht text, r_hal_i numeric, r_hal_igbn text, r_hal_ice text,
  r_hal_c numeric, r_hal_cgbn text, r_nht1_timef text, r_nht1_timee text, curtime text, nhtyn text,
  f_work_endchk text, f_addamt1 integer, f_addfee1 integer
) language sql stable as $$
  select c.r_hal_rain, c.r_hal_rsgbn, c.r_hal_snow, c.r_hal_k, c.r_hal_khgbn, c.r_hal_h, c.r_hal_kong, c.r_hal_kngbn,
    c.r_hal_nht, c.r_hal_i, c.r_hal_igbn, c.r_hal_ice, c.r_hal_c, c.r_hal_cgbn, c.r_nht1_timef, c.r_nht1_timee,
    to_char(getdate(), 'HH24MI'), nht_yn(c.r_nht1_timef, c.r_nht1_timee), coalesce(b.f_work_endchk, '0'),
    coalesce(c.f_addamt1, 0), coalesce(c.f_addfee1, 0)
  from n_customer c left join n_company b on b.f_bran_cd = c.f_bran_cd
  where c.f_seq = seq::integer
$$;

-- Fee of the shop's dong, or of a lot (main number) of it when the shop has one.
create function dong_fee(bran text, seq text, dongnm text, bungi text) returns numeric language sql stable as $$
  select coalesce(
    (select max(f_amt) from n_delv_dongdetailcust where f_bran_cd = bran and f_custseq = seq::integer
       and replace(f_dong_name, ' ', '') = replace(dongnm, ' ', '') and split_part(f_bungi, '-', 1) = bungi and f_amt > 0),
    (select max(f_amt) from n_delv_dong where f_bran_cd = bran and f_custseq = seq::integer
       and replace(f_dong_name, ' ', '') = replace(dongnm, ' ', '')), 0)
$$;

create function pr_store_dongbungiamt(bran text, seq text, dongnm text, bungi text) returns table (f_amt1 numeric)
  language sql stable as 'select dong_fee(bran, seq, dongnm, bungi)';

-- A building's own fee first, else the lot's or the dong's.
create function pr_store_dongamt2_test(bran text, bld text, seq text, dongnm text, bungi text, etc text)
  returns table (f_amt1 numeric) language sql stable as $$
  select coalesce(
    (select max(f_amt) from n_delv_dongdetailcust where bld <> '' and f_bran_cd = bran and f_custseq = seq::integer
       and replace(f_addr, ' ', '') like '%' || replace(bld, ' ', '') || '%' and f_amt > 0),
    dong_fee(bran, seq, dongnm, split_part(bungi, '-', 1)))
$$;

create function pr_store_dongamt2_polygon(seq text, lat text, lng text) returns table (f_amt1 numeric)
  language sql stable as $$
  select coalesce((select max(f_amt) from n_delv_polygon where f_custseq = seq::integer
    and f_polygon @> point(nullif(lng, '')::float8, nullif(lat, '')::float8)), 0)
$$;

-- Distance fee of the shop's tariff: the basic fee up to the basic distance, then the added
-- fee for every started step of meters.
create function pr_cust_condition1(seq text, km text) returns table (f_amt numeric) language sql stable as $$
  select case when coalesce(nullif(km, '')::numeric, 0) < r_basic_distance then r_basic_amt
    else r_basic_amt + ceil((nullif(km, '')::numeric - r_basic_distance) * 1000 / r_add_meter) * r_add_amt end
  from n_customer where f_seq = seq::integer
$$;

create function pr_store_dongamt2_test2(bran text, bld text, seq text, dongnm text, bungi text, km text)
  returns table (f_amt numeric) language sql stable as $$
  select coalesce(nullif((select f_amt1 from pr_store_dongamt2_test(bran, bld, seq, dongnm, bungi, '')), 0),
                  (select f_amt from pr_cust_condition1(seq, km)))
$$;

-- FrmOrder header: counts and sums of the business day ('1' today after 06:00, '2' also
-- yesterday after 06:00) or of a date range ('3').
create function pr_pos_inq_total(seq text, gbn text, dtef text default '', dtee text default '') returns table (
  cnt1 bigint, cnt2 bigint, cnt3 bigint, cnt4 bigint, cnt5 bigint, cnt6 bigint, cnt7 bigint,
  cnt8 numeric, cnt9 numeric, cnt10 bigint, cnt5amt numeric, cnt4amt numeric, cardamt numeric
) language sql stable as $$
  select count(*), count(*) filter (where f_status <> '18' and f_etc4 = '1'), count(*) filter (where f_status <> '18' and f_etc4 = '3'),
    count(*) filter (where f_status <> '18' and f_etc4 = '7'), count(*) filter (where f_status = '18'),
    count(*) filter (where f_status = '17'), count(*) filter (where f_status <> '18' and f_delv_gbn = '1'),
    coalesce(sum(f_food_amt) filter (where f_status <> '18'), 0), coalesce(sum(f_order_totfee) filter (where f_status <> '18'), 0),
    count(*) filter (where f_status <> '18'),
    coalesce(sum(f_food_amt) filter (where f_status <> '18' and f_etc4 = '1'), 0),
    coalesce(sum(f_food_amt) filter (where f_status <> '18' and f_etc4 = '7'), 0),
    coalesce(sum(f_food_amt) filter (where f_status <> '18' and f_etc4 = '3'), 0)
  from n_order
  where f_customer_seq = seq::integer and case gbn
    when '1' then f_order_dte = convert_style(getdate(), 112) and f_order_time > '0600'
    when '2' then f_order_dte = convert_style(getdate(), 112) or (f_order_dte = convert_style(getdate() - 1, 112) and f_order_time > '0600')
    else f_order_dte between dtef and dtee end
$$;

-- FrmOrder's copies of the area lists FrmMain reads itself.
create function pr_custpos2_select(bran text, seq text) returns table (
  f_buildingbun text, f_dong_name text, f_lat1 text, f_lng1 text, f_addr_name text, f_addamt numeric
) language sql stable as $$
  select a.f_buildingbun, replace(a.f_dong_name, ' ', ''), a.f_lat, a.f_lng, b.f_addr_name, coalesce(a.f_addamt, 0)
  from n_delv_dong a join n_addr_code_1 b on a.f_addr_code_1 = b.f_addr_cd
  where a.f_bran_cd = bran and a.f_custseq = seq::integer order by a.f_dong_name
$$;

create function pr_custpos2_select1(bran text, seq text) returns table (
  f_buildingbun text, f_dong_name text, f_lat1 text, f_lng1 text, f_addr_name text, f_addamt numeric
) language sql stable as $$
  select a.f_addr_code_1, replace(a.f_addr_gu_gun, ' ', ''), '', '', b.f_addr_name, 0
  from n_delv_gu a join n_addr_code_1 b on a.f_addr_code_1 = b.f_addr_cd
  where a.f_bran_cd = bran and a.f_seq = seq::integer order by a.f_addr_gu_gun
$$;

create function pr_custpos2_select2(bran text, seq text) returns setof refcursor language plpgsql as $$
declare c1 refcursor; c2 refcursor; c3 refcursor;
begin
  open c1 for
    select a.f_bunho, replace(a.f_dong_name, ' ', '') as f_dong_name1, a.f_addr, a.f_bungi, a.f_extra, a.f_lat, a.f_lng,
      a.f_buildingbun as f_buildingbun1, b.f_addr_name as c_addr_name, coalesce(c.f_amt, 0) as f_amt1, a.f_gbn,
      fn_addamt(bran, seq, a.f_addr_code) as vf_addamt
    from n_delv_dongdetail a join n_addr_code_1 b on a.f_addr_code_1 = b.f_addr_cd
    join n_delv_dongdetailcust c on c.f_bran_cd = bran and c.f_buildingbun = a.f_buildingbun and c.f_custseq = seq::integer
      and a.f_bunho = c.f_bunho
    where a.f_bran_cd = bran order by a.f_addr;
  return next c1;
  open c2 for
    select a.f_bunho, replace(a.f_dong_name, ' ', '') as f_dong_name1, a.f_addr, a.f_bungi, a.f_extra, a.f_lat, a.f_lng,
      a.f_buildingbun as f_buildingbun1, b.f_addr_name as c_addr_name, coalesce(a.f_amt, 0) as f_amt1, a.f_gbn,
      fn_addamt(bran, seq, a.f_addr_code) as vf_addamt
    from n_delv_dongdetailcust a join n_addr_code_1 b on a.f_addr_code_1 = b.f_addr_cd
    where a.f_bran_cd = bran and a.f_custseq = seq::integer order by a.f_addr;
  return next c2;
  open c3 for
    select a.f_bunho, replace(a.f_dong_name, ' ', '') as f_dong_name1, a.f_addr, a.f_bungi, a.f_extra, a.f_lat, a.f_lng,
      a.f_buildingbun as f_buildingbun1, b.f_addr_name as c_addr_name, coalesce(c.f_amt, 0) as f_amt1, a.f_gbn,
      max(c.f_addamt) as vf_addamt
    from n_delv_dongdetail a join n_addr_code_1 b on a.f_addr_code_1 = b.f_addr_cd
    join n_delv_dong c on a.f_bran_cd = c.f_bran_cd and a.f_addr_code_1 = c.f_addr_code_1 and a.f_addr_code_2 = c.f_addr_code_2
      and c.f_custseq = seq::integer and a.f_bun = c.f_bun
    where a.f_bran_cd = bran
    group by a.f_bunho, a.f_dong_name, a.f_addr, a.f_bungi, a.f_extra, a.f_lat, a.f_lng, a.f_buildingbun, b.f_addr_name, c.f_amt, a.f_gbn
    order by a.f_addr;
  return next c3;
end
$$;

create function pr_custpos2_select3(bran text, seq text) returns table (
  f_bunho text, f_dong_name1 text, f_addr text, f_bungi text, f_extra text, f_lat text, f_lng text, f_buildingbun1 text,
  c_addr_name text, f_amt1 numeric, f_addr_code_1 text, vf_addamt integer
) language sql stable as $$
  select a.f_bunho, a.f_dong_name1, a.f_addr, a.f_bungi, a.f_extra, a.f_lat, a.f_lng, a.f_buildingbun1, a.c_addr_name,
    a.f_amt1, a.f_addr_code_1, 0
  from n_newaddr_2 a
  where a.f_addr_code_1 in (select g.f_addr_code_1 from n_delv_gu g join n_addr_code_1 b on g.f_addr_code_1 = b.f_addr_cd
                            where g.f_bran_cd = bran and g.f_seq = seq::integer)
  order by a.f_addr
$$;

-- The local order list: N_ORDER flattened as FrmOrder's list shows it.
create view n_order19 as
select a.f_seq, a.f_status, a.f_bran_cd, a.f_order_dte, a.f_order_time, a.f_pick_time, a.f_end_time, a.f_select_time,
  a.f_day_seq, a.f_customer_seq, a.f_cust_compnm, a.f_cust_dept, a.f_cust_prs, fn_handph(b.f_kisa_telno) as f_cust_hpno,
  a.f_cust_addrdongnm1, a.f_cust_addrdongnm2, a.f_order_totfee, fn_kisanm(a.f_kisa_seq) as f_kisa_nm, a.f_order_bigo,
  a.f_cust_telno, a.f_cust_addrdong, a.f_cust_postno, a.f_cust_addr, a.f_cust_yakdo, a.f_cust_compnm1, a.f_cust_prs1,
  fn_handph(a.f_cust_hpno1) as f_cust_hpno1, a.f_cust_dept1, a.f_cust_telno1, a.f_cust_addrdong1, a.f_cust_postno1,
  a.f_cust_addr1, a.f_cust_yakdo1, a.f_order_tongb, a.f_order_delv, a.f_order_feetype, a.f_order_fee, a.f_order_addfee,
  a.f_order_tfee, a.f_order_disfee, a.f_order_cardfee, a.f_food_amt, a.f_order_halfee, a.f_kisa_seq, a.f_kisa_groupcd,
  a.f_kisa_pseq, a.f_order_barcode, a.f_regdte, b.f_kisa_cargb, a.f_cust_addrdongnm, a.f_customer_seq1, a.f_customer_seq2,
  a.f_cust_compnm2, a.f_cust_prs2, fn_handph(a.f_cust_hpno2) as f_cust_hpno2, a.f_cust_dept2, a.f_cust_telno2,
  a.f_cust_addrdong2, a.f_cust_postno2, a.f_cust_addr2, a.f_cust_yakdo2, a.f_kisa_fee, a.f_order_rsvchk,
  fn_condte(a.f_order_rsvdte) as f_order_rsvdte,
  case when a.f_order_rsvtime = '' then '' else substring(a.f_order_rsvtime, 1, 2) || ':' || substring(a.f_order_rsvtime, 3, 2) end as f_order_rsvtime,
  a.f_order_rsvminute, a.f_order_rate, a.f_etc1, a.f_etc2, a.f_etc3, a.f_etc4, a.f_recv_seq,
  fn_kisa_jobgbnm(a.f_kisa_seq) as f_kisa_jobgbnm, a.f_order_bungi, a.f_order_bungi1, a.f_order_bungi2,
  a.f_cust_addrdongnm_o, a.f_cust_addrdongnm_o1, a.f_cust_addrdongnm_o2, a.f_order_gbn,
  fn_customer_amt(a.f_customer_seq) as customer_amt, a.f_cust_addr_detail, a.f_cust_addr1_detail, a.f_cust_addr2_detail,
  a.f_cust_mileage, coalesce(a.f_sign, '') as f_sign, coalesce(a.o_bran_cd, '') as o_bran_cd, a.f_cust_fare,
  coalesce(fn_brannm(b.f_bran_cd), '') as f_bran_knm, coalesce(fn_codenm('024', b.f_kisa_cargb), '') as f_kisa_cargbnm,
  coalesce(c.f_bran_telno, '') as f_bran_telno, coalesce(d.f_bran_telno, '') as f_bran_ktelno,
  fn_handph(coalesce(b.f_kisa_telno, '')) as f_kisa_hpno, a.f_order_delvfees, a.f_order_delvfeeh,
  coalesce(a.f_credit, '') as f_credit, coalesce(a.f_cust_b_gbn, '0') as f_cust_b_gbn, coalesce(a.f_cust_e_gbn, '0') as f_cust_e_gbn,
  a.f_inputdte as f_inputdte1, a.f_req_time, a.f_delv_gbn,
  case when a.f_delv_gbn = '1' then '자체배달' else '배달대행' end as f_delv_gbnnm,
  coalesce(a.f_distance, '') as f_distance, coalesce(a.f_lat, '') as f_lat2, coalesce(a.f_lng, '') as f_lng2,
  coalesce(a.g_lat, '') as g_lat, coalesce(a.g_lng, '') as g_lng, coalesce(a.f_bld, '') as f_bld1,
  coalesce(a.f_bungi, '') as f_bungi1, coalesce(a.f_dongho, '') as f_dongho1, coalesce(a.f_food_nm, '') as f_delv_goods,
  coalesce(a.f_food_price, '') as f_food_price, coalesce(a.f_cardamt, '0') as f_card_amt,
  case when coalesce(a.ok_num, '') = '' then '' else replace(a.ok_num, ' ', '') || '/' || coalesce(a.card_num, '') end as f_appr_no,
  case when coalesce(a.ok_num1, '') = '' then '' else replace(a.ok_num1, ' ', '') || '/' || coalesce(a.card_num1, '') end as f_appr_no1,
  coalesce(a.p1_addr, '') as p1_addr, coalesce(c.f_work_endchk, '0') as f_work_endchk, coalesce(a.f_baecha, '') as f_baecha,
  coalesce(a.f_ongbn, '') as f_ongbn, a.f_inputdte
from n_order a
left join n_kisa b on a.f_kisa_seq = b.f_seq
join n_company c on a.f_bran_cd = c.f_bran_cd
left join n_company d on b.f_bran_cd = d.f_bran_cd;
