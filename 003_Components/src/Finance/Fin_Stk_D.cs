/*
 * Reads, deletes and splits the lines of a delivery in fin_stk_d. Each row that is read also loads
 * its delivery header through Out_Stk_M.SelectByDlvNo, so reading n lines runs n further header
 * queries. It also loads the row's product codes through Pdc_Codes.Product. Delete and Split
 * identify a line by that header's Dlv_No together with the Kind_No text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Business;
using Components.Dictionary;
using Interface;

namespace Components.Finance
{
    /// <summary>
    /// 销货开票明细 (fin_stk_d): a line of a delivery that is on no invoice yet; Kind_No numbers the
    /// lines of the delivery.
    /// </summary>
    public class Fin_Stk_D : DataEntryBase<Fin_Stk_D>
    {
        public Fin_Stk_D() { }
        public Fin_Stk_D(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // DLV_NO must not be null in the row, because a DBNull value cannot be cast to string.
            out_stk_m = Out_Stk_M.SelectByDlvNo((string)table.Rows[rowIndex]["DLV_NO"]);
            pdc_info = Pdc_Codes.Product(table.Rows[rowIndex]);
        }

        /// <summary>
        /// The line columns; Kind_No is read as text.
        /// </summary>
        internal const string Columns = "select f.dlv_no,cast(f.kind_no as varchar(10)) as kind_no,f.pdc_0,f.pdc_1,f.pdc_2,f.pdc_3,f.pdc_4,f.fin_no," +
            "f.price,f.qty,f.retn_qty,f.sale_cost,f.amount,f.cost,f.cost_amt";

        public decimal Amount { get; set; }
        public decimal Cost { get; set; }
        public decimal Cost_Amt { get; set; }
        /// <summary>
        /// Kind_No is text rather than a number, because the row's kind_no comes through the
        /// varchar(10) cast in Columns.
        /// </summary>
        public string Kind_No { get; set; }
        public Out_Stk_M out_stk_m { get; set; }
        public Pdc_Info pdc_info { get; set; }
        public decimal Price { get; set; }
        public decimal Qty { get; set; }
        public decimal Retn_Qty { get; set; }
        public decimal Sale_Cost { get; set; }

        public static List<Fin_Stk_D> SelectByDlvNo(string dlv_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + " from fin_stk_d f where f.dlv_no = :dlv_no order by f.kind_no";
            ora.AddParameters(":dlv_no", dlv_no);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Line kind_no of the delivery, or null.
        /// </summary>
        public static Fin_Stk_D SelectByDlv_Kindno(string dlv_no, decimal kind_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + " from fin_stk_d f where f.dlv_no = :dlv_no and f.kind_no = :kind_no";
            // Here kind_no is bound as a decimal, while Delete and Split bind the Kind_No string.
            ora.AddParameters(":dlv_no", dlv_no);
            ora.AddParameters(":kind_no", kind_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// y must have out_stk_m loaded, as every row read by this class does. The number of rows
        /// deleted is neither checked nor returned.
        /// </summary>
        public static void Delete(Fin_Stk_D y)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "delete from fin_stk_d where dlv_no = :dlv_no and kind_no = :kind_no";
            ora.AddParameters(":dlv_no", y.out_stk_m.Dlv_No);
            ora.AddParameters(":kind_no", y.Kind_No);
            ora.ExecuteNonQuery();
        }

        /// <summary>
        /// 分解数量: the line keeps qty, and a new line after the delivery's last one takes the rest,
        /// each with its amounts at the line's price and cost.
        /// </summary>
        public static bool Split(Fin_Stk_D line, decimal qty)
        {
            IDataProvider ora = CreateOracleProvider();
            // Both statements run as one PL/SQL block, and the insert reads the line before the
            // update changes it. For example, splitting a line of 10 at price 5 with qty 4 leaves
            // the line holding 4 with amount 20, while the new line holds 6 with amount 30 and
            // retn_qty 0. The new kind_no is one more than the highest kind_no for the delivery in
            // fin_stk_d and fin_stk_y combined. When qty equals the line's own qty, the new line
            // holds 0.
            ora.Sql = "begin " +
                "insert into fin_stk_d(dlv_no,kind_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,price,qty,retn_qty,sale_cost,amount,cost,cost_amt) " +
                "select dlv_no,(select max(kind_no) + 1 from (select kind_no from fin_stk_d where dlv_no = :dlv_no union all select kind_no from fin_stk_y where dlv_no = :dlv_no))," +
                "pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,price,qty - :qty,0,sale_cost,price * (qty - :qty),cost,cost * (qty - :qty) " +
                "from fin_stk_d where dlv_no = :dlv_no and kind_no = :kind_no; " +
                "update fin_stk_d set qty = :qty,amount = price * :qty,cost_amt = cost * :qty where dlv_no = :dlv_no and kind_no = :kind_no; " +
                "end;";
            ora.AddParameters(":dlv_no", line.out_stk_m.Dlv_No);
            ora.AddParameters(":kind_no", line.Kind_No);
            ora.AddParameters(":qty", qty);
            return ora.ExecuteNonQuery() == 1;
        }
    }
}
