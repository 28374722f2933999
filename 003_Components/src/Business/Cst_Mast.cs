using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 客户资料 (cst_mast). Stop is "Y" for a customer that is no longer served.
    /// </summary>
    public class Cst_Mast : DataEntryBase<Cst_Mast>
    {
        public Cst_Mast() { }
        public Cst_Mast(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Cst_No { get; set; }
        public string Cst_Abbr { get; set; }

        /// <summary>
        /// The customers still served, by number.
        /// </summary>
        public static List<Cst_Mast> SelectByAll_Normal()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select cst_no,cst_abbr from cst_mast where coalesce(stop,'N') <> 'Y' order by cst_no";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
