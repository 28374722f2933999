/*
 * Writes and reads stk_job_m headers. The two insert methods build one anonymous PL/SQL block that
 * holds the header insert and, for each ListViewItem, a stk_job_d insert plus updates that add the
 * line's quantity to recv_qty on the source document lines. The whole block reaches the database
 * as a single statement through the caller's provider. Line values come from fixed sub-item
 * positions of each ListViewItem. Per-row bind names get a "_i" suffix, so no two rows share a
 * name. The selects open their own provider and read headers by job number or by a detail status.
 */
using Components.Business;
using DataProvider.Entity;
using Interface;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALDETO;
namespace GALDETO.JT_Components
{
    public class Fast_StkJobM : Components.DataEntryBase<Fast_StkJobM>
    {
        public Fast_StkJobM() { }
        public Fast_StkJobM(System.Data.DataTable table, int rowIndex) : base(table, rowIndex)
        {
        }
        /// <summary>
        /// job_no.
        /// </summary>
        /// <value>String.</value>
        public string Job_No { get; set; }
        /// <summary>
        /// job_date
        /// </summary>
        /// <value>DateTime.</value>
        public DateTime Job_Date { get; set; }
        /// <summary>
        /// job_emp.
        /// </summary>
        /// <value>String.</value>
        public string Job_Emp { get; set; }
        /// <summary>
        /// sheet_kind.
        /// </summary>
        /// <value>String.</value>
        public string Sheet_Kind { get; set; }
        /// <summary>
        /// sheet_no 指采购/生产单 no
        /// </summary>
        /// <value>String.</value>
        public string Sheet_No { get; set; }
        /// <summary>
        /// sheet_emp.
        /// </summary>
        /// <value>String.</value>
        public string Sheet_Emp { get; set; }
        /// <summary>
        /// remark.
        /// </summary>
        /// <value>String.</value>
        public string Remark { get; set; }

        /// <summary>
        /// Both insert methods write dlv_no from their Stk_Job_M argument.
        /// </summary>
        public string Dlv_No { get; set; }

        /// <summary>
        /// Only Insert_All_Pro_Rool writes out_dlv_no, and it takes the value from its dlv_no
        /// argument. SelectByJob reads it back.
        /// </summary>
        public string Out_Dlv_No { get; set; }

