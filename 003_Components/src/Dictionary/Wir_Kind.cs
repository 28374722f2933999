/*
 * Reads one product kind from wir_kind by its code through the Oracle provider. The result is a
 * Wir_Kind holding the kind's name and grade, each in a plain form and an _e form.
 */
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 品目 (wir_kind): the product code pdc_0.
    /// </summary>
    public class Wir_Kind : DataEntryBase<Wir_Kind>
    {
        public Wir_Kind() { }
        public Wir_Kind(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Kind_No { get; set; }
        public string Kind_Name { get; set; }
        public string Kind_Name_E { get; set; }
        public string Kind_Grade { get; set; }
        public string Kind_Grade_E { get; set; }

        /// <summary>
        /// Null when no kind has the code.
        /// </summary>
        public static Wir_Kind SelectByKindNo(string kind_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // kind_no is bound as a parameter rather than spliced into the SQL text, so the code
            // is matched exactly as given.
            ora.Sql = "select kind_no,kind_name,kind_name_e,kind_grade,kind_grade_e from wir_kind where kind_no = :kind_no";
            ora.AddParameters(":kind_no", kind_no);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
