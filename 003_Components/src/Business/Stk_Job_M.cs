/*
 * Writes a 收货派工单 header to stk_job_m on a provider the caller supplies, so the caller decides
 * where it runs next to the Stk_Job_D.Insert_Rool calls. Each of those detail rows takes its
 * job_no from this header's Job_No. Job_No is the only link between the two tables, so the header
 * and its details must carry the same value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 收货派工单. Sheet_Kind is the document received against: "1" purchase, "3" processing
    /// return, "4" outsourced-processing return, "5" or "N" sales return; Dlv_No is the supplier's
    /// delivery note.
    /// </summary>
    public class Stk_Job_M : DataEntryBase<Stk_Job_M>
    {
        public Stk_Job_M() { }
        public Stk_Job_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Dlv_No { get; set; }
        public DateTime Job_Date { get; set; }
        public string Job_Emp { get; set; }
        public string Job_No { get; set; }
        public string Remark { get; set; }
        public string Sheet_Emp { get; set; }
        public string Sheet_Kind { get; set; }
        public string Sheet_No { get; set; }

        /// <summary>
        /// job_date is the database's time.
        /// </summary>
        public static bool Insert_Rool(IDataProvider ora, Stk_Job_M s_job_m)
        {
            ora.Sql = "insert into stk_job_m(job_no,job_date,job_emp,sheet_kind,sheet_no,sheet_emp,remark,dlv_no) " +
                "values(:job_no,kimdate,:job_emp,:sheet_kind,:sheet_no,:sheet_emp,:remark,:dlv_no)";
            // Seven parameters are bound, one for each colon name in the SQL. Job_Date is never
            // read here, so a value the caller sets in it is not what the row stores.
            ora.AddParameters(":job_no", s_job_m.Job_No);
            ora.AddParameters(":job_emp", s_job_m.Job_Emp);
            ora.AddParameters(":sheet_kind", s_job_m.Sheet_Kind);
            ora.AddParameters(":sheet_no", s_job_m.Sheet_No);
            ora.AddParameters(":sheet_emp", s_job_m.Sheet_Emp);
            ora.AddParameters(":remark", s_job_m.Remark);
            ora.AddParameters(":dlv_no", s_job_m.Dlv_No);
            return ora.ExecuteSQLString();
        }
    }
}
