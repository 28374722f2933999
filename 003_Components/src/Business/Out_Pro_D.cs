/*
 * Reads and updates the lines of processing deliveries (加工出库明细). A line is keyed by its delivery
 * number and its six product codes. Its outstanding quantity is the delivered quantity minus what
 * was returned, put in and received. Queries build on the shared Columns text. Update_Rool writes
 * through a provider the caller passes in, so it joins the caller's work.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 加工出库明细: what went out (the product's codes before processing) and how much of it has
    /// come back.
    /// </summary>
    public class Out_Pro_D : DataEntryBase<Out_Pro_D>
    {
        public Out_Pro_D() { }
        public Out_Pro_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select dlv_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,dlvd_qty,cost,in_qty,retn_qty,recv_qty from out_pro_d ";

        public decimal Cost { get; set; }
        public string Dlv_No { get; set; }
        public decimal Dlvd_Qty { get; set; }
        public string Fin_No { get; set; }
        public decimal In_Qty { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public decimal Recv_Qty { get; set; }
        public decimal Retn_Qty { get; set; }

        /// <summary>
        /// The delivery's open lines (over_mark null) with goods still to come back.
        /// </summary>
        public static List<Out_Pro_D> SelectByDlvNo(string dlv_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // For example, dlvd_qty 100, retn_qty 10, in_qty 50 and recv_qty 30 leave 10, so the
            // line is listed. With recv_qty 40 the balance is 0 and the line drops out, as does
            // any line whose over_mark is set.
            ora.Sql = Columns + "where dlv_no = :dlv_no and over_mark is null and dlvd_qty - retn_qty - in_qty - recv_qty > 0 " +
                "order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":dlv_no", dlv_No);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The delivery's line for the product.
        /// </summary>
        public static Out_Pro_D SelectByDlvNo_PdcInfo(string dlv_No, Pdc_Info pdc_nbase)
        {
            IDataProvider ora = CreateOracleProvider();
            // Pdc_Filter.Equal binds all six codes and adds the six equality tests. The codes come
            // from the product's wir_kind, pdc_kind, pdc_size and fin_mast look-ups, so all four
            // must be set.
            ora.Sql = Columns + "where dlv_no = :dlv_no" + Pdc_Filter.Equal(ora, pdc_nbase.wir_kind.Kind_No, pdc_nbase.pdc_kind.Pdc_1,
                pdc_nbase.pdc_size.Pdc_2, pdc_nbase.pdc_size.Pdc_3, pdc_nbase.pdc_size.Pdc_4, pdc_nbase.fin_mast.Fin_No);
            ora.AddParameters(":dlv_no", dlv_No);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Saves the quantity received back (收货数量).
        /// </summary>
        public static bool Update_Rool(IDataProvider ora, Out_Pro_D out_pro_d)
        {
            // Only recv_qty changes. The line is found by its delivery and all six codes;
            // Pdc_Filter.Equal binds the codes while this statement text is built, before
            // :recv_qty and :dlv_no are added.
            ora.Sql = "update out_pro_d set recv_qty = :recv_qty where dlv_no = :dlv_no" +
                Pdc_Filter.Equal(ora, out_pro_d.Pdc_0, out_pro_d.Pdc_1, out_pro_d.Pdc_2, out_pro_d.Pdc_3, out_pro_d.Pdc_4, out_pro_d.Fin_No);
            ora.AddParameters(":recv_qty", out_pro_d.Recv_Qty);
            ora.AddParameters(":dlv_no", out_pro_d.Dlv_No);
            return ora.ExecuteSQLString();
        }
    }
}
