/*
 * Loads one 备货单 header from stk_req_m by its request number, on a branch-database provider the
 * method opens itself. The query selects one column for each of the twelve properties, so none is
 * left out of the select.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 备货单 (stk_req_m): goods to get ready for a sheet (sales order, sample, ...).
    /// </summary>
    public class Stk_Req_M : DataEntryBase<Stk_Req_M>
    {
        public Stk_Req_M() { }
        public Stk_Req_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public decimal Deli_Fee { get; set; }
        public string Deli_Method { get; set; }
        public string Dest_Addr { get; set; }
        public string Dest_Contact { get; set; }
        public string Dest_Name { get; set; }
        public string Dest_Tel { get; set; }
        public string Down_Remark { get; set; }
        public string Out_Remark { get; set; }
        public string Req_Emp { get; set; }
        public string Req_No { get; set; }
        public string Sheet_Kind { get; set; }
        public string Sheet_No { get; set; }

        /// <summary>
        /// Null when no request has the number.
        /// </summary>
        public static Stk_Req_M SelectByReq_No(string req_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // The match on req_no is exact, with no pattern. Deli_Fee is declared decimal here,
            // while Req_Gift_M keeps its own deli_fee as a string.
            ora.Sql = "select req_no,req_emp,sheet_no,sheet_kind,deli_method,deli_fee,dest_name,dest_addr,dest_contact,dest_tel,down_remark,out_remark from stk_req_m where req_no = :req_no";
            ora.AddParameters(":req_no", req_no);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
