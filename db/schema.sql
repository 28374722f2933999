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
  sp_function   varchar
);

-- 用户职务 (HQ): the jobs a user holds.
create table user_job (
  jobno  varchar not null,
  empno  varchar not null,
  primary key (jobno, empno)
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
