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
