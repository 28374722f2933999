-- Data the program needs to start: the branch that App.config's branchno names, with its
-- warehouse delivery address.
insert into branch (branch_no, copabbr, abbr_name, abbr_code, copnm, copaddr, copzip, coptel, copfax, sale_rate)
values ('SHANGXSH', '上海示例', '上海示例五金', 'SH', '上海示例五金有限公司', '上海市松江区示例路1号', '201600', '021-00000000', '021-00000001', 1);

insert into branch_dlvaddr (branch_no, kind_no, copaddr, coptel, copfax, copzip)
values ('SHANGXSH', '1', '上海市松江区示例路1号仓库', '021-00000002', '021-00000003', '201600');
