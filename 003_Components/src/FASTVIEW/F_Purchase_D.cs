/*
 * Reads purchase-contract lines from purchase_d for the receipt import, in one of two ways: every
 * line of a contract not yet marked received in full, or the single line of a contract that
 * matches a product's five codes and fin_no, whatever its mark. Both queries share one column list
 * and run through the Oracle provider.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Business;
using Interface;

namespace Components.FASTVIEW
{
    /// <summary>
    /// 采购合同明细 for the receipt import. Over_Mark is "*" once a line is received in full.
    /// </summary>
    public class F_Purchase_D : DataEntryBase<F_Purchase_D>
    {
        public F_Purchase_D() { }
        public F_Purchase_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select kind_no,pur_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pur_qty,recv_qty,retn_qty,in_qty,price,over_mark from purchase_d ";

        public decimal In_Qty { get; set; }
        public string Over_Mark { get; set; }
        public decimal Price { get; set; }
        public decimal Pur_Qty { get; set; }
        public decimal Retn_Qty { get; set; }

        public static List<F_Purchase_D> SelectByPurNo_OverMarkIsNull(string purNo)
        {
            IDataProvider ora = CreateOracleProvider();
            // over_mark is null keeps only the open lines, and the list is empty when every line
            // of the contract is marked.
            ora.Sql = Columns + "where pur_no = :pur_no and over_mark is null order by kind_no";
            ora.AddParameters(":pur_no", purNo);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The contract's line for the product, open or not.
        /// </summary>
        public static F_Purchase_D SelectByPurNo_PdcInfo(string purNo, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // Pdc_Filter.Equal is given ora along with the six codes, and the text it returns is
            // appended right after the pur_no test, before pur_no is bound.
            ora.Sql = Columns + "where pur_no = :pur_no" + Pdc_Filter.Equal(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            ora.AddParameters(":pur_no", purNo);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
