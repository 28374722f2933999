/*
 * Reads and writes the delivery addresses kept in branch_dlvaddr, one row per branch_no and
 * kind_no pair. Each static method builds its own Oracle provider, sets the SQL, binds named
 * parameters and runs it. Reads go through CreateInstances or CreateInstance, which use the
 * table-and-row constructor, and that constructor looks up the owning Branch from the row's
 * branch_no. Writes take the branch number from the attached Branch object, so an address needs
 * its branch set before Insert or Update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 仓库送货地址 of a company (branch_dlvaddr), numbered by Kind_No.
    /// </summary>
    public class Branch_DlvAddr : DataEntryBase<Branch_DlvAddr>
    {
        public Branch_DlvAddr() { }

        /// <summary>
        /// branch is looked up from the row's branch_no.
        /// </summary>
        public Branch_DlvAddr(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // The row is read directly here because no property holds branch_no. A DBNull value
            // leaves branch null and does no lookup.
            object no = table.Rows[rowIndex]["BRANCH_NO"];
            if (no != DBNull.Value)
                this.branch = Branch.SelectByBranchNo((string)no);
        }

        /// <summary>
        /// Shared column list. The trailing space lets each query append its where clause directly,
        /// giving for example "...from branch_dlvaddr where kind_no = :kind_no".
        /// </summary>
        private const string Columns = "select branch_no,kind_no,copaddr,coptel,copfax,copzip from branch_dlvaddr ";

        public string Kind_No { get; set; }
        public string CopAddr { get; set; }
        public string Coptel { get; set; }
        public string CopFax { get; set; }
        public string CopZip { get; set; }
        /// <summary>
        /// Only the table-and-row constructor fills this. An address built with the empty
        /// constructor has it null until a caller sets it.
        /// </summary>
        public Branch branch { get; set; }

        /// <summary>
        /// Ordered by Kind_No.
        /// </summary>
        public static List<Branch_DlvAddr> SelectByBranchNo(string branch_No)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where branch_no = :branch_no order by kind_no";
            ora.AddParameters(":branch_no", branch_No);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no address has the number.
        /// </summary>
        public static Branch_DlvAddr SelectByKindNo(string kind_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where kind_no = :kind_no";
            ora.AddParameters(":kind_no", kind_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The address of addr.branch.
        /// </summary>
        public static void Insert(Branch_DlvAddr addr)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "insert into branch_dlvaddr(branch_no,kind_no,copaddr,coptel,copfax,copzip) values(:branch_no,:kind_no,:copaddr,:coptel,:copfax,:copzip)";
            // addr.branch must not be null here, or this line throws NullReferenceException before
            // the statement runs.
            ora.AddParameters(":branch_no", addr.branch.Branch_No);
            ora.AddParameters(":kind_no", addr.Kind_No);
            ora.AddParameters(":copaddr", addr.CopAddr);
            ora.AddParameters(":coptel", addr.Coptel);
            ora.AddParameters(":copfax", addr.CopFax);
            ora.AddParameters(":copzip", addr.CopZip);
            ora.ExecuteNonQuery();
        }

        public static void Update(Branch_DlvAddr addr)
        {
            IDataProvider ora = CreateOracleProvider();
            // The row is found by branch_no and kind_no, so this changes only the four contact
            // columns. Moving an address to another branch or number takes a delete and an insert.
            ora.Sql = "update branch_dlvaddr set copaddr = :copaddr,coptel = :coptel,copfax = :copfax,copzip = :copzip where branch_no = :branch_no and kind_no = :kind_no";
            ora.AddParameters(":copaddr", addr.CopAddr);
            ora.AddParameters(":coptel", addr.Coptel);
            ora.AddParameters(":copfax", addr.CopFax);
            ora.AddParameters(":copzip", addr.CopZip);
            ora.AddParameters(":branch_no", addr.branch.Branch_No);
            ora.AddParameters(":kind_no", addr.Kind_No);
            ora.ExecuteNonQuery();
        }

        public static void Delete(string kind_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "delete from branch_dlvaddr where kind_no = :kind_no";
            ora.AddParameters(":kind_no", kind_no);
            ora.ExecuteNonQuery();
        }
    }
}
