-- GALDETO database, PostgreSQL form of the Oracle schema that the code uses.
-- Loaded into a fresh database by db/pg.sh; text is varchar, numbers numeric, dates timestamp(0).

-- Oracle's one-row table.
create view dual as select 'X'::varchar as dummy;

-- The server's date and time, written bare (kimdate) in the code's SQL.
create function kimdate() returns timestamp(0) language sql as $$ select localtimestamp(0) $$;

-- trunc(date): the date at midnight.
create function trunc(d timestamp) returns timestamp(0) language sql immutable as $$ select date_trunc('day', d) $$;

-- Document numbers: the code followed by a five-digit counter kept per code.
create table water_no (
  code  varchar primary key,
  seq   numeric not null
);
create function sf_water_no(p_code varchar) returns varchar language sql as $$
  insert into water_no (code, seq) values (p_code, 1)
    on conflict (code) do update set seq = water_no.seq + 1
  returning code || lpad(seq::text, 5, '0')
$$;

-- ==================================================================================
-- Base data: company, users, employees, products (Components.Dictionary, FASTVIEW, View)
-- ==================================================================================

-- 公司资料
create table branch (
  branch_no   varchar primary key,
  copabbr     varchar,
  abbr_name   varchar,
  abbr_code   varchar,
  copnm       varchar,
  copnm_e     varchar,
  copaddr     varchar,
  copaddr_e   varchar,
  copzip      varchar,
  coptel      varchar,
  copfax      varchar,
  sale_rate   numeric,
  db_name     varchar,
  db_tns      varchar,
  db_link     varchar,
  db_usrid    varchar,
  trade_fax   varchar,
  sale_fax    varchar,
  stk_fax     varchar,
  export      varchar,
  purchase    varchar,
  produce     varchar,
  process     varchar,
  qc          varchar,
  package     varchar,
  transport   varchar
);

-- 仓库送货地址
create table branch_dlvaddr (
  branch_no   varchar not null,
  kind_no     varchar not null,
  copaddr     varchar,
  coptel      varchar,
  copfax      varchar,
  copzip      varchar,
  primary key (branch_no, kind_no)
);

-- 系统用户 (HQ)
create table users (
  empno         varchar primary key,
  empnm         varchar,
  loginname     varchar unique,
  password      varchar,
  branch_no     varchar,
  sales         varchar,
  buyer         varchar,
  status        varchar default '0',
  this_time     timestamp(0),
  quit_time     timestamp(0),
  allow         varchar default '0',
  login_ip      varchar,
  computer_name varchar,
  v_version     varchar,
  sp_function   varchar,
  stop          varchar default 'N'
);

-- 用户职务 (HQ): the jobs a user holds.
create table user_job (
  jobno  varchar not null,
  empno  varchar not null,
  primary key (jobno, empno)
);

-- 职务: the jobs that rights are given by (user_job.jobno).
create table job (
  jobno    varchar primary key,
  jobname  varchar
);

-- 员工资料. stpdt is the day the employee left; null while on duty.
create table employee (
  empno   varchar primary key,
  empnm   varchar,
  deptno  varchar,
  sectno  varchar,
  teamno  varchar,
  boss    varchar,
  stpdt   timestamp(0)
);

-- 行政部别, 课别, 组别
create table department (
  deptno    varchar primary key,
  deptname  varchar
);
create table dept_section (
  sectno    varchar primary key,
  sectname  varchar,
  deptno    varchar
);
create table team (
  teamno    varchar primary key,
  teamname  varchar,
  sectno    varchar
);

-- 业务部门, 区域, 组别, and the sales users of each team.
create table sale_dept (
  dept_no    varchar primary key,
  dept_name  varchar
);
create table sale_area (
  area_no    varchar primary key,
  area_name  varchar,
  dept_no    varchar
);
create table sale_team (
  team_no    varchar primary key,
  team_name  varchar,
  area_no    varchar
);
create table sale_user (
  user_no  varchar primary key,
  team_no  varchar
);

-- 运输方式
create table deli_method (
  method_no    varchar primary key,
  method_name  varchar not null
);

-- 产品大类, 中类 (code = parent code + suffix), 会计科目 (3 digits, pdc_info.acc_kind_no)
create table acc_kind_1 (
  acc_kind_1_no    varchar primary key,
  acc_kind_1_name  varchar not null,
  edit_emp         varchar,
  edit_date        timestamp(0)
);
create table acc_kind_2 (
  acc_kind_2_no    varchar primary key,
  acc_kind_2_name  varchar not null unique,
  acc_kind_1_no    varchar,
  edit_emp         varchar,
  edit_date        timestamp(0)
);
create table acc_kind_3 (
  acc_kind_3_no    varchar primary key,
  acc_kind_3_name  varchar
);

-- 客户区域, 客户类别
create table cst_loca (
  loca_no    varchar primary key,
  loca_name  varchar
);
create table cst_type (
  type_no    varchar primary key,
  type_name  varchar
);

