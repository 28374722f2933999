/*
 * Reads every sales department from sale_dept through the Oracle provider as a list of Sale_Dept
 * objects, each holding a number and a name.
 */
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 业务部门 (sale_dept).
    /// </summary>
    public class Sale_Dept : DataEntryBase<Sale_Dept>
    {
        public Sale_Dept() { }
        public Sale_Dept(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Dept_No { get; set; }
        public string Dept_Name { get; set; }

        /// <summary>
        /// Ordered by number.
        /// </summary>
        public static List<Sale_Dept> SelectByAll()
        {
            IDataProvider ora = CreateOracleProvider();
            // There is no where clause, so the list holds every department, and it is empty when
            // the table has no rows.
            ora.Sql = "select dept_no,dept_name from sale_dept order by dept_no";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
