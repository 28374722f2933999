/*
 * Reads one 样品申请单 header from req_gift_m by its exact number, using one parameterised query on a
 * branch-database provider that the method opens itself. The query fills all five properties.
 * Deli_Fee is a string here, while Stk_Req_M holds its deli_fee as a decimal.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 样品申请单.
    /// </summary>
    public class Req_Gift_M : DataEntryBase<Req_Gift_M>
    {
        public Req_Gift_M() { }
        public Req_Gift_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Deli_Fee { get; set; }
        public string Remark { get; set; }
        public DateTime Req_Date { get; set; }
        public string Req_Name { get; set; }
        public string Req_No { get; set; }

        public static Req_Gift_M SelectByReqNo(string reqNo)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select req_no,req_date,req_name,deli_fee,remark from req_gift_m where req_no = :req_no";
            ora.AddParameters(":req_no", reqNo);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
