/*
 * Reads one product together with its descriptive names from the view_pdcinfo_detail view, matched
 * on all six product codes. The lookup builds an Oracle provider, binds the codes through
 * Pdc_Info.AddCodes and maps the result row through the base class.
 */
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// A product with the names of its codes (view_pdcinfo_detail).
    /// </summary>
    public class Pdc_Info_Detail : DataEntryBase<Pdc_Info_Detail>
    {
        public Pdc_Info_Detail() { }
        public Pdc_Info_Detail(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public string Fin_Name_C { get; set; }
        public string Kind_Grade { get; set; }
        public string Kind_Name { get; set; }
        public decimal Mart_Rebate { get; set; }
        public string Pdc_Name_C { get; set; }
        public string Pdc_Size { get; set; }
        public decimal Quote_Price { get; set; }
        public decimal R_Pdc_1000_Wt { get; set; }

        /// <summary>
        /// Null when no product has the codes.
        /// </summary>
        public static Pdc_Info_Detail SelectByPrdNo_Weight(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // Each selected column has a property of the same name here, ignoring case, such as
            // r_pdc_1000_wt and R_Pdc_1000_Wt.
            ora.Sql = "select pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,kind_name,kind_grade,pdc_name_c,pdc_size,fin_name_c,quote_price,mart_rebate,r_pdc_1000_wt from view_pdcinfo_detail " +
                      "where pdc_0 = :pdc_0 and pdc_1 = :pdc_1 and pdc_2 = :pdc_2 and pdc_3 = :pdc_3 and pdc_4 = :pdc_4 and fin_no = :fin_no";
            // AddCodes binds :pdc_0 through :pdc_4 and then :fin_no, the same order the where
            // clause uses them, with fin_No passed as the sixth code.
            Pdc_Info.AddCodes(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_No);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
