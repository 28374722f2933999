/*
 * Lists open sales orders: confirmed headers (confirm_mark 'Y') with at least one line whose
 * dlvd_mark is still 'N'. distinct returns each order once even when several of its lines qualify.
 */
using System.Collections.Generic;
using System.Linq;
using Interface;
using Components;
using Components.Business;
using DataProvider.Entity;

namespace GALDETO.JT_Components
{
    public class Fast_LocOrde_M : DataEntryBase<Fast_LocOrde_M>
    {
        public Fast_LocOrde_M()
        {
        }

        public Fast_LocOrde_M(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }
        public string Order_No { get; set; }
        public string Cst_No { get; set; }

        /// <summary>
        /// Restricted to one customer and sorted by order number ascending.
        /// </summary>
        public static List<Fast_LocOrde_M> SelectByUse_Out_CstNo(string cst_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select distinct m.order_no,cst_no from loc_orde_m m,loc_orde_d d where m.order_no = d.order_no and d.dlvd_mark = 'N' " +
                        "and m.confirm_mark = 'Y' and m.cst_no = :cst_no order by order_no";
            ora.AddParameters(":cst_no", cst_no);

            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Covers all customers, sorted by order number descending, so the highest number comes
        /// first.
        /// </summary>
        public static List<Fast_LocOrde_M> SelectByUse_Out()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select distinct m.order_no,cst_no from loc_orde_m m,loc_orde_d d where m.order_no = d.order_no and d.dlvd_mark = 'N' " +
                        "and m.confirm_mark = 'Y' order by order_no desc";
 

            return CreateInstances(ora.ExecuteDataTable());
        } 
    }
}
