using System;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 产品资料 (pdc_info), keyed by the six product codes. wir_kind, pdc_kind, pdc_size and
    /// fin_mast are the names of its codes.
    /// </summary>
    public class Pdc_Info : DataEntryBase<Pdc_Info>
    {
        public Pdc_Info() { }

        /// <summary>
        /// The code tables are looked up from the row's codes (each null when its code has no
        /// row).
        /// </summary>
        public Pdc_Info(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            this.wir_kind = Wir_Kind.SelectByKindNo(Pdc_0);
            this.pdc_kind = Pdc_Kind.SelectByPdc1(Pdc_1);
            this.pdc_size = PDC_SIZE.SelectByPdc234(Pdc_2, Pdc_3, Pdc_4);
            this.fin_mast = Fin_Mast.SelectByFinNo(Fin_No);
        }

        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public string BarCode { get; set; }
        public string Unit { get; set; }
        public decimal Quote_Price { get; set; }
        public decimal R_Pdc_1000_Wt { get; set; }
        public decimal Safe_Qty { get; set; }
        public Fin_Mast fin_mast { get; set; }
        public Pdc_Kind pdc_kind { get; set; }
        public PDC_SIZE pdc_size { get; set; }
        public Wir_Kind wir_kind { get; set; }

        /// <summary>
        /// Null when no product has the codes.
        /// </summary>
        public static Pdc_Info SelectByPdc123456(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,barcode,unit,quote_price,r_pdc_1000_wt,safe_qty from pdc_info " +
                      "where pdc_0 = :pdc_0 and pdc_1 = :pdc_1 and pdc_2 = :pdc_2 and pdc_3 = :pdc_3 and pdc_4 = :pdc_4 and fin_no = :fin_no";
            AddCodes(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// 安全库存量 of the product; false when no product has the codes.
        /// </summary>
        public static bool Update_Pdc_SafeQty(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no, decimal safe_qty)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update pdc_info set safe_qty = :safe_qty " +
                      "where pdc_0 = :pdc_0 and pdc_1 = :pdc_1 and pdc_2 = :pdc_2 and pdc_3 = :pdc_3 and pdc_4 = :pdc_4 and fin_no = :fin_no";
            ora.AddParameters(":safe_qty", safe_qty);
            AddCodes(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return ora.ExecuteNonQuery() == 1;
        }

        /// <summary>
        /// The six codes as :pdc_0 … :pdc_4, :fin_no.
        /// </summary>
        internal static void AddCodes(IDataProvider ora, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            ora.AddParameters(":pdc_0", pdc_0);
            ora.AddParameters(":pdc_1", pdc_1);
            ora.AddParameters(":pdc_2", pdc_2);
            ora.AddParameters(":pdc_3", pdc_3);
            ora.AddParameters(":pdc_4", pdc_4);
            ora.AddParameters(":fin_no", fin_no);
        }
    }
}
