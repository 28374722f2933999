using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 花色 (pdc_kind): the product code pdc_1.
    /// </summary>
    public class Pdc_Kind : DataEntryBase<Pdc_Kind>
    {
        public Pdc_Kind() { }
        public Pdc_Kind(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Pdc_1 { get; set; }
        public string Pdc_Name_C { get; set; }
        public string Pdc_Name_E { get; set; }

        /// <summary>
        /// Null when no pattern has the code.
        /// </summary>
        public static Pdc_Kind SelectByPdc1(string pdc_1)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select pdc_1,pdc_name_c,pdc_name_e from pdc_kind where pdc_1 = :pdc_1";
            ora.AddParameters(":pdc_1", pdc_1);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
