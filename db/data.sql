-- Data the program needs to start: the branch that App.config's branchno names, with its
-- warehouse delivery address.
insert into branch (branch_no, copabbr, abbr_name, abbr_code, copnm, copaddr, copzip, coptel, copfax, sale_rate)
values ('SHANGXSH', '上海示例', '上海示例五金', 'SH', '上海示例五金有限公司', '上海市松江区示例路1号', '201600', '021-00000000', '021-00000001', 1);

insert into branch_dlvaddr (branch_no, kind_no, copaddr, coptel, copfax, copzip)
values ('SHANGXSH', '1', '上海市松江区示例路1号仓库', '021-00000002', '021-00000003', '201600');

-- Base data: the jobs the screens look users up by, and the prefixes of the document-number
-- series (2 采购合同, 9 客户询价, 29 客诉退货申请, 35 收货派工).
insert into job (jobno, jobname) values ('BUY', '采购'), ('QC', '品管'), ('SALE_M', '业务主管');

insert into bill_no (bill_no, bill_name, order_no)
values ('2', '采购合同', 'PC'), ('9', '客户询价', 'XJ'), ('29', '客诉退货申请', 'KS'), ('35', '收货派工', 'PG');
