/*
 * Reads the lines of a customer delivery (销货单明细) in three ways: all lines, all lines with the
 * quantity that return requests already claim, and the single line of one product. Each query
 * appends its own from clause and filter to the shared select list and binds the delivery number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 销货单明细 (out_stk_d). Retn_Qty is what the customer has sent back, Req_Qty what return
    /// requests (客诉) not refused still ask for.
    /// </summary>
    public class Out_Stk_D : DataEntryBase<Out_Stk_D>
    {
        public Out_Stk_D() { }
        public Out_Stk_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        /// <summary>
        /// There is no from clause here: each query adds " from out_stk_d d" itself, and only the
        /// returns query adds req_qty to this list.
        /// </summary>
        private const string Columns = "select d.pdc_0,d.pdc_1,d.pdc_2,d.pdc_3,d.pdc_4,d.fin_no,d.qty,d.price,d.cost,d.retn_qty";

        public decimal Cost { get; set; }
        public string Fin_No { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public decimal Req_Qty { get; set; }
        public decimal Retn_Qty { get; set; }

        public static List<Out_Stk_D> SelectByDlvNo(string dlv_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // This query supplies no req_qty column, so Req_Qty is not filled from it.
            ora.Sql = Columns + " from out_stk_d d where d.dlv_no = :dlv_no order by d.pdc_0,d.pdc_1,d.pdc_2,d.pdc_3,d.pdc_4,d.fin_no";
            ora.AddParameters(":dlv_no", dlv_No);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The lines with the quantity that return requests on the delivery already ask for.
        /// </summary>
        public static List<Out_Stk_D> SelectByDlvNo_Retn(string dlv_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // The subquery sums req_qty over the lines of requests on the same delivery for the
            // same six codes. It skips requests whose confirm_mark is 'D'; a null mark counts as
            // 'N', so those requests are included. For example, requests for 3 and 2 plus a
            // refused one for 4 give 5. With no matching request, coalesce gives 0.
            ora.Sql = Columns + ",coalesce((select sum(r.req_qty) from req_cret_m m,req_cret_d r where m.req_no = r.req_no and m.dlv_no = d.dlv_no " +
                "and coalesce(m.confirm_mark,'N') <> 'D' and r.pdc_0 = d.pdc_0 and r.pdc_1 = d.pdc_1 and r.pdc_2 = d.pdc_2 and r.pdc_3 = d.pdc_3 " +
                "and r.pdc_4 = d.pdc_4 and r.fin_no = d.fin_no),0) as req_qty " +
                "from out_stk_d d where d.dlv_no = :dlv_no order by d.pdc_0,d.pdc_1,d.pdc_2,d.pdc_3,d.pdc_4,d.fin_no";
            ora.AddParameters(":dlv_no", dlv_No);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The delivery's line of the product, or null.
        /// </summary>
        public static Out_Stk_D SelectByDlvNo_PdcInfo(string dlv_No, Pdc_Info pdc_Info)
        {
            IDataProvider ora = CreateOracleProvider();
            // rownum = 1 keeps at most one row even if the delivery repeats a product. The codes
            // are bound from pdc_Info's own code properties.
            ora.Sql = Columns + " from out_stk_d d where d.dlv_no = :dlv_no and d.pdc_0 = :pdc_0 and d.pdc_1 = :pdc_1 and d.pdc_2 = :pdc_2 " +
                "and d.pdc_3 = :pdc_3 and d.pdc_4 = :pdc_4 and d.fin_no = :fin_no and rownum = 1";
            ora.AddParameters(":dlv_no", dlv_No);
            Pdc_Info.AddCodes(ora, pdc_Info.Pdc_0, pdc_Info.Pdc_1, pdc_Info.Pdc_2, pdc_Info.Pdc_3, pdc_Info.Pdc_4, pdc_Info.Fin_No);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
