/*
 * Reads one sales order (销售订单) by its number through an Oracle provider. Building an object from a
 * row also looks up the customer by the row's CST_NO, so every loaded order carries its Cst_Mast.
 * The class builds on EditUser_Base, and its query selects edit_emp alongside the order columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Components.Public;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 销售订单 (loc_orde_m).
    /// </summary>
    public class Loc_Orde_M : EditUser_Base<Loc_Orde_M>
    {
        public Loc_Orde_M() { }
        public Loc_Orde_M(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // The select below includes cst_no, so this look-up has its key. The cast needs cst_no
            // to hold a string in the row.
            cst_mast = Cst_Mast.SelectByCstNo((string)table.Rows[rowIndex]["CST_NO"]);
        }

        public string Confirm_Mark { get; set; }
        public Cst_Mast cst_mast { get; set; }
        public string Cst_Order_No { get; set; }
        public decimal Deli_Fee { get; set; }
        public string Deli_Method { get; set; }
        public string Destination { get; set; }
        public decimal Dlv_Days { get; set; }
        public string Order_No { get; set; }
        public decimal Pass_Credit { get; set; }
        public decimal Pay_Days { get; set; }
        public string Pay_Ways { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// Null when no order has the number.
        /// </summary>
        public static Loc_Orde_M SelectByOrderNo(string order_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // The numeric columns deli_fee, pay_days, dlv_days and pass_credit fill the decimal
            // properties. The order number is bound as a parameter and matched exactly.
            ora.Sql = "select order_no,cst_order_no,cst_no,destination,edit_emp,deli_method,remark,pay_ways,deli_fee,pay_days,dlv_days,pass_credit,confirm_mark " +
                "from loc_orde_m where order_no = :order_no";
            ora.AddParameters(":order_no", order_no);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
