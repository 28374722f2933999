/*
 * Reads a processing job header (加工单) by its number. Building an object from a row also loads the
 * supplier named in ven_no, so the job carries its Ven_Mast.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 加工单: goods sent to a supplier (ven_mast) for processing.
    /// </summary>
    public class Process_M : DataEntryBase<Process_M>
    {
        public Process_M() { }
        public Process_M(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // The select below supplies ven_no. Out_Pro_M's row constructor calls SelectByProNo,
            // so each loaded delivery also brings this job and its supplier.
            ven_mast = Ven_Mast.SelectByVenNo((string)table.Rows[rowIndex]["Ven_No"]);
        }

        public DateTime Pro_Date { get; set; }
        public string Pro_Emp { get; set; }
        public string Pro_No { get; set; }
        public Ven_Mast ven_mast { get; set; }

        public static Process_M SelectByProNo(string pro_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select pro_no,ven_no,pro_emp,pro_date from process_m where pro_no = :pro_no";
            ora.AddParameters(":pro_no", pro_no);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
