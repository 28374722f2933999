using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 规格 (pdc_size): the product codes pdc_2, pdc_3 and pdc_4 together.
    /// </summary>
    public class PDC_SIZE : DataEntryBase<PDC_SIZE>
    {
        public PDC_SIZE() { }
        public PDC_SIZE(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Pdc_Size { get; set; }
        public string Pdc_Size_E { get; set; }

        /// <summary>
        /// Null when no size has the three codes.
        /// </summary>
        public static PDC_SIZE SelectByPdc234(string pdc_2, string pdc_3, string pdc_4)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select pdc_2,pdc_3,pdc_4,pdc_size,pdc_size_e from pdc_size where pdc_2 = :pdc_2 and pdc_3 = :pdc_3 and pdc_4 = :pdc_4";
            ora.AddParameters(":pdc_2", pdc_2);
            ora.AddParameters(":pdc_3", pdc_3);
            ora.AddParameters(":pdc_4", pdc_4);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