        /// <summary>
        /// Inserts the rool.
        /// </summary>
        /// <param name="ora">The ora.</param>
        /// <param name="sjm">The sjm.</param>
        /// <param name="list">The list.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        public static bool Insert_All_Rool(IDataProvider ora, Components.Business.Stk_Job_M sjm, List<ListViewItem> list)
        {
            // The begin ... end block lets the header insert, every line insert and every recv_qty
            // update run in one ExecuteSQLString call.
            String sql_text = "begin ";
            // job_date takes kimdate rather than a value from sjm.
            sql_text = sql_text + "insert into stk_job_m(job_no,job_date,job_emp,sheet_kind,sheet_no,sheet_emp,remark,dlv_no) values(:job_no,kimdate,:job_emp,:sheet_kind"
                + ",:sheet_no,:sheet_emp,:remark,:dlv_no);";
            ora.AddParameters(":job_no", sjm.Job_No);
            ora.AddParameters(":job_emp", sjm.Job_Emp);
            ora.AddParameters(":sheet_kind", sjm.Sheet_Kind);
            ora.AddParameters(":sheet_no", sjm.Sheet_No);
            ora.AddParameters(":sheet_emp", sjm.Sheet_Emp);
            ora.AddParameters(":remark", sjm.Remark);
            ora.AddParameters(":dlv_no", sjm.Dlv_No);
            // With an empty list, the block holds only the header insert.
            for (int i = 0; i <= list.Count - 1; i++)
            {
                // This suffix keeps each row's binds apart: row 0 uses :pdc_0_0 and :qty_0, and
                // row 2 uses :pdc_0_2 and :qty_2. :job_no and :sheet_no are shared by all rows.
                String n = "_" + i;
                // Every new line gets status 'Q', the status Fast_StkJobD.SelectByQC reads.
                sql_text = sql_text + "insert into stk_job_d(job_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status) values(:job_no"
                + ",:pdc_0" + n + ",:pdc_1" + n + ",:pdc_2" + n + ",:pdc_3" + n
                + ",:pdc_4" + n + ",:fin_no" + n + ",:qty" + n + ",:weight" + n
                + ",:cost" + n + ",:price" + n + ",'Q');";

                // Adds the row's qty to recv_qty of the purchase_d line whose pur_no equals the
                // header's sheet_no and whose six key values match. For example, recv_qty 5 and
                // qty 3 give 8. A row with no matching line updates nothing.
                sql_text = sql_text + "update purchase_d set recv_qty = recv_qty + :qty" + n + " where pur_no = :sheet_no"
                + " and pdc_0 = :pdc_0" + n
                + " and pdc_1 = :pdc_1" + n
                + " and pdc_2 = :pdc_2" + n
                + " and pdc_3 = :pdc_3" + n
                + " and pdc_4 = :pdc_4" + n
                + " and fin_no = :fin_no" + n + ";";

                // Sub-item positions: 1 to 6 are pdc_0 to pdc_4 and fin_no, 8 is qty, 9 is weight,
                // 11 is price and 12 is cost; 7 and 10 are not read. Values are bound as cell
                // text, and each item needs at least 13 sub-items.
                ora.AddParameters(":pdc_0" + n, list[i].SubItems[1].Text);
                ora.AddParameters(":pdc_1" + n, list[i].SubItems[2].Text);
                ora.AddParameters(":pdc_2" + n, list[i].SubItems[3].Text);
                ora.AddParameters(":pdc_3" + n, list[i].SubItems[4].Text);
                ora.AddParameters(":pdc_4" + n, list[i].SubItems[5].Text);
                ora.AddParameters(":fin_no" + n, list[i].SubItems[6].Text);
                ora.AddParameters(":qty" + n, list[i].SubItems[8].Text);
                ora.AddParameters(":weight" + n, list[i].SubItems[9].Text);
                ora.AddParameters(":cost" + n, list[i].SubItems[12].Text);
                ora.AddParameters(":price" + n, list[i].SubItems[11].Text);
            }
            sql_text = sql_text + " end;";
            ora.Sql = sql_text;
            // Returns what ExecuteSQLString reports for the whole block.
            return ora.ExecuteSQLString();

        }

