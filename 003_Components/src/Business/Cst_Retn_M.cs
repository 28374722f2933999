using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 销售退货单 (cst_retn_m): goods a customer sent back from a delivery.
    /// </summary>
    public class Cst_Retn_M : DataEntryBase<Cst_Retn_M>
    {
        public Cst_Retn_M() { }
        public Cst_Retn_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select retn_no,dlv_no,retn_date,remarks from cst_retn_m ";

        public string Retn_No { get; set; }
        public string Dlv_No { get; set; }
        public string Remarks { get; set; }
        public DateTime Retn_Date { get; set; }

        /// <summary>
        /// Null when no return has the number.
        /// </summary>
        public static Cst_Retn_M SelectByRetnNo(string retn_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where retn_no = :retn_no";
            ora.AddParameters(":retn_no", retn_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The returns from a delivery.
        /// </summary>
        public static List<Cst_Retn_M> SelectBydlvNo(string dlvno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where dlv_no = :dlv_no order by retn_no";
            ora.AddParameters(":dlv_no", dlvno);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
