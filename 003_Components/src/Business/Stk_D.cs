using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 库存明细: stock by product and location. Locations whose number begins with 加返
    /// (processing), 退 (returns), 委出收入 (outsourced) or 残 (defective) hold goods in that state;
    /// the others are normal locations.
    /// </summary>
    public class Stk_D : Pdc_Names<Stk_D>
    {
        public Stk_D() { }
        public Stk_D(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,qty from stk_d ";
        private const string Order = " order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no";

        public decimal Qty { get; set; }
        public string Store_No { get; set; }

        /// <summary>
        /// The stock at one location.
        /// </summary>
        public static List<Stk_D> SelectByStoreNo(string storeno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where store_no = :store_no" + Order;
            ora.AddParameters(":store_no", storeno);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The stock at the locations of one state (加返, 退, 委出收入, 残).
        /// </summary>
        public static List<Stk_D> SelectByStatusStoreno(string status)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where store_no like :store_no" + Order;
            ora.AddParameters(":store_no", status + "%");
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The product's stock at the locations of one state.
        /// </summary>
        public static List<Stk_D> SelectByStore_Qty(Pdc_Info pDC, string status)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where store_no like :store_no" + Product(ora, pDC) + Order;
            ora.AddParameters(":store_no", status + "%");
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The product's stock at normal locations.
        /// </summary>
        public static List<Stk_D> SelectByPrdUse_Status(Pdc_Info pDC)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where store_no not like '加返%' and store_no not like '退%' and store_no not like '委出收入%' and store_no not like '残%'" +
                Product(ora, pDC) + Order;
            return CreateInstances(ora.ExecuteDataTable());
        }

        private static string Product(IDataProvider ora, Pdc_Info pDC)
        {
            return Pdc_Filter.Equal(ora, pDC.wir_kind.Kind_No, pDC.pdc_kind.Pdc_1, pDC.pdc_size.Pdc_2, pDC.pdc_size.Pdc_3, pDC.pdc_size.Pdc_4, pDC.fin_mast.Fin_No);
        }

        /// <summary>
        /// 库位修改: moves the product's stock from one location to another.
        /// </summary>
        public static bool Update_StoreNo_Rool(IDataProvider dp, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no, string old_store, string new_store)
        {
            dp.Sql = "update stk_d set store_no = :new_store where store_no = :old_store" + Pdc_Filter.Equal(dp, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            dp.AddParameters(":new_store", new_store);
            dp.AddParameters(":old_store", old_store);
            return dp.ExecuteSQLString();
        }
    }
}