-- Product codes: 品目 (pdc_0 = wir_kind.kind_no), 花色 (pdc_1), 花纹/厚薄/规格 (pdc_2..pdc_4),
-- 表面加工 (fin_no). A column of one of these tables is in no other of them (the code's joins
-- leave them unqualified).
create table wir_kind (
  kind_no       varchar primary key,
  kind_name     varchar,
  kind_name_e   varchar,
  kind_grade    varchar,
  kind_grade_e  varchar
);
create table pdc_kind (
  pdc_1         varchar primary key,
  pdc_name_c    varchar,
  pdc_name_e    varchar,
  pdc_name_g    varchar,
  pdc_name_iso  varchar,
  head_code     varchar
);
create table pdc_size (
  pdc_2       varchar not null,
  pdc_3       varchar not null,
  pdc_4       varchar not null,
  pdc_size    varchar,
  pdc_size_e  varchar,
  primary key (pdc_2, pdc_3, pdc_4)
);
create table fin_mast (
  fin_no      varchar primary key,
  fin_name_c  varchar,
  fin_name_e  varchar
);

-- 产品资料: one row a product; safe_qty is its safety stock.
create table pdc_info (
  pdc_0          varchar not null,
  pdc_1          varchar not null,
  pdc_2          varchar not null,
  pdc_3          varchar not null,
  pdc_4          varchar not null,
  fin_no         varchar not null,
  barcode        varchar,
  acc_kind_no    varchar,
  unit           varchar,
  r_pdc_1000_wt  numeric default 0,
  quote_price    numeric default 0,
  mart_rebate    numeric default 0,
  buy_price      numeric default 0,
  box_per_keg    numeric,
  qty_per_box    numeric,
  qty_per_wrap   numeric,
  sale_qty       numeric,
  sale_unit      varchar,
  stop_yn        varchar default 'N',
  safe_qty       numeric default 0,
  primary key (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no)
);

-- A product with the names of its codes.
create view view_pdcinfo_detail as
  select p.barcode, p.pdc_0, p.pdc_1, p.pdc_2, p.pdc_3, p.pdc_4, p.fin_no,
         w.kind_name, w.kind_grade, k.pdc_name_c, s.pdc_size, f.fin_name_c,
         p.quote_price, p.mart_rebate, p.r_pdc_1000_wt
    from pdc_info p
    left join wir_kind w on w.kind_no = p.pdc_0
    left join pdc_kind k on k.pdc_1 = p.pdc_1
    left join pdc_size s on s.pdc_2 = p.pdc_2 and s.pdc_3 = p.pdc_3 and s.pdc_4 = p.pdc_4
    left join fin_mast f on f.fin_no = p.fin_no;

-- 单据编号: the document-number prefix (order_no) of each series (bill_no).
create table bill_no (
  bill_no    varchar primary key,
  bill_name  varchar,
  order_no   varchar
);

-- ==================================================================================
-- Customers and sales (Components.Business, Components.Finance)
-- ==================================================================================

-- 客户资料. stop = 'Y' for a customer no longer served; allow = 'Y' while shipping is allowed.
create table cst_mast (
  cst_no          varchar primary key,
  cst_abbr        varchar,
  cst_name        varchar,
  loca_no         varchar,
  type_no         varchar,
  tel_no1         varchar,
  tel_no2         varchar,
  fax_no          varchar,
  zip_code        numeric,
  cst_addr_1      varchar,
  cst_addr_2      varchar,
  boss            varchar,
  boss_ext        varchar,
  boss_mobie      varchar,
  contact_man1    varchar,
  contact_ext1    varchar,
  contact_mobie1  varchar,
  contact_man2    varchar,
  contact_mobie2  varchar,
  remark          varchar,
  sales_emp       varchar,
  class           varchar,
  cst_rebate      numeric,
  credit          numeric,
  dlv_days        numeric,
  rcv_days        numeric,
  rcv_term        varchar,
  currency        timestamp(0),
  first_dlv_date  timestamp(0),
  stop            varchar default 'N',
  allow           varchar default 'Y',
  tax_name        varchar,
  tax_id          varchar,
  tax_addr        varchar,
  tax_tel         varchar,
  bank            varchar,
  acco_no         varchar,
  edit_emp        varchar,
  edit_date       timestamp(0)
);


-- 客户送货地址
create table cst_mast_d (
  cst_no    varchar not null,
  dlv_addr  varchar not null,
  primary key (cst_no, dlv_addr)
);

-- 客户产品: the customer's own part numbers for our products.
create table cst_part (
  cst_no     varchar not null,
  part_no    varchar not null,
  pdc_0      varchar,
  pdc_1      varchar,
  pdc_2      varchar,
  pdc_3      varchar,
  pdc_4      varchar,
  fin_no     varchar,
  part_name  varchar,
  wrap_mark  varchar,
  qc_method  varchar,
  remark     varchar,
  edit_date  timestamp(0),
  edit_emp   varchar,
  primary key (cst_no, part_no)
);

-- 客户产品 (暂存), one list partition a customer; cst_part_ntfc is Oracle's CST_PART_NTFC.
create table cst_part_tmp (
  cst_no     varchar,
  part_no    varchar,
  pdc_0      varchar,
  pdc_1      varchar,
  pdc_2      varchar,
  pdc_3      varchar,
  pdc_4      varchar,
  fin_no     varchar,
  part_name  varchar,
  wrap_mark  varchar,
  qc_method  varchar,
  remark     varchar
) partition by list (cst_no);
create table cst_part_ntfc partition of cst_part_tmp for values in ('NTFC');
create table cst_part_tmp_other partition of cst_part_tmp default;

-- 客户询价
create table cst_quote_m (
  quote_no     varchar primary key,
  cst_no       varchar,
  cst_name     varchar,
  req_emp      varchar,
  req_date     timestamp(0),
  process_emp  varchar,
  remarks      varchar,
  cst_contact  varchar,
  cst_tel      varchar,
  cst_fax      varchar,
  sales_emp    varchar,
  branch_no    varchar
);