        /// <summary>
        /// Inserts the rool.
        /// </summary>
        /// <param name="ora">The ora.</param>
        /// <param name="sjm">The sjm.</param>
        /// <param name="list">The list.</param>
        /// <param name="dlv_no">The dlv_no.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        public static bool Insert_All_Pro_Rool(IDataProvider ora, Components.Business.Stk_Job_M sjm, List<ListViewItem> list, string dlv_no)
        {
            // Builds the same block as Insert_All_Rool, with out_dlv_no added to the header. The
            // recv_qty updates go to process_d and out_pro_d instead of purchase_d.
            String sql_text = "begin ";
            sql_text = sql_text + "insert into stk_job_m(job_no,job_date,job_emp,sheet_kind,sheet_no,sheet_emp,remark,dlv_no,out_dlv_no) values(:job_no,kimdate,:job_emp,"
                + ":sheet_kind"
                + ",:sheet_no,:sheet_emp,:remark,:dlv_no,:out_dlv_no);";
            ora.AddParameters(":job_no", sjm.Job_No);
            ora.AddParameters(":job_emp", sjm.Job_Emp);
            ora.AddParameters(":sheet_kind", sjm.Sheet_Kind);
            ora.AddParameters(":sheet_no", sjm.Sheet_No);
            ora.AddParameters(":sheet_emp", sjm.Sheet_Emp);
            ora.AddParameters(":remark", sjm.Remark);
            ora.AddParameters(":dlv_no", sjm.Dlv_No);
            // The value comes from the dlv_no argument, not from sjm, and it also keys the
            // out_pro_d updates.
            ora.AddParameters(":out_dlv_no", dlv_no);
            for (int i = 0; i <= list.Count - 1; i++)
            {
                String n = "_" + i;
                sql_text = sql_text + "insert into stk_job_d(job_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status) values(:job_no"
                + ",:pdc_0" + n + ",:pdc_1" + n + ",:pdc_2" + n + ",:pdc_3" + n
                + ",:pdc_4" + n + ",:fin_no" + n + ",:qty" + n + ",:weight" + n
                + ",:cost" + n + ",:price" + n + ",'Q');";
                // process_d is matched on pro_no = sheet_no, with old_pdc_3 and new_fin_no
                // compared to the row's pdc_3 and fin_no.
                sql_text = sql_text + "update process_d set recv_qty = recv_qty + :qty" + n + " where pro_no = :sheet_no"
                + " and pdc_0 = :pdc_0" + n
                + " and pdc_1 = :pdc_1" + n
                + " and pdc_2 = :pdc_2" + n
                + " and old_pdc_3 = :pdc_3" + n
                + " and pdc_4 = :pdc_4" + n
                + " and new_fin_no = :fin_no" + n + ";";
                // out_pro_d is matched on its pdc keys and on fin_no against sub-item 13. That is
                // a separate cell from the fin_no written to stk_job_d.
                sql_text = sql_text + "update out_pro_d set recv_qty = recv_qty + :qty" + n + " where dlv_no = :out_dlv_no"
                + " and pdc_0 = :pdc_0" + n
                + " and pdc_1 = :pdc_1" + n
                + " and pdc_2 = :pdc_2" + n
                + " and pdc_3 = :pdc_3" + n
                + " and pdc_4 = :pdc_4" + n
                + " and fin_no = :out_fin_no" + n + ";";

                ora.AddParameters(":pdc_0" + n, list[i].SubItems[1].Text);
                ora.AddParameters(":pdc_1" + n, list[i].SubItems[2].Text);
                ora.AddParameters(":pdc_2" + n, list[i].SubItems[3].Text);
                ora.AddParameters(":pdc_3" + n, list[i].SubItems[4].Text);
                ora.AddParameters(":pdc_4" + n, list[i].SubItems[5].Text);
                ora.AddParameters(":fin_no" + n, list[i].SubItems[6].Text);
                ora.AddParameters(":qty" + n, list[i].SubItems[8].Text);
                ora.AddParameters(":weight" + n, list[i].SubItems[9].Text);
                ora.AddParameters(":cost" + n, list[i].SubItems[12].Text);
                ora.AddParameters(":price" + n, list[i].SubItems[11].Text);
                // Only this method reads sub-item 13, so every ListViewItem passed here needs at
                // least 14 sub-items. Otherwise the index throws ArgumentOutOfRangeException.
                ora.AddParameters(":out_fin_no" + n, list[i].SubItems[13].Text);
            }
            sql_text = sql_text + " end;";
            ora.Sql = sql_text;
            return ora.ExecuteSQLString();

        }

        #region selectByXXX
        /// <summary>
        /// Selects the by job status.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <returns>List&lt;Fast_StkJobM&gt;.</returns>
        public static List<Fast_StkJobM> SelectByJob_Status(string status)
        {
            IDataProvider ora = Fast_StkJobM.CreateOracleProvider();
            // Returns the distinct job numbers that have at least one line with the given status.
            // Only job_no is selected.
            ora.Sql = "select distinct m.job_no from stk_job_m m,stk_job_d d where m.job_no = d.job_no and d.status = :status order by m.job_no ";
            ora.AddParameters(":status", status);
            return Fast_StkJobM.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Selects the by job.
        /// </summary>
        /// <param name="jobno">The jobno.</param>
        /// <returns>Fast_StkJobM.</returns>
        public static Fast_StkJobM SelectByJob(String jobno)
        {
            IDataProvider ora = Fast_StkJobM.CreateOracleProvider();
            // Reads one header by job_no. job_date and remark are not selected.
            ora.Sql = "select job_no,job_emp,sheet_no,dlv_no,out_dlv_no,sheet_emp,sheet_kind from stk_job_m where job_no = :job_no ";
            ora.AddParameters(":job_no", jobno);
            return Fast_StkJobM.CreateInstance(ora.ExecuteDataTable());
        }


        #endregion
    }
}
