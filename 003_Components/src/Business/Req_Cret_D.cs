/*
 * Reads and inserts the lines of return requests (客诉明细). The Pdc_Names base looks up the four
 * product names from each row's codes, and this class then loads the request header by REQ_NO. So
 * each line built from a row runs four name look-ups plus the header query. Insert_Rool writes on
 * the caller's provider, taking the request number from the header object and the codes from the
 * names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 客诉明细 (req_cret_d): a product and quantity that a return request asks to send back.
    /// </summary>
    public class Req_Cret_D : Pdc_Names<Req_Cret_D>
    {
        public Req_Cret_D() { }
        public Req_Cret_D(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // This runs after the base constructor has set the names. Columns selects req_no, so
            // the key is present.
            req_cret_m = Req_Cret_M.SelectByReqNo((string)table.Rows[rowIndex]["REQ_NO"]);
        }

        private const string Columns = "select req_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,req_qty,price,amount,cost,cost_amt from req_cret_d ";

        public decimal Amount { get; set; }
        public decimal Cost { get; set; }
        public decimal Cost_Amt { get; set; }
        public decimal Price { get; set; }
        public Req_Cret_M req_cret_m { get; set; }
        public decimal Req_Qty { get; set; }

        public static List<Req_Cret_D> SelectByReqNo(string req_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // Lines sort by the six codes, in the same order that Out_Stk_D uses for delivery
            // lines.
            ora.Sql = Columns + "where req_no = :req_no order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":req_no", req_No);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The request's line of the product, or null.
        /// </summary>
        public static Req_Cret_D SelectByReqNo_PdcInfo(string req_No, Pdc_Info pdc_nbase)
        {
            IDataProvider ora = CreateOracleProvider();
            // Matches all six codes, bound from pdc_nbase's own code properties rather than from
            // name look-ups.
            ora.Sql = Columns + "where req_no = :req_no and pdc_0 = :pdc_0 and pdc_1 = :pdc_1 and pdc_2 = :pdc_2 and pdc_3 = :pdc_3 and pdc_4 = :pdc_4 and fin_no = :fin_no";
            ora.AddParameters(":req_no", req_No);
            Pdc_Info.AddCodes(ora, pdc_nbase.Pdc_0, pdc_nbase.Pdc_1, pdc_nbase.Pdc_2, pdc_nbase.Pdc_3, pdc_nbase.Pdc_4, pdc_nbase.Fin_No);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Inside the caller's transaction.
        /// </summary>
        public static bool Insert_Rool(IDataProvider ora, Req_Cret_D req_Cret_D)
        {
            ora.Sql = "insert into req_cret_d(req_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,req_qty,price,amount,cost,cost_amt) " +
                "values(:req_no,:pdc_0,:pdc_1,:pdc_2,:pdc_3,:pdc_4,:fin_no,:req_qty,:price,:amount,:cost,:cost_amt)";
            // req_cret_m must be set; its Req_No keys the new line.
            ora.AddParameters(":req_no", req_Cret_D.req_cret_m.Req_No);
            // Binds the six codes from wir_kind, pdc_kind, pdc_size and fin_mast, so all four must
            // be non-null.
            req_Cret_D.AddCodes(ora);
            ora.AddParameters(":req_qty", req_Cret_D.Req_Qty);
            ora.AddParameters(":price", req_Cret_D.Price);
            ora.AddParameters(":amount", req_Cret_D.Amount);
            ora.AddParameters(":cost", req_Cret_D.Cost);
            ora.AddParameters(":cost_amt", req_Cret_D.Cost_Amt);
            return ora.ExecuteSQLString();
        }
    }
}
