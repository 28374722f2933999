/*
 * Loads a quality-check header from stk_qc_m by its qc_no. Fast_StkQcD's row constructor calls
 * this to fill each detail's stkqc_m.
 */
using System;
using Components;
using Interface;
 
namespace GALDETO.JT_Components
{
    public class Fast_StkQcM : DataEntryBase<Fast_StkQcM>
    {
        public Fast_StkQcM() { }

        public Fast_StkQcM(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex) { }

        public string Qc_No { get; set; }
        public DateTime Qc_Date { get; set; }
        public string Sheet_No { get; set; }
        public string Sheet_Emp { get; set; }
        public string Qc_Emp { get; set; }
        public string Job_No { get; set; }
        public DateTime Job_Date { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// Filters only on qc_no and hands the result table to CreateInstance, which produces the
        /// Fast_StkQcM returned to the caller.
        /// </summary>
        public static Fast_StkQcM SelectByQcNo(string Qc_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select qc_no,qc_date,sheet_no,sheet_emp,qc_emp,job_no,job_date,remark from stk_qc_m where qc_no = :qc_no";
            ora.AddParameters(":qc_no", Qc_no);
            return DataProvider.Entity.DataEntityBase<Fast_StkQcM>.CreateInstance(ora.ExecuteDataTable());
        }

    }
}
