/*
 * Loads customer areas from cst_loca, either the full list or one area by number. Each method
 * opens its own Oracle provider and turns the result rows into Cst_Loca objects through the base
 * class.
 */
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 客户区域 (cst_loca).
    /// </summary>
    public class Cst_Loca : DataEntryBase<Cst_Loca>
    {
        public Cst_Loca() { }
        public Cst_Loca(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Loca_No { get; set; }
        public string Loca_Name { get; set; }

        /// <summary>
        /// Every area, ordered by number.
        /// </summary>
        public static List<Cst_Loca> SelectByAllStar()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select loca_no,loca_name from cst_loca order by loca_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no area has the number.
        /// </summary>
        public static Cst_Loca SelectByLocaNo(string loca_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // The number is bound as :loca_no rather than joined into the SQL text, and only rows
            // with exactly that number match.
            ora.Sql = "select loca_no,loca_name from cst_loca where loca_no = :loca_no";
            ora.AddParameters(":loca_no", loca_No);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
