using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 表面加工 (fin_mast): the product code fin_no.
    /// </summary>
    public class Fin_Mast : DataEntryBase<Fin_Mast>
    {
        public Fin_Mast() { }
        public Fin_Mast(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Fin_No { get; set; }
        public string Fin_Name_C { get; set; }
        public string Fin_Name_E { get; set; }

        /// <summary>
        /// Null when no finish has the code.
        /// </summary>
        public static Fin_Mast SelectByFinNo(string fin_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select fin_no,fin_name_c,fin_name_e from fin_mast where fin_no = :fin_no";
            ora.AddParameters(":fin_no", fin_no);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
