/*
 * Builds the quality-inspection writes as one anonymous PL/SQL block and runs it with a single
 * ExecuteSQLString call on the caller's provider. Each statement is appended to a string that
 * opens with "begin " and closes with " end;". Every value goes through Bind as a numbered
 * parameter, so row text from the list view is never pasted into the SQL. Both insert methods walk
 * ListViewItem rows by fixed subitem positions and pick extra statements per row from the status
 * letter. SelectByCanUp reads the heads that still have detail lines in status U or T.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Components.Function;
using Components;
using Interface;
using System.Windows.Forms;
using Components.Business;

namespace GALDETO.JT_Components
{
    public class Fast_StkUpM : Components.DataEntryBase<Fast_StkUpM>
    {
        public Fast_StkUpM()
        {
        }

		public Fast_StkUpM(DataTable table, Int32 rowIndex): base(table, rowIndex)
		{
		}
		public string Job_No{get;set;}
		public string Up_No{get;set;}
		public string Sheet_No{ get; set; }
        /// <summary>
        /// Makes the next parameter name from n, then increments n, and registers the value under
        /// that name on ora. For example, n = 3 returns ":p3" and leaves n at 4. Because n is
        /// passed by ref and shared across the whole block, no two placeholders repeat. The
        /// parameters live on ora, so the block has to be executed on that same provider.
        /// </summary>
        private static string Bind(IDataProvider ora, ref int n, object value)
        {
            string name = ":p" + n++;
            ora.AddParameters(name, value);
            return name;
        }
        /// <summary>
        /// Writes a stk_up_m head from sum, then for each row adds an optional stk_up_d line and a
        /// stk_job_d status update. It also adds inspection, rework or return records chosen by
        /// that row's status letter. Everything runs in one block.
        /// </summary>
        public static bool Insert_In_Rool(IDataProvider ora, Fast_StkJobM sjm, Stk_Up_M sum, List<ListViewItem> list, string _saleemp, string _techemp)
        {
            // Base offset into each row's subitems: c+1 (10) is bat_no, c+2 (11) the remark, and
            // c+3 (12) the status letter. c+4 to c+6 (13–15) are weight, cost and price, and c+7
            // (16) is the Y flag. Columns 2–7 hold the six product keys and 8 the quantity.
            int c = 9;
            // Stays null until the first N row, so it marks whether the stk_qc_m head and its
            // notices were already added. qc_no is then reused by every later stk_qc_d line in
            // this call.
            Fast_StkQcM item = null;
            string qc_no = null;
            int n = 0;
            string pl = "begin ";
            // kimdate is left as plain text in the SQL and resolved by the database, not bound.
            // The job number comes from sum.stk_job_m, not from sjm.
            pl = pl + "insert into stk_up_m(up_no,up_date,up_emp,job_no,sheet_kind,sheet_no,sheet_emp,remark) values(" + Bind(ora, ref n, sum.Up_No) + ",kimdate," + Bind(ora, ref n, sum.Up_Emp) + "," + Bind(ora, ref n, sum.stk_job_m.Job_No) + "," + Bind(ora, ref n, sum.Sheet_Kind) + "," + Bind(ora, ref n, sum.Sheet_No) + "," + Bind(ora, ref n, sum.Sheet_Emp) + "," + Bind(ora, ref n, sum.Remark) + ");";

            // Same as i < list.Count. An empty list still produces a block holding only the
            // stk_up_m insert.
            for (int i = 0; !(i > list.Count - 1); i++)
            {
                // Only rows flagged Y in column 16 get a stk_up_d line. That line takes its status
                // from column 12.
                if (list[i].SubItems[c + 7].Text == "Y")
                {
                    pl = pl + "insert into stk_up_d(up_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,bat_no,status) values(" + Bind(ora, ref n, sum.Up_No) + "," + Bind(ora, ref n, list[i].SubItems[2].Text) + "," + Bind(ora, ref n, list[i].SubItems[3].Text) + "," + Bind(ora, ref n, list[i].SubItems[4].Text) + "," + Bind(ora, ref n, list[i].SubItems[5].Text) + "," + Bind(ora, ref n, list[i].SubItems[6].Text) + "," + Bind(ora, ref n, list[i].SubItems[7].Text) + "," + Bind(ora, ref n, list[i].SubItems[8].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 4].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 5].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 6].Text) + ", " + Bind(ora, ref n, list[i].SubItems[c + 1].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 3].Text) + "); ";
                }
                // Runs for every row, flagged or not. It finds the stk_job_d line by job_no plus
                // the six product keys and sets its status, remark and the current user as
                // qc_empno.
                pl = pl + "update stk_job_d set status = " + Bind(ora, ref n, list[i].SubItems[c + 3].Text) + ", remark = " + Bind(ora, ref n, list[i].SubItems[c + 2].Text) + ",qc_empno = " + Bind(ora, ref n, MainForm.userno) + " where job_no = " + Bind(ora, ref n, sum.stk_job_m.Job_No) + " and pdc_0 = " + Bind(ora, ref n, list[i].SubItems[2].Text) + " and pdc_1 = " + Bind(ora, ref n, list[i].SubItems[3].Text) + " and pdc_2 = " + Bind(ora, ref n, list[i].SubItems[4].Text) + " and pdc_3 = " + Bind(ora, ref n, list[i].SubItems[5].Text) + " and pdc_4 = " + Bind(ora, ref n, list[i].SubItems[6].Text) + " and fin_no = " + Bind(ora, ref n, list[i].SubItems[7].Text) + ";";
                // Only N, G and R add statements here. Any other letter gets just the stk_job_d
                // update above.
                if (list[i].SubItems[c + 3].Text == "N")
                {
                    // The first N row creates the qc head and three notices. Later N rows add only
                    // a detail line. Example: rows with statuses N, Y, N give one stk_qc_m, three
                    // infotable rows and two stk_qc_d lines, all under the same qc_no.
                    if (item == null)
                    {
                        // The new qc number is fetched by a separate call while the block is being
                        // built, before the block is executed.
                        qc_no = Fast_OrderNo.NewOrderNo("XQ").Order_No;
                        item = new Fast_StkQcM()
                        {
                            Qc_No = qc_no,
                            Sheet_No = sum.stk_job_m.Sheet_No,
                            Sheet_Emp = sum.stk_job_m.Sheet_Emp,
                            Remark = sum.Remark,
                            Job_No = sum.stk_job_m.Job_No,
                            Job_Date = sum.stk_job_m.Job_Date
                        };
                        // Job_Date is turned into text with the current culture's short date
                        // format, then parsed by TO_DATE with 'YYYY-MM-DD'. The two formats must
                        // agree for this insert to succeed.
                        pl = pl + "insert into stk_qc_m(qc_no,qc_date,sheet_no,sheet_emp,qc_emp,job_no,job_date,remark) values(" + Bind(ora, ref n, item.Qc_No) + ",kimdate," + Bind(ora, ref n, item.Sheet_No) + "," + Bind(ora, ref n, item.Sheet_Emp) + "," + Bind(ora, ref n, MainForm.userno) + "," + Bind(ora, ref n, item.Job_No) + ",TO_DATE(" + Bind(ora, ref n, item.Job_Date.ToShortDateString()) + ",'YYYY-MM-DD')," + Bind(ora, ref n, item.Remark) + ");";
                        // UserName returns null when the employee is missing from the cached user
                        // list. That null is then bound as receive_emp.
                        string _techempnm = Fast_Users.UserName(sum.Sheet_Emp);
                        // Three rejection notices go to the names of sum.Sheet_Emp, _saleemp and
                        // _techemp. All three carry column 11 of the first N row only, so later N
                        // rows add no notice.
                        pl = pl + "insert into infotable(sheet_kind,sheet_no,send_date,send_emp,receive_emp,content) values('质量检验--不合格'," + Bind(ora, ref n, sum.stk_job_m.Job_No) + ",kimdate," + Bind(ora, ref n, MainForm.usernm) + "," + Bind(ora, ref n, _techempnm) + "," + Bind(ora, ref n, list[i].SubItems[11].Text) + "); ";
                        pl = pl + "insert into infotable(sheet_kind,sheet_no,send_date,send_emp,receive_emp,content) values('质量检验--不合格'," + Bind(ora, ref n, sum.stk_job_m.Job_No) + ",kimdate," + Bind(ora, ref n, MainForm.usernm) + "," + Bind(ora, ref n, Fast_Users.UserName(_saleemp)) + "," + Bind(ora, ref n, list[i].SubItems[11].Text) + "); ";
                        pl = pl + "insert into infotable(sheet_kind,sheet_no,send_date,send_emp,receive_emp,content) values('质量检验--不合格'," + Bind(ora, ref n, sum.stk_job_m.Job_No) + ",kimdate," + Bind(ora, ref n, MainForm.usernm) + "," + Bind(ora, ref n, Fast_Users.UserName(_techemp)) + "," + Bind(ora, ref n, list[i].SubItems[11].Text) + "); ";
                    }
                    // Each N row becomes a stk_qc_d line under the shared qc_no. Its remark comes
                    // from column 11 and pur_emp is sum.Sheet_Emp.
                    pl = pl + "insert into stk_qc_d(qc_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,remark,pur_emp,sale_emp,tec_emp,bat_no) values(" + Bind(ora, ref n, qc_no) + "," + Bind(ora, ref n, list[i].SubItems[2].Text) + "," + Bind(ora, ref n, list[i].SubItems[3].Text) + "," + Bind(ora, ref n, list[i].SubItems[4].Text) + "," + Bind(ora, ref n, list[i].SubItems[5].Text) + "," + Bind(ora, ref n, list[i].SubItems[6].Text) + "," + Bind(ora, ref n, list[i].SubItems[7].Text) + "," + Bind(ora, ref n, list[i].SubItems[8].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 4].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 5].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 6].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 2].Text) + ", " + Bind(ora, ref n, sum.Sheet_Emp) + "," + Bind(ora, ref n, _saleemp) + "," + Bind(ora, ref n, _techemp) + "," + Bind(ora, ref n, list[i].SubItems[c + 1].Text) + "); ";
                }
                else if (list[i].SubItems[c + 3].Text == "G")
                {
                    // G (rework) sends one notice to the name of sjm.Sheet_Emp, keyed by the
                    // outsourcing delivery number sjm.Out_Dlv_No instead of the job number.
                    string _saleempnm = Fast_Users.UserName(sjm.Sheet_Emp);
                    pl = pl + "insert into infotable(sheet_kind,sheet_no,send_date,send_emp,receive_emp,content) values('质量检验--加工重工'," + Bind(ora, ref n, sjm.Out_Dlv_No) + ",kimdate," + Bind(ora, ref n, MainForm.usernm) + "," + Bind(ora, ref n, _saleempnm) + "," + Bind(ora, ref n, list[i].SubItems[11].Text) + "); ";
                    // Subtracts the row quantity (column 8) from recv_qty and clears over_mark on
                    // the out_pro_d line that matches the delivery number and product keys. The
                    // last key is matched against new_finno, not fin_no.
                    pl = pl + "update out_pro_d set over_mark = null ,recv_qty = recv_qty - " + Bind(ora, ref n, list[i].SubItems[8].Text) + " where dlv_no = " + Bind(ora, ref n, sjm.Out_Dlv_No) + " and pdc_0 = " + Bind(ora, ref n, list[i].SubItems[2].Text) + " and pdc_1 = " + Bind(ora, ref n, list[i].SubItems[3].Text) + " and pdc_2 = " + Bind(ora, ref n, list[i].SubItems[4].Text) + " and pdc_3 = " + Bind(ora, ref n, list[i].SubItems[5].Text) + " and pdc_4 = " + Bind(ora, ref n, list[i].SubItems[6].Text) + " and new_finno = " + Bind(ora, ref n, list[i].SubItems[7].Text) + ";";
                }
                else if (list[i].SubItems[c + 3].Text == "R")
                {
                    // R (returned) adds only a notice to the name of sum.Sheet_Emp. The stk_job_d
                    // update above already records the R status.
                    string _techempnm = Fast_Users.UserName(sum.Sheet_Emp);
                    pl = pl + "insert into infotable(sheet_kind,sheet_no,send_date,send_emp,receive_emp,content) values('质量检验--退回'," + Bind(ora, ref n, sum.stk_job_m.Job_No) + ",kimdate," + Bind(ora, ref n, MainForm.usernm) + "," + Bind(ora, ref n, _techempnm) + "," + Bind(ora, ref n, list[i].SubItems[11].Text) + "); ";
                }
            }
            // Every statement collected above is sent together in this one call, and its result is
            // returned as the method's result.
            pl = pl + " end;";
            ora.Sql = pl;
            return ora.ExecuteSQLString();
        }
        /// <summary>
        /// Same per-row logic as Insert_In_Rool, without the stk_up_m head and stk_up_d lines. The
        /// qc head and notices take their data from sjm directly. Here the stk_job_d update is
        /// appended after the status branch of each row, not before it.
        /// </summary>
        public static bool Insert_CheckNo_Rool(IDataProvider ora, Fast_StkJobM sjm, List<ListViewItem> list, string _saleemp, string _techemp)
        {
            int c = 9;
            Fast_StkQcM item = null;
            string qc_no = null;
            int n = 0;
            string pl = "begin ";
            for (int i = 0; !(i > list.Count - 1); i++)
            {
                if (list[i].SubItems[c + 3].Text == "N")
                {
                    if (item == null)
                    {
                        qc_no = Fast_OrderNo.NewOrderNo("XQ").Order_No;
                        item = new Fast_StkQcM()
                        {
                            Qc_No = qc_no,
                            Sheet_No = sjm.Sheet_No,
                            Sheet_Emp = sjm.Sheet_Emp,
                            Remark = sjm.Remark,
                            Job_No = sjm.Job_No,
                            Job_Date = sjm.Job_Date
                        };
                        pl = pl + "insert into stk_qc_m(qc_no,qc_date,sheet_no,sheet_emp,qc_emp,job_no,job_date,remark) values(" + Bind(ora, ref n, item.Qc_No) + ",kimdate," + Bind(ora, ref n, item.Sheet_No) + "," + Bind(ora, ref n, item.Sheet_Emp) + "," + Bind(ora, ref n, MainForm.userno) + "," + Bind(ora, ref n, item.Job_No) + ",TO_DATE(" + Bind(ora, ref n, item.Job_Date.ToShortDateString()) + ",'YYYY-MM-DD')," + Bind(ora, ref n, item.Remark) + ");";
                        string _techempnm = Fast_Users.UserName(sjm.Sheet_Emp);
                        pl = pl + "insert into infotable(sheet_kind,sheet_no,send_date,send_emp,receive_emp,content) values('质量检验--不合格'," + Bind(ora, ref n, sjm.Job_No) + ",kimdate," + Bind(ora, ref n, MainForm.usernm) + "," + Bind(ora, ref n, _techempnm) + "," + Bind(ora, ref n, list[i].SubItems[11].Text) + "); ";
                        pl = pl + "insert into infotable(sheet_kind,sheet_no,send_date,send_emp,receive_emp,content) values('质量检验--不合格'," + Bind(ora, ref n, sjm.Job_No) + ",kimdate," + Bind(ora, ref n, MainForm.usernm) + "," + Bind(ora, ref n, Fast_Users.UserName(_saleemp)) + "," + Bind(ora, ref n, list[i].SubItems[11].Text) + "); ";
                        pl = pl + "insert into infotable(sheet_kind,sheet_no,send_date,send_emp,receive_emp,content) values('质量检验--不合格'," + Bind(ora, ref n, sjm.Job_No) + ",kimdate," + Bind(ora, ref n, MainForm.usernm) + "," + Bind(ora, ref n, Fast_Users.UserName(_techemp)) + "," + Bind(ora, ref n, list[i].SubItems[11].Text) + "); ";
                    }

                    pl = pl + "insert into stk_qc_d(qc_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,remark,pur_emp,sale_emp,tec_emp,bat_no) values(" + Bind(ora, ref n, qc_no) + "," + Bind(ora, ref n, list[i].SubItems[2].Text) + "," + Bind(ora, ref n, list[i].SubItems[3].Text) + "," + Bind(ora, ref n, list[i].SubItems[4].Text) + "," + Bind(ora, ref n, list[i].SubItems[5].Text) + "," + Bind(ora, ref n, list[i].SubItems[6].Text) + "," + Bind(ora, ref n, list[i].SubItems[7].Text) + "," + Bind(ora, ref n, list[i].SubItems[8].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 4].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 5].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 6].Text) + "," + Bind(ora, ref n, list[i].SubItems[c + 2].Text) + ", " + Bind(ora, ref n, sjm.Sheet_Emp) + "," + Bind(ora, ref n, _saleemp) + "," + Bind(ora, ref n, _techemp) + "," + Bind(ora, ref n, list[i].SubItems[c + 1].Text) + "); ";

                }
                else if (list[i].SubItems[c + 3].Text == "G")
                {
                    string _saleempnm = Fast_Users.UserName(sjm.Sheet_Emp);
                    pl = pl + "insert into infotable(sheet_kind,sheet_no,send_date,send_emp,receive_emp,content) values('质量检验--加工重工'," + Bind(ora, ref n, sjm.Out_Dlv_No) + ",kimdate," + Bind(ora, ref n, MainForm.usernm) + "," + Bind(ora, ref n, _saleempnm) + "," + Bind(ora, ref n, list[i].SubItems[11].Text) + "); ";
                    pl = pl + "update out_pro_d set over_mark = null ,recv_qty = recv_qty - " + Bind(ora, ref n, list[i].SubItems[8].Text) + " where dlv_no = " + Bind(ora, ref n, sjm.Out_Dlv_No) + " and pdc_0 = " + Bind(ora, ref n, list[i].SubItems[2].Text) + " and pdc_1 = " + Bind(ora, ref n, list[i].SubItems[3].Text) + " and pdc_2 = " + Bind(ora, ref n, list[i].SubItems[4].Text) + " and pdc_3 = " + Bind(ora, ref n, list[i].SubItems[5].Text) + " and pdc_4 = " + Bind(ora, ref n, list[i].SubItems[6].Text) + " and new_finno = " + Bind(ora, ref n, list[i].SubItems[7].Text) + ";";
                }
                else if (list[i].SubItems[c + 3].Text == "R")
                {
                    string _techempnm = Fast_Users.UserName(sjm.Sheet_Emp);
                    pl = pl + "insert into infotable(sheet_kind,sheet_no,send_date,send_emp,receive_emp,content) values('质量检验--退回'," + Bind(ora, ref n, sjm.Job_No) + ",kimdate," + Bind(ora, ref n, MainForm.usernm) + "," + Bind(ora, ref n, _techempnm) + "," + Bind(ora, ref n, list[i].SubItems[11].Text) + "); ";
                }
                // Runs for every row whatever its letter and records that letter, the column 11
                // remark and the current user on the matching stk_job_d line.
                pl = pl + "update stk_job_d set status = " + Bind(ora, ref n, list[i].SubItems[c + 3].Text) + " , remark = " + Bind(ora, ref n, list[i].SubItems[c + 2].Text) + ",qc_empno = " + Bind(ora, ref n, MainForm.userno) + " where job_no = " + Bind(ora, ref n, sjm.Job_No) + " and pdc_0 = " + Bind(ora, ref n, list[i].SubItems[2].Text) + " and pdc_1 = " + Bind(ora, ref n, list[i].SubItems[3].Text) + " and pdc_2 = " + Bind(ora, ref n, list[i].SubItems[4].Text) + " and pdc_3 = " + Bind(ora, ref n, list[i].SubItems[5].Text) + " and pdc_4 = " + Bind(ora, ref n, list[i].SubItems[6].Text) + " and fin_no = " + Bind(ora, ref n, list[i].SubItems[7].Text) + ";";
            }
            pl = pl + " end;";
            ora.Sql = pl;
            return ora.ExecuteSQLString();
        }
        /// <summary>
        /// distinct collapses the join to one row per head that has at least one detail line in
        /// status U or T, ordered by up_no.
        /// </summary>
        public static List<Fast_StkUpM> SelectByCanUp()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select distinct m.up_no,m.sheet_no,job_no from stk_up_m m,stk_up_d d where m.up_no = d.up_no and   d.status in('U','T') order by up_no";

            return DataProvider.Entity.DataEntityBase<Fast_StkUpM>.CreateInstances(ora.ExecuteDataTable());
        }

    }
}
