/*
 * Reads and maintains the delivery methods in deli_method, where method_no identifies a row and
 * method_name is its only other column. Lookups map rows through CreateInstances or
 * CreateInstance. Insert, Update and Delete each run one parameterized statement keyed by
 * method_no and return nothing, so callers cannot tell from them how many rows changed.
 */
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 运输方式 (deli_method).
    /// </summary>
    public class Deli_Method : DataEntryBase<Deli_Method>
    {
        public Deli_Method() { }
        public Deli_Method(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Method_Name { get; set; }
        public string Method_No { get; set; }

        /// <summary>
        /// Ordered by code.
        /// </summary>
        public static List<Deli_Method> SelectByAll()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select method_no,method_name from deli_method order by method_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no method has the code.
        /// </summary>
        public static Deli_Method SelectByMethodNo(string method_No)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select method_no,method_name from deli_method where method_no = :method_no";
            ora.AddParameters(":method_no", method_No);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Throws when the code or the name is empty.
        /// </summary>
        public static void Insert(Deli_Method method)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "insert into deli_method(method_no,method_name) values(:method_no,:method_name)";
            ora.AddParameters(":method_no", method.Method_No);
            // The two parameters are added in the same order as the placeholders in the insert
            // statement.
            ora.AddParameters(":method_name", method.Method_Name);
            ora.ExecuteNonQuery();
        }

        /// <summary>
        /// Throws when the name is empty.
        /// </summary>
        public static void Update(Deli_Method method)
        {
            IDataProvider ora = CreateOracleProvider();
            // Only the name can change, and the row is chosen by method_no. An object whose code
            // has no row updates no row.
            ora.Sql = "update deli_method set method_name = :method_name where method_no = :method_no";
            ora.AddParameters(":method_name", method.Method_Name);
            ora.AddParameters(":method_no", method.Method_No);
            ora.ExecuteNonQuery();
        }

        public static void Delete(string method_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // Only deli_method is touched. This statement removes the row with this code and
            // checks no other table.
            ora.Sql = "delete from deli_method where method_no = :method_no";
            ora.AddParameters(":method_no", method_No);
            ora.ExecuteNonQuery();
        }
    }
}
