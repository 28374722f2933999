/*
 * Loads customer types from cst_type, either the whole list sorted by type_no or a single type by
 * number. Each call opens its own Oracle provider and maps the rows through the base class's
 * CreateInstances or CreateInstance.
 */
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 客户类别 (cst_type).
    /// </summary>
    public class Cst_Type : DataEntryBase<Cst_Type>
    {
        public Cst_Type() { }
        public Cst_Type(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Type_No { get; set; }
        public string Type_Name { get; set; }

        /// <summary>
        /// Ordered by number.
        /// </summary>
        public static List<Cst_Type> SelectByAll()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select type_no,type_name from cst_type order by type_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no type has the number.
        /// </summary>
        public static Cst_Type SelectBytypeNo(string type_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // Both queries select the same two columns, type_no and type_name, which carry the
            // same names as the Type_No and Type_Name properties.
            ora.Sql = "select type_no,type_name from cst_type where type_no = :type_no";
            ora.AddParameters(":type_no", type_No);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