-- 客户询价明细; the vendor, days, quantity and price come from purchasing's quote, sheet_no is
-- the purchase contract made from the line.
create table cst_quote_d (
  quote_no       varchar not null,
  pdc_no         numeric not null,
  pdc_0          varchar,
  pdc_1          varchar,
  pdc_2          varchar,
  pdc_3          varchar,
  pdc_4          varchar,
  fin_no         varchar,
  pdc_name       varchar,
  r_pdc_1000_wt  numeric,
  quote_qty      numeric,
  exp_price      numeric,
  exp_date       timestamp(0),
  ven_no         varchar,
  process_days   numeric,
  process_qty    numeric,
  process_price  numeric,
  sheet_no       varchar,
  primary key (quote_no, pdc_no)
);

-- 销售订单
create table loc_orde_m (
  order_no      varchar primary key,
  cst_order_no  varchar,
  cst_no        varchar,
  dlv_date      timestamp(0),
  ord_date      timestamp(0),
  destination   varchar,
  edit_date     timestamp(0),
  edit_emp      varchar,
  deli_method   varchar,
  remark        varchar,
  pay_ways      varchar,
  deli_fee      numeric,
  pay_days      numeric,
  dlv_days      numeric,
  pass_credit   numeric,
  confirm_mark  varchar
);

-- 销售订单明细; dlvd_mark 'N' while open. A re-save inserts the lines again, so no key.
create table loc_orde_d (
  kind_no        numeric,
  order_no       varchar,
  pdc_0          varchar,
  pdc_1          varchar,
  pdc_2          varchar,
  pdc_3          varchar,
  pdc_4          varchar,
  fin_no         varchar,
  r_pdc_1000_kg  numeric,
  order_qty      numeric default 0,
  dlvd_qty       numeric default 0,
  price          numeric,
  dlvd_mark      varchar default 'N',
  sale_cost      numeric,
  stockup_qty    numeric default 0,
  retn_qty       numeric default 0,
  rsv_qty        numeric default 0,
  rsv_date       timestamp(0),
  purchase_qty   numeric default 0,
  process_qty    numeric default 0,
  produce_qty    numeric default 0,
  move_qty       numeric default 0,
  move_date      timestamp(0),
  move_stock     varchar,
  quote_no       varchar,
  pdc_no         numeric,
  remarks        varchar,
  pdc_dlv_date   timestamp(0),
  cost           numeric,
  end_emp        varchar,
  end_date       timestamp(0)
);

-- 备货单: sheet_kind says what sheet_no is ('1' sales order, '3' sample, ...).
create table stk_req_m (
  req_no        varchar primary key,
  req_date      timestamp(0),
  req_emp       varchar,
  cst_no        varchar,
  sheet_no      varchar,
  sheet_kind    varchar,
  deli_method   varchar,
  deli_fee      numeric,
  dest_name     varchar,
  dest_addr     varchar,
  dest_contact  varchar,
  dest_tel      varchar,
  down_remark   varchar,
  out_remark    varchar
);

-- 备货单明细; status 'P' new, 'S' partly sent, 'Y' done.
create table stk_req_d (
  req_no       varchar not null,
  pdc_0        varchar,
  pdc_1        varchar,
  pdc_2        varchar,
  pdc_3        varchar,
  pdc_4        varchar,
  fin_no       varchar,
  req_qty      numeric,
  price        numeric,
  cost         numeric,
  prepare_qty  numeric default 0,
  pack_remark  varchar,
  status       varchar
);

-- 销货单 (出库)
create table out_stk_m (
  dlv_no       varchar primary key,
  dlv_date     timestamp(0),
  destination  varchar,
  cst_no       varchar,
  order_no     varchar,
  discard      varchar default 'N',
  remarks      varchar,
  req_no       varchar,
  send_emp     varchar
);

-- 销货单明细; retn_qty is what the customer has sent back.
create table out_stk_d (
  dlv_no    varchar not null,
  pdc_0     varchar,
  pdc_1     varchar,
  pdc_2     varchar,
  pdc_3     varchar,
  pdc_4     varchar,
  fin_no    varchar,
  store_no  varchar,
  qty       numeric default 0,
  price     numeric default 0,
  amount    numeric default 0,
  cost      numeric default 0,
  cost_amt  numeric default 0,
  retn_qty  numeric default 0
);

-- 销货单处理记录
create table out_stk_c (
  dlv_no    varchar,
  process   varchar,
  dlv_date  timestamp(0)
);

-- 客诉 (销售退货申请): confirm_mark 'N' asked, 'P' approved, 'D' refused, 'A' handled by
-- purchasing, 'Y' done.
create table req_cret_m (
  req_no           varchar primary key,
  dlv_no           varchar,
  req_emp          varchar,
  req_date         timestamp(0),
  reason           varchar,
  retn_type        varchar,
  confirm_mark     varchar default 'N',
  approve_emp      varchar,
  approve_date     timestamp(0),
  approve_comment  varchar,
  check_date       timestamp(0),
  qa_emp           varchar,
  qa_date          timestamp(0),
  qa_comment       varchar,
  req_qa_no        varchar,
  process_emp      varchar,
  process_date     timestamp(0),
  process_comment  varchar
);

