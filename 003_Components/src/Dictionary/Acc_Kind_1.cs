/*
 * Reads and edits the 产品大类 table acc_kind_1, one statement per call, each on a new branch-database
 * provider. Lookups come back as instances built from the returned table. Insert, Update and
 * Delete bind the entity's values by name and return nothing, so a caller cannot learn from them
 * how many rows changed.
 */
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 产品大类 (acc_kind_1).
    /// </summary>
    public class Acc_Kind_1 : DataEntryBase<Acc_Kind_1>
    {
        public Acc_Kind_1() { }
        public Acc_Kind_1(DataTable table, int rowIndex) : base(table, rowIndex) { }

        /// <summary>
        /// The trailing space lets callers append a where or order by clause directly.
        /// </summary>
        private const string Columns = "select acc_kind_1_no,acc_kind_1_name,edit_emp from acc_kind_1 ";

        public string Acc_Kind_1_Name { get; set; }
        public string Acc_Kind_1_No { get; set; }
        public string Edit_Emp { get; set; }

        /// <summary>
        /// Ordered by code.
        /// </summary>
        public static List<Acc_Kind_1> SelectByAll()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "order by acc_kind_1_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no category has the code.
        /// </summary>
        public static Acc_Kind_1 SelectByKindNo(string no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where acc_kind_1_no = :acc_kind_1_no";
            ora.AddParameters(":acc_kind_1_no", no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Throws when the code or the name is empty.
        /// </summary>
        public static void Insert(Acc_Kind_1 kind)
        {
            IDataProvider ora = CreateOracleProvider();
            // edit_date is not bound: kimdate is written straight into the SQL, and the entity has
            // no Edit_Date property to fill.
            ora.Sql = "insert into acc_kind_1(acc_kind_1_no,acc_kind_1_name,edit_emp,edit_date) values(:acc_kind_1_no,:acc_kind_1_name,:edit_emp,kimdate)";
            ora.AddParameters(":acc_kind_1_no", kind.Acc_Kind_1_No);
            ora.AddParameters(":acc_kind_1_name", kind.Acc_Kind_1_Name);
            ora.AddParameters(":edit_emp", kind.Edit_Emp);
            ora.ExecuteNonQuery();
        }

        public static void Update(Acc_Kind_1 kind)
        {
            IDataProvider ora = CreateOracleProvider();
            // Only the name and editor change. The code is the key in the where clause, so
            // changing a code takes a Delete and an Insert. A code with no row updates nothing,
            // and this method reports nothing back.
            ora.Sql = "update acc_kind_1 set acc_kind_1_name = :acc_kind_1_name,edit_emp = :edit_emp,edit_date = kimdate where acc_kind_1_no = :acc_kind_1_no";
            ora.AddParameters(":acc_kind_1_name", kind.Acc_Kind_1_Name);
            ora.AddParameters(":edit_emp", kind.Edit_Emp);
            ora.AddParameters(":acc_kind_1_no", kind.Acc_Kind_1_No);
            ora.ExecuteNonQuery();
        }

        public static void Delete(string no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "delete from acc_kind_1 where acc_kind_1_no = :acc_kind_1_no";
            ora.AddParameters(":acc_kind_1_no", no);
            ora.ExecuteNonQuery();
        }
    }
}
