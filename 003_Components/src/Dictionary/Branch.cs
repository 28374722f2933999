/*
 * Reads and maintains the 公司资料 rows in branch, and each call opens its own branch-database
 * provider. Columns, the insert's column list, the update's set list and Bind all name the same 26
 * columns. Bind serves both Insert and Update, so a new column must be added in all four places.
 * Insert and Update count as success only when exactly one row is affected; Delete counts as
 * success when any row is.
 */
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 公司资料 (branch). App.config's branchno names the company this client runs for.
    /// </summary>
    public class Branch : DataEntryBase<Branch>
    {
        public Branch() { }
        public Branch(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Branch_No { get; set; }
        public string Copabbr { get; set; }
        public string Abbr_Name { get; set; }
        public string Abbr_Code { get; set; }
        public string Copaddr { get; set; }
        public string Copaddr_E { get; set; }
        public string CopFax { get; set; }
        public string Copnm { get; set; }
        public string Copnm_E { get; set; }
        public string Coptel { get; set; }
        public string CopZip { get; set; }
        /// <summary>
        /// Db_Name, Db_Tns, Db_Link and Db_UsrID are stored and returned like any other text, and
        /// nothing in this class opens a connection with them.
        /// </summary>
        public string Db_Link { get; set; }
        public string Db_Name { get; set; }
        public string Db_Tns { get; set; }
        public string Db_UsrID { get; set; }
        public string Export { get; set; }
        public string Package { get; set; }
        public string Process { get; set; }
        public string Produce { get; set; }
        public string Purchase { get; set; }
        public string QC { get; set; }
        public string Sale_Fax { get; set; }
        /// <summary>
        /// Sale_Rate is the only numeric field; all the others are strings.
        /// </summary>
        public decimal Sale_Rate { get; set; }
        public string Stk_Fax { get; set; }
        public string Trade_Fax { get; set; }
        public string Transport { get; set; }

        /// <summary>
        /// Ends with a space so a where or order by clause can follow. Each selected column has a
        /// property of the same name, apart from case.
        /// </summary>
        private const string Columns = "select branch_no,copabbr,abbr_name,abbr_code,copnm,copnm_e,copaddr,copaddr_e,copzip,coptel,copfax,sale_rate,db_name,db_tns,db_link,db_usrid,trade_fax,sale_fax,stk_fax,export,purchase,produce,process,qc,package,transport from branch ";

        /// <summary>
        /// Null when no company has the number.
        /// </summary>
        public static Branch SelectByBranchNo(string branch_No)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where branch_no = :branch_no";
            ora.AddParameters(":branch_no", branch_No);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Ordered by number.
        /// </summary>
        public static List<Branch> SelectByAllBranch()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "order by branch_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        public static bool Insert(Branch branch)
        {
            IDataProvider ora = CreateOracleProvider();
            // The columns are listed in the same order as in Columns, and each has a parameter of
            // the same name.
            ora.Sql = "insert into branch(branch_no,copabbr,abbr_name,abbr_code,copnm,copnm_e,copaddr,copaddr_e,copzip,coptel,copfax,sale_rate,db_name,db_tns,db_link,db_usrid,trade_fax,sale_fax,stk_fax,export,purchase,produce,process,qc,package,transport) " +
                      "values(:branch_no,:copabbr,:abbr_name,:abbr_code,:copnm,:copnm_e,:copaddr,:copaddr_e,:copzip,:coptel,:copfax,:sale_rate,:db_name,:db_tns,:db_link,:db_usrid,:trade_fax,:sale_fax,:stk_fax,:export,:purchase,:produce,:process,:qc,:package,:transport)";
            Bind(ora, branch);
            // True only when the statement reports exactly one row inserted; any other count gives
            // false.
            return ora.ExecuteNonQuery() == 1;
        }

        /// <summary>
        /// The company is the one Branch_No names.
        /// </summary>
        public static bool Update(Branch branch)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update branch set copabbr = :copabbr,abbr_name = :abbr_name,abbr_code = :abbr_code,copnm = :copnm,copnm_e = :copnm_e,copaddr = :copaddr,copaddr_e = :copaddr_e,copzip = :copzip,coptel = :coptel,copfax = :copfax,sale_rate = :sale_rate," +
                      "db_name = :db_name,db_tns = :db_tns,db_link = :db_link,db_usrid = :db_usrid,trade_fax = :trade_fax,sale_fax = :sale_fax,stk_fax = :stk_fax,export = :export,purchase = :purchase,produce = :produce,process = :process,qc = :qc,package = :package,transport = :transport " +
                      "where branch_no = :branch_no";
            // Bind also supplies :branch_no, which this SQL uses only in the where clause, so
            // Update can never change a company's number. Renumbering takes a Delete and an
            // Insert.
            Bind(ora, branch);
            // A number that matches no row affects 0 rows, so the method returns false.
            return ora.ExecuteNonQuery() == 1;
        }

        public static bool Delete(string branch_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // Removes every row with this number, so the count can only be above one if numbers
            // repeat in the table.
            ora.Sql = "delete from branch where branch_no = :branch_no";
            ora.AddParameters(":branch_no", branch_No);
            // Unlike Insert and Update, any positive count means success, and a number with no row
            // gives false.
            return ora.ExecuteNonQuery() > 0;
        }

        /// <summary>
        /// Binds all 26 parameters by name from the entity, with Sale_Rate as a decimal and the
        /// rest as strings, passing each property as it stands.
        /// </summary>
        private static void Bind(IDataProvider ora, Branch branch)
        {
            ora.AddParameters(":branch_no", branch.Branch_No);
            ora.AddParameters(":copabbr", branch.Copabbr);
            ora.AddParameters(":abbr_name", branch.Abbr_Name);
            ora.AddParameters(":abbr_code", branch.Abbr_Code);
            ora.AddParameters(":copnm", branch.Copnm);
            ora.AddParameters(":copnm_e", branch.Copnm_E);
            ora.AddParameters(":copaddr", branch.Copaddr);
            ora.AddParameters(":copaddr_e", branch.Copaddr_E);
            ora.AddParameters(":copzip", branch.CopZip);
            ora.AddParameters(":coptel", branch.Coptel);
            ora.AddParameters(":copfax", branch.CopFax);
            ora.AddParameters(":sale_rate", branch.Sale_Rate);
            ora.AddParameters(":db_name", branch.Db_Name);
            ora.AddParameters(":db_tns", branch.Db_Tns);
            ora.AddParameters(":db_link", branch.Db_Link);
            ora.AddParameters(":db_usrid", branch.Db_UsrID);
            ora.AddParameters(":trade_fax", branch.Trade_Fax);
            ora.AddParameters(":sale_fax", branch.Sale_Fax);
            ora.AddParameters(":stk_fax", branch.Stk_Fax);
            ora.AddParameters(":export", branch.Export);
            ora.AddParameters(":purchase", branch.Purchase);
            ora.AddParameters(":produce", branch.Produce);
            ora.AddParameters(":process", branch.Process);
            ora.AddParameters(":qc", branch.QC);
            ora.AddParameters(":package", branch.Package);
            ora.AddParameters(":transport", branch.Transport);
        }
    }
}