-- 客诉明细
create table req_cret_d (
  req_no    varchar not null,
  pdc_0     varchar,
  pdc_1     varchar,
  pdc_2     varchar,
  pdc_3     varchar,
  pdc_4     varchar,
  fin_no    varchar,
  req_qty   numeric default 0,
  price     numeric default 0,
  amount    numeric default 0,
  cost      numeric default 0,
  cost_amt  numeric default 0
);

-- 销售退货单
create table cst_retn_m (
  retn_no    varchar primary key,
  dlv_no     varchar,
  cst_no     varchar,
  retn_date  timestamp(0),
  remarks    varchar
);

-- 销售退货单明细
create table cst_retn_d (
  retn_no  varchar not null,
  pdc_0    varchar,
  pdc_1    varchar,
  pdc_2    varchar,
  pdc_3    varchar,
  pdc_4    varchar,
  fin_no   varchar,
  qty      numeric default 0,
  price    numeric default 0
);

-- 客户帐: one row a sheet (销货单, 退货单, 调整) with its voucher. account_state '1' invoice,
-- '入账' posted, '调整' adjusted; print_mark 'N' not invoiced, 'S' partly, 'Y' wholly.
create table cust_invoice (
  sheet_no       varchar primary key,
  cst_no         varchar,
  d_date         timestamp(0),
  amount         numeric default 0,
  voucher_no     varchar,
  account_state  varchar,
  invoice_no     varchar,
  invoice_date   timestamp(0),
  print_mark     varchar default 'N'
);

-- 销货开票明细: the delivery lines not yet on an invoice, one kind_no a line.
create table fin_stk_d (
  dlv_no     varchar not null,
  kind_no    numeric not null,
  pdc_0      varchar,
  pdc_1      varchar,
  pdc_2      varchar,
  pdc_3      varchar,
  pdc_4      varchar,
  fin_no     varchar,
  price      numeric default 0,
  qty        numeric default 0,
  retn_qty   numeric default 0,
  sale_cost  numeric default 0,
  amount     numeric default 0,
  cost       numeric default 0,
  cost_amt   numeric default 0,
  primary key (dlv_no, kind_no)
);

-- 已开票明细: the lines moved here from fin_stk_d with their invoice.
create table fin_stk_y (
  dlv_no        varchar not null,
  kind_no       numeric not null,
  pdc_0         varchar,
  pdc_1         varchar,
  pdc_2         varchar,
  pdc_3         varchar,
  pdc_4         varchar,
  fin_no        varchar,
  price         numeric default 0,
  qty           numeric default 0,
  retn_qty      numeric default 0,
  sale_cost     numeric default 0,
  amount        numeric default 0,
  cost          numeric default 0,
  cost_amt      numeric default 0,
  invoice_no    varchar,
  invoice_code  varchar,
  invoice_date  timestamp(0)
);

-- 发票: the invoices a delivery's lines are on.
create view fin_stk as
  select distinct dlv_no, invoice_no, invoice_code from fin_stk_y;

