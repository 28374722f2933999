using System.Data;
using DataProvider.Entity;
using Interface;
using Components;

namespace GALDETO.JT_VIEWS
{
    /// <summary>
    /// VIEW_SALEBACK_QTY的VIEW
    /// </summary>
    public class VIEW_SALEBACK_QTY : DataEntryBase<VIEW_SALEBACK_QTY>
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public VIEW_SALEBACK_QTY() { }
        public VIEW_SALEBACK_QTY(DataTable table, int rowIndex) : base(table, rowIndex) { }

        /// <summary>
        /// 品目
        /// </summary>
        public string Pdc_0 { get; set; }
        /// <summary>
        /// 花色
        /// </summary>
        public string Pdc_1 { get; set; }
        /// <summary>
        /// 花纹
        /// </summary>
        public string Pdc_2 { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string Pdc_3 { get; set; }
        /// <summary>
        /// 厚薄
        /// </summary>
        public string Pdc_4 { get; set; }
        /// <summary>
        /// 加工编号
        /// </summary>
        public string Fin_No { get; set; }
        /// <summary>
        /// 总数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        public decimal StkM_Price { get; set; }
        /// <summary>
        /// 备货数量
        /// </summary>
        public decimal Stockup_Qty { get; set; }
        /// <summary>
        /// 预约数量
        /// </summary>
        public decimal Rsv_Qty { get; set; }
        /// <summary>
        /// 出库数量
        /// </summary>
        public decimal Req_Qty { get; set; }
        /// <summary>
        /// 出库预报数
        /// </summary>
        public decimal Prepare_Qty { get; set; }
        /// <summary>
        /// 可用数量
        /// </summary>
        public decimal Use_Qty { get; set; }

        /// <summary>
        /// 取得库存情况
        /// </summary>
        /// <param name="pdc0"></param>
        /// <param name="pdc1"></param>
        /// <param name="pdc2"></param>
        /// <param name="pdc3"></param>
        /// <param name="pdc4"></param>
        /// <param name="finno"></param>
        /// <returns></returns>
        public static VIEW_SALEBACK_QTY SelectByPdcInfo_All(string pdc0, string pdc1, string pdc2, string pdc3, string pdc4, string finno)
        {
            IDataProvider oradb = CreateOracleProvider();

            // use_qty = qty - req_qty - prepare_qty. Stock-up and reservation counts are returned
            // but not subtracted; for example, qty 100, req 30 and prepare 20 give 50. A null in
            // any term makes use_qty null. price is aliased stkm_price to fill StkM_Price.
            oradb.Sql = "select pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,price as stkm_price,stockup_qty,rsv_qty,req_qty,prepare_qty, " +
                        "qty - req_qty - prepare_qty as use_qty " +
                        "from VIEW_SALEBACK_QTY where pdc_0 = :pdc0 and pdc_1 = :pdc1 and pdc_2 = :pdc2 and pdc_3 = :pdc3 and pdc_4 = :pdc4 and fin_no = :finno";

            // All six parts must match exactly. There is no wildcard or skipped filter, unlike the
            // list queries.
            oradb.AddParameters(":pdc0", pdc0);
            oradb.AddParameters(":pdc1", pdc1);
            oradb.AddParameters(":pdc2", pdc2);
            oradb.AddParameters(":pdc3", pdc3);
            oradb.AddParameters(":pdc4", pdc4);
            oradb.AddParameters(":finno", finno);

            return DataEntityBase<VIEW_SALEBACK_QTY>.CreateInstance(oradb.ExecuteDataTable());
        }
    }
}
