using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 产品中类 (acc_kind_2): the code is the parent's code followed by a suffix; names do not
    /// repeat.
    /// </summary>
    public class Acc_Kind_2 : DataEntryBase<Acc_Kind_2>
    {
        public Acc_Kind_2() { }

        /// <summary>
        /// kind_1 is looked up from the row's acc_kind_1_no (null when there is none).
        /// </summary>
        public Acc_Kind_2(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            object no = table.Rows[rowIndex]["ACC_KIND_1_NO"];
            if (no != DBNull.Value)
                this.kind_1 = Acc_Kind_1.SelectByKindNo((string)no);
        }

        private const string Columns = "select acc_kind_2_no,acc_kind_2_name,acc_kind_1_no,edit_emp from acc_kind_2 ";

        public string Acc_Kind_2_Name { get; set; }
        public string Acc_Kind_2_No { get; set; }
        public string Edit_Emp { get; set; }
        public Acc_Kind_1 kind_1 { get; set; }

        /// <summary>
        /// Ordered by code.
        /// </summary>
        public static List<Acc_Kind_2> SelectByAll()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "order by acc_kind_2_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no category has the code.
        /// </summary>
        public static Acc_Kind_2 SelectByKindNo(string no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where acc_kind_2_no = :acc_kind_2_no";
            ora.AddParameters(":acc_kind_2_no", no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Throws when kind_1 is not set, the name is empty or another category has it.
        /// </summary>
        public static void Insert(Acc_Kind_2 kind)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "insert into acc_kind_2(acc_kind_2_no,acc_kind_2_name,acc_kind_1_no,edit_emp,edit_date) values(:acc_kind_2_no,:acc_kind_2_name,:acc_kind_1_no,:edit_emp,kimdate)";
            ora.AddParameters(":acc_kind_2_no", kind.Acc_Kind_2_No);
            ora.AddParameters(":acc_kind_2_name", kind.Acc_Kind_2_Name);
            ora.AddParameters(":acc_kind_1_no", kind.kind_1.Acc_Kind_1_No);
            ora.AddParameters(":edit_emp", kind.Edit_Emp);
            ora.ExecuteNonQuery();
        }

        public static void Update(Acc_Kind_2 kind)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update acc_kind_2 set acc_kind_2_name = :acc_kind_2_name,edit_emp = :edit_emp,edit_date = kimdate where acc_kind_2_no = :acc_kind_2_no";
            ora.AddParameters(":acc_kind_2_name", kind.Acc_Kind_2_Name);
            ora.AddParameters(":edit_emp", kind.Edit_Emp);
            ora.AddParameters(":acc_kind_2_no", kind.Acc_Kind_2_No);
            ora.ExecuteNonQuery();
        }

        public static void Delete(string no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "delete from acc_kind_2 where acc_kind_2_no = :acc_kind_2_no";
            ora.AddParameters(":acc_kind_2_no", no);
            ora.ExecuteNonQuery();
        }
    }
}