-- 客户产品 (views of the first commit's own SQL).
create view view_cstpart as
  select cst_no, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, part_no, part_name from cst_part;

-- 销售订单明细 with the names of its product codes.
create view view_locorded_detail as
  select d.order_no, d.kind_no, d.pdc_0, d.pdc_1, d.pdc_2, d.pdc_3, d.pdc_4, d.fin_no, d.dlvd_mark,
         d.sale_cost, d.price, d.cost, d.end_emp, d.end_date, d.pdc_dlv_date, d.r_pdc_1000_kg,
         w.kind_name, w.kind_grade, k.pdc_name_c, s.pdc_size, f.fin_name_c,
         d.order_qty, d.dlvd_qty, d.rsv_qty, d.retn_qty, d.stockup_qty, d.remarks
    from loc_orde_d d
    left join wir_kind w on w.kind_no = d.pdc_0
    left join pdc_kind k on k.pdc_1 = d.pdc_1
    left join pdc_size s on s.pdc_2 = d.pdc_2 and s.pdc_3 = d.pdc_3 and s.pdc_4 = d.pdc_4
    left join fin_mast f on f.fin_no = d.fin_no;

-- ==================================================================================
-- Purchasing, receiving and stock (Components.Business)
-- ==================================================================================


-- 库存: stock by product and location.
create table stk_d (
  pdc_0     varchar,
  pdc_1     varchar,
  pdc_2     varchar,
  pdc_3     varchar,
  pdc_4     varchar,
  fin_no    varchar,
  store_no  varchar,
  qty       numeric default 0
);

-- 库存总表: stock by product, with its stock price.
create table stk_m (
  pdc_0   varchar,
  pdc_1   varchar,
  pdc_2   varchar,
  pdc_3   varchar,
  pdc_4   varchar,
  fin_no  varchar,
  qty     numeric default 0,
  price   numeric default 0
);

-- 厂商资料. stop = 'Y' for a supplier no longer used.
create table ven_mast (
  ven_no      varchar primary key,
  ven_abbr    varchar,
  ven_name    varchar,
  ven_addr_1  varchar,
  ven_addr_2  varchar,
  stop        varchar default 'N'
);

-- 厂商产品: the products a supplier offers, with its price, minimum order and lead time (days).
create table ven_part (
  ven_no         varchar not null,
  part_no        varchar not null,
  ven_abbr       varchar,
  pdc_0          varchar,
  pdc_1          varchar,
  pdc_2          varchar,
  pdc_3          varchar,
  pdc_4          varchar,
  fin_no         varchar,
  price          numeric,
  order_qty      numeric,
  order_day      numeric,
  r_pdc_1000_wt  numeric,
  remark         varchar,
  primary key (ven_no, part_no)
);

-- 采购合同. confirm_mark 'N' until approved, then 'Y'.
create table purchase_m (
  pur_no        varchar primary key,
  ven_no        varchar,
  dlv_date      timestamp(0),
  pay_ways      varchar,
  dlv_addr      varchar,
  remark        varchar,
  curr_no       varchar,
  edit_emp      varchar,
  edit_date     timestamp(0),
  confirm_mark  varchar default 'N',
  pur_emp       varchar,
  pur_date      timestamp(0),
  deli_method   varchar,
  deli_fee      varchar,
  qc_yn         varchar,
  approve_emp   varchar
);

-- 采购合同明细 (no key: a contract is saved again by re-inserting its lines). over_mark is null
-- while the line is open, '*' once it is received in full.
create table purchase_d (
  kind_no        numeric,
  pur_no         varchar,
  pdc_0          varchar,
  pdc_1          varchar,
  pdc_2          varchar,
  pdc_3          varchar,
  pdc_4          varchar,
  fin_no         varchar,
  r_pdc_1000_kg  numeric,
  pur_qty        numeric default 0,
  recv_qty       numeric default 0,
  retn_qty       numeric default 0,
  price          numeric default 0,
  over_mark      varchar,
  in_qty         numeric default 0,
  pdc_dlv_date   timestamp(0)
);

-- 采购入库单. voucher_no is null until the receipt is reconciled with the supplier ('*').
create table in_stk_m (
  in_no       varchar primary key,
  in_date     timestamp(0),
  ven_no      varchar,
  pur_no      varchar,
  ven_dlv_no  varchar,
  remark      varchar,
  voucher_no  varchar
);

create table in_stk_d (
  in_no     varchar,
  pdc_0     varchar,
  pdc_1     varchar,
  pdc_2     varchar,
  pdc_3     varchar,
  pdc_4     varchar,
  fin_no    varchar,
  store_no  varchar,
  qty       numeric default 0,
  price     numeric default 0,
  amount    numeric default 0
);

-- 入库记录: one row per receipt written, with its process flag.
create table in_stk_c (
  in_no    varchar,
  process  varchar,
  in_date  timestamp(0)
);

-- 采购退货单. voucher_no as on in_stk_m.
create table ven_retn_m (
  retn_no     varchar primary key,
  retn_date   timestamp(0),
  ven_no      varchar,
  pur_no      varchar,
  remark      varchar,
  voucher_no  varchar
);

create table ven_retn_d (
  retn_no   varchar,
  pdc_0     varchar,
  pdc_1     varchar,
  pdc_2     varchar,
  pdc_3     varchar,
  pdc_4     varchar,
  fin_no    varchar,
  store_no  varchar,
  qty       numeric default 0,
  price     numeric default 0,
  amount    numeric default 0
);

-- 厂商发票: a supplier's invoice spread over receipts and returns (sheet_no). account_state '1'
-- invoice, '出账' paid out, '调整' adjustment; invoice_no and voucher_no '*' mark a difference row.
create table vend_invoice (
  sheet_no       varchar,
  ven_no         varchar,
  invoice_no     varchar,
  voucher_no     varchar,
  invoice_date   timestamp(0),
  amount         numeric default 0,
  account_state  varchar default '1',
  edit_date      timestamp(0)
);

-- 加工单. confirm_mark 'N' until approved, then 'Y'.
create table process_m (
  pro_no        varchar primary key,
  ven_no        varchar,
  pro_emp       varchar,
  pro_date      timestamp(0),
  dlvd_addr     varchar,
  retn_addr     varchar,
  retn_date     timestamp(0),
  remarks       varchar,
  confirm_mark  varchar default 'N',
  approve_emp   varchar,
  edit_emp      varchar,
  edit_date     timestamp(0)
);

-- 加工单明细 (no key, as purchase_d): old codes in, new codes out; price_kind '1' by weight, '2'
-- one-off, '3' by quantity.
create table process_d (
  kind_no        numeric,
  pro_no         varchar,
  pdc_0          varchar,
  pdc_1          varchar,
  new_pdc_1      varchar,
  pdc_2          varchar,
  old_pdc_3      varchar,
  new_pdc_3      varchar,
  pdc_4          varchar,
  old_fin_no     varchar,
  new_fin_no     varchar,
  r_pdc_1000_kg  numeric,
  pro_qty        numeric default 0,
  price_kind     varchar,
  price          numeric default 0,
  dlvd_qty       numeric default 0,
  dlvd_mark      varchar default 'N',
  stockup_qty    numeric default 0,
  recv_qty       numeric default 0
);

-- 加工出库单: goods sent to the processing supplier.
create table out_pro_m (
  dlv_no        varchar primary key,
  dlv_date      timestamp(0),
  ven_no        varchar,
  pro_no        varchar,
  remark        varchar,
  confirm_mark  varchar default 'N'
);

create table out_pro_d (
  dlv_no     varchar,
  pdc_0      varchar,
  pdc_1      varchar,
  pdc_2      varchar,
  pdc_3      varchar,
  pdc_4      varchar,
  fin_no     varchar,
  new_finno  varchar,
  store_no   varchar,
  dlvd_qty   numeric default 0,
  cost       numeric default 0,
  in_qty     numeric default 0,
  retn_qty   numeric default 0,
  recv_qty   numeric default 0,
  over_mark  varchar
);

-- 加工入库单
create table in_pro_m (
  in_no    varchar primary key,
  in_date  timestamp(0),
  ven_no   varchar,
  dlv_no   varchar,
  remark   varchar
);

create table in_pro_d (
  in_no     varchar,
  pdc_0     varchar,
  pdc_1     varchar,
  pdc_2     varchar,
  pdc_3     varchar,
  pdc_4     varchar,
  fin_no    varchar,
  store_no  varchar,
  qty       numeric default 0,
  weight    numeric default 0,
  amount    numeric default 0,
  cost_amt  numeric default 0
);

create table in_pro_c (
  in_no    varchar,
  process  varchar,
  in_date  timestamp(0)
);

-- 收货派工单. sheet_kind '1' purchase, '3' processing return, '4' outsourced return, '5'/'N' sales
-- return; out_dlv_no the processing delivery.
create table stk_job_m (
  job_no      varchar primary key,
  job_date    timestamp(0),
  job_emp     varchar,
  sheet_kind  varchar,
  sheet_no    varchar,
  sheet_emp   varchar,
  remark      varchar,
  dlv_no      varchar,
  out_dlv_no  varchar
);

-- status 'Q' waiting for QC, then the QC result ('T', 'N', 'G', 'R' …); over_mark null while open.
create table stk_job_d (
  job_no     varchar,
  pdc_0      varchar,
  pdc_1      varchar,
  pdc_2      varchar,
  pdc_3      varchar,
  pdc_4      varchar,
  fin_no     varchar,
  qty        numeric default 0,
  weight     numeric default 0,
  cost       numeric default 0,
  price      numeric default 0,
  status     varchar,
  remark     varchar,
  over_mark  varchar,
  qc_empno   varchar
);

-- 上架单: QC-passed goods put away; status 'U'/'T' waiting, 'Y' received into stock (in_no).
create table stk_up_m (
  up_no       varchar primary key,
  up_date     timestamp(0),
  up_emp      varchar,
  job_no      varchar,
  sheet_kind  varchar,
  sheet_no    varchar,
  sheet_emp   varchar,
  remark      varchar,
  in_no       varchar
);

create table stk_up_d (
  up_no        varchar,
  pdc_0        varchar,
  pdc_1        varchar,
  pdc_2        varchar,
  pdc_3        varchar,
  pdc_4        varchar,
  fin_no       varchar,
  qty          numeric default 0,
  weight       numeric default 0,
  cost         numeric default 0,
  price        numeric default 0,
  bat_no       varchar,
  status       varchar,
  real_qty     numeric default 0,
  real_weight  numeric default 0
);

-- 品质异常单: lines QC failed; each party's status 'N' until it answers.
create table stk_qc_m (
  qc_no      varchar primary key,
  qc_date    timestamp(0),
  sheet_no   varchar,
  sheet_emp  varchar,
  qc_emp     varchar,
  job_no     varchar,
  job_date   timestamp(0),
  remark     varchar
);

create table stk_qc_d (
  qc_no        varchar,
  pdc_0        varchar,
  pdc_1        varchar,
  pdc_2        varchar,
  pdc_3        varchar,
  pdc_4        varchar,
  fin_no       varchar,
  qty          numeric default 0,
  weight       numeric default 0,
  cost         numeric default 0,
  price        numeric default 0,
  status       varchar default 'T',
  remark       varchar,
  pur_emp      varchar,
  pur_status   varchar default 'N',
  sale_emp     varchar,
  sale_status  varchar default 'N',
  tec_emp      varchar,
  tec_status   varchar default 'N',
  qcm_emp      varchar,
  qcm_status   varchar default 'N',
  bat_no       varchar
);

-- 月末库存: stock by product at the end of each month (yy 'yyyy', mm 'MM').
create table eom_stk (
  yy      varchar,
  mm      varchar,
  pdc_0   varchar,
  pdc_1   varchar,
  pdc_2   varchar,
  pdc_3   varchar,
  pdc_4   varchar,
  fin_no  varchar,
  qty     numeric default 0,
  price   numeric default 0,
  amount  numeric default 0
);

-- 样品申请单 and its lines. confirm_mark 'N' until approved.
create table req_gift_m (
  req_no        varchar primary key,
  req_date      timestamp(0),
  req_name      varchar,
  deli_fee      varchar,
  remark        varchar,
  confirm_mark  varchar default 'N'
);

create table req_gift_d (
  kind_no  numeric,
  req_no   varchar,
  pdc_0    varchar,
  pdc_1    varchar,
  pdc_2    varchar,
  pdc_3    varchar,
  pdc_4    varchar,
  fin_no   varchar,
  amount   numeric default 0,
  cost     numeric default 0,
  req_qty  numeric default 0,
  chk_qty  numeric default 0,
  app_qty  numeric default 0
);

-- 样品发货单
create table out_gift_m (
  dlv_no    varchar primary key,
  dlv_date  timestamp(0),
  req_no    varchar,
  remark    varchar
);

create table out_gift_d (
  dlv_no  varchar,
  pdc_0   varchar,
  pdc_1   varchar,
  pdc_2   varchar,
  pdc_3   varchar,
  pdc_4   varchar,
  fin_no  varchar,
  qty     numeric default 0
);

-- 组装计划: one product (pdc_0 … fin_no) assembled from parts (asm_plan_d, no key: a plan is
-- saved again by re-inserting its lines); asm_plan_c records the stock requests raised for it.
-- confirm_mark 'N' until approved.
create table asm_plan_m (
  plan_id       varchar primary key,
  barcode       varchar,
  pdc_0         varchar,
  pdc_1         varchar,
  pdc_2         varchar,
  pdc_3         varchar,
  pdc_4         varchar,
  fin_no        varchar,
  pdc_name      varchar,
  qty           numeric default 0,
  dlvd_qty      numeric default 0,
  in_qty        numeric default 0,
  out_qty       numeric default 0,
  confirm_mark  varchar default 'N',
  cost          numeric default 0,
  plan_emp      varchar,
  plan_date     timestamp(0),
  edit_emp      varchar,
  edit_date     timestamp(0),
  remark        varchar,
  approve_emp   varchar
);

create table asm_plan_d (
  plan_id      varchar,
  kind_no      numeric,
  pdc_0        varchar,
  pdc_1        varchar,
  pdc_2        varchar,
  pdc_3        varchar,
  pdc_4        varchar,
  fin_no       varchar,
  pro_qty      numeric default 0,
  qty          numeric default 0,
  dlvd_qty     numeric default 0,
  stockup_qty  numeric default 0,
  dlvd_mark    varchar default 'N',
  remark       varchar,
  cost         numeric default 0
);

create table asm_plan_c (
  plan_id   varchar,
  req_no    varchar,
  qty       numeric default 0,
  req_date  timestamp(0),
  remark    varchar
);

-- 组装入库单
create table in_asm_m (
  in_no         varchar primary key,
  in_date       timestamp(0),
  plan_id       varchar,
  dlv_no        varchar,
  remark        varchar,
  confirm_mark  varchar default 'N'
);

create table in_asm_d (
  in_no     varchar,
  pdc_0     varchar,
  pdc_1     varchar,
  pdc_2     varchar,
  pdc_3     varchar,
  pdc_4     varchar,
  fin_no    varchar,
  store_no  varchar,
  qty       numeric default 0,
  cost      numeric default 0,
  amount    numeric default 0
);

create table in_asm_c (
  in_no    varchar,
  process  varchar,
  in_date  timestamp(0)
);

-- 组装出库单: the parts sent out for an assembly plan (sheet_no).
create table out_asm_m (
  dlv_no        varchar primary key,
  dlv_date      timestamp(0),
  destination   varchar,
  sheet_no      varchar,
  req_no        varchar,
  qty           numeric default 0,
  in_qty        numeric default 0,
  remarks       varchar,
  confirm_mark  varchar default 'N'
);

create table out_asm_d (
  dlv_no    varchar,
  pdc_0     varchar,
  pdc_1     varchar,
  pdc_2     varchar,
  pdc_3     varchar,
  pdc_4     varchar,
  fin_no    varchar,
  store_no  varchar,
  dlvd_qty  numeric default 0,
  cost      numeric default 0,
  cost_amt  numeric default 0
);

create table out_asm_c (
  dlv_no    varchar,
  process   varchar,
  dlv_date  timestamp(0)
);

-- 组合产品 (product_m) and its parts (product_d, no key: re-saved with its header).
create table product_m (
  pro_no      varchar primary key,
  pdc_0       varchar,
  pdc_1       varchar,
  pdc_2       varchar,
  pdc_3       varchar,
  pdc_4       varchar,
  fin_no      varchar,
  pdc_name    varchar,
  unit        varchar,
  box_qty     numeric,
  box_weight  numeric,
  cost        numeric default 0,
  stkm_price  numeric,
  sale_price  numeric,
  remark      varchar,
  edit_emp    varchar,
  edit_date   timestamp(0)
);

create table product_d (
  pro_no  varchar,
  pdc_0   varchar,
  pdc_1   varchar,
  pdc_2   varchar,
  pdc_3   varchar,
  pdc_4   varchar,
  fin_no  varchar,
  qty     numeric default 0,
  price   numeric default 0,
  remark  varchar
);

-- 组装计划明细 with the names of its codes.
create view view_asmplan_detail as
  select d.plan_id, d.kind_no, d.pdc_0, d.pdc_1, d.pdc_2, d.pdc_3, d.pdc_4, d.fin_no, d.pro_qty, d.qty, d.dlvd_qty,
         d.stockup_qty, d.dlvd_mark, d.remark, d.cost, w.kind_name, w.kind_grade, k.pdc_name_c, s.pdc_size, f.fin_name_c
    from asm_plan_d d
    left join wir_kind w on w.kind_no = d.pdc_0
    left join pdc_kind k on k.pdc_1 = d.pdc_1
    left join pdc_size s on s.pdc_2 = d.pdc_2 and s.pdc_3 = d.pdc_3 and s.pdc_4 = d.pdc_4
    left join fin_mast f on f.fin_no = d.fin_no;

-- 加工单明细 with the names of its codes, before (pdc_1, old_pdc_3, old_fin_no) and after
-- (new_pdc_1, new_pdc_3, new_fin_no) processing.
create view view_processd_detail as
  select d.pro_no, d.kind_no, d.pdc_0, d.pdc_1, d.new_pdc_1, d.pdc_2, d.old_pdc_3, d.new_pdc_3, d.pdc_4,
         d.old_fin_no, d.new_fin_no, d.dlvd_mark, d.price, d.price_kind, d.r_pdc_1000_kg,
         w.kind_name, w.kind_grade, k.pdc_name_c, nk.pdc_name_c as new_pdcname_c,
         s.pdc_size, ns.pdc_size as new_pdc_size, f.fin_name_c, nf.fin_name_c as new_fin_name_c,
         d.pro_qty, d.dlvd_qty, d.stockup_qty
    from process_d d
    left join wir_kind w on w.kind_no = d.pdc_0
    left join pdc_kind k on k.pdc_1 = d.pdc_1
    left join pdc_kind nk on nk.pdc_1 = d.new_pdc_1
    left join pdc_size s on s.pdc_2 = d.pdc_2 and s.pdc_3 = d.old_pdc_3 and s.pdc_4 = d.pdc_4
    left join pdc_size ns on ns.pdc_2 = d.pdc_2 and ns.pdc_3 = d.new_pdc_3 and ns.pdc_4 = d.pdc_4
    left join fin_mast f on f.fin_no = d.old_fin_no
    left join fin_mast nf on nf.fin_no = d.new_fin_no;

-- 库存预警 by product: stock (qty), still to come from approved purchases and from processing,
-- open sales orders (ordered, reserved, stocked up, delivered), the safety stock, and what will be
-- left (v_qty = stock + to come − ordered + delivered).
create view view_stk_warning as
  select pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no,
         coalesce(pu.purchase_qty, 0) as purchase_qty, coalesce(pr.process_qty, 0) as process_qty,
         coalesce(o.order_qty, 0) as order_qty, coalesce(o.rsv_qty, 0) as rsv_qty,
         coalesce(o.stockup_qty, 0) as stockup_qty, coalesce(o.dlvd_qty, 0) as dlvd_qty,
         coalesce(s.qty, 0) as qty, p.safe_qty,
         coalesce(s.qty, 0) + coalesce(pu.purchase_qty, 0) + coalesce(pr.process_qty, 0) - coalesce(o.order_qty, 0) + coalesce(o.dlvd_qty, 0) as v_qty,
         p.r_pdc_1000_wt as r_pdc_1000_kg
    from pdc_info p
    left join stk_m s using (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no)
    left join (select d.pdc_0, d.pdc_1, d.pdc_2, d.pdc_3, d.pdc_4, d.fin_no, sum(d.pur_qty - d.in_qty + d.retn_qty) as purchase_qty
                 from purchase_d d join purchase_m m on m.pur_no = d.pur_no
                where m.confirm_mark = 'Y' and d.over_mark is null
                group by d.pdc_0, d.pdc_1, d.pdc_2, d.pdc_3, d.pdc_4, d.fin_no) pu using (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no)
    left join (select pdc_0, new_pdc_1 as pdc_1, pdc_2, new_pdc_3 as pdc_3, pdc_4, new_fin_no as fin_no, sum(pro_qty - recv_qty) as process_qty
                 from process_d where dlvd_mark = 'N'
                group by pdc_0, new_pdc_1, pdc_2, new_pdc_3, pdc_4, new_fin_no) pr using (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no)
    left join (select pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, sum(order_qty) as order_qty, sum(rsv_qty) as rsv_qty,
                      sum(stockup_qty) as stockup_qty, sum(dlvd_qty) as dlvd_qty
                 from loc_orde_d where dlvd_mark = 'N'
                group by pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no) o using (pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

-- ==================================================================================
-- Tables and views that only the first commit's own SQL (JT_*) uses
-- ==================================================================================

-- 信息: messages that one user's form sends another; confirm_mark '0' unread, '1' read.
create table infotable (
  sheet_no      varchar,
  sheet_kind    varchar,
  send_date     timestamp(0),
  send_emp      varchar,
  receive_emp   varchar,
  content       varchar,
  receive_date  timestamp(0),
  confirm_mark  varchar default '0'
);

-- Customers and sales: a view over stock (stk_m, above) and the sales tables, so it comes last.
-- 备货可用量: a product's stock (stk_m, with its price) and what open orders have prepared
-- (stockup_qty) and reserved (rsv_qty), open stock-preparation requests ask for (req_qty) and
-- have got ready (prepare_qty).
create view view_saleback_qty as
  select m.pdc_0, m.pdc_1, m.pdc_2, m.pdc_3, m.pdc_4, m.fin_no, m.qty, m.price,
         coalesce(o.stockup_qty, 0) as stockup_qty, coalesce(o.rsv_qty, 0) as rsv_qty,
         coalesce(r.req_qty, 0) as req_qty, coalesce(r.prepare_qty, 0) as prepare_qty
    from stk_m m
    left join (select pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, sum(stockup_qty) as stockup_qty, sum(rsv_qty) as rsv_qty
                 from loc_orde_d where dlvd_mark = 'N' group by pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no) o
      on o.pdc_0 = m.pdc_0 and o.pdc_1 = m.pdc_1 and o.pdc_2 = m.pdc_2 and o.pdc_3 = m.pdc_3 and o.pdc_4 = m.pdc_4 and o.fin_no = m.fin_no
    left join (select pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no, sum(req_qty) as req_qty, sum(prepare_qty) as prepare_qty
                 from stk_req_d where status in ('P', 'S') group by pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no) r
      on r.pdc_0 = m.pdc_0 and r.pdc_1 = m.pdc_1 and r.pdc_2 = m.pdc_2 and r.pdc_3 = m.pdc_3 and r.pdc_4 = m.pdc_4 and r.fin_no = m.fin_no;
