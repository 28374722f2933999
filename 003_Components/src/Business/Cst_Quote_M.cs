/*
 * Reads and writes inquiry headers in cst_quote_m, keyed by quote_no. SelectByQuoteNo opens its
 * own provider, and Cst_Quote_D calls it for each detail row it builds, so each line carries its
 * header. Insert_Rool uses the caller's provider instead, so the header can go in the same
 * transaction as its lines. The customer's name, contact, phone and fax are kept on the inquiry
 * row itself rather than joined from cst_mast.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 客户询价 (cst_quote_m): a salesperson's inquiry for a customer, handed to a buyer.
    /// </summary>
    public class Cst_Quote_M : DataEntryBase<Cst_Quote_M>
    {
        public Cst_Quote_M() { }
        public Cst_Quote_M(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Branch_No { get; set; }
        public string Cst_Contact { get; set; }
        public string Cst_Fax { get; set; }
        public string Cst_Name { get; set; }
        public string Cst_No { get; set; }
        public string Cst_Tel { get; set; }
        public string Process_Emp { get; set; }
        public string Quote_No { get; set; }
        public string Remarks { get; set; }
        public string Req_Emp { get; set; }
        public string Sales_Emp { get; set; }

        public static Cst_Quote_M SelectByQuoteNo(string quote_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // req_date is not among the columns read, so a loaded header carries no request date.
            ora.Sql = "select quote_no,cst_no,cst_name,req_emp,process_emp,remarks,cst_contact,cst_tel,cst_fax,sales_emp,branch_no from cst_quote_m where quote_no = :quote_no";
            ora.AddParameters(":quote_no", quote_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Inside the caller's transaction, dated today.
        /// </summary>
        public static bool Insert_Rool(IDataProvider ora, Cst_Quote_M cqm)
        {
            // req_date is filled in the SQL by kimdate, not by a bound value, so the Cst_Quote_M
            // passed in gives no date.
            ora.Sql = "insert into cst_quote_m(quote_no,cst_no,cst_name,req_emp,req_date,process_emp,remarks,cst_contact,cst_tel,cst_fax,sales_emp,branch_no) " +
                "values(:quote_no,:cst_no,:cst_name,:req_emp,kimdate,:process_emp,:remarks,:cst_contact,:cst_tel,:cst_fax,:sales_emp,:branch_no)";
            ora.AddParameters(":quote_no", cqm.Quote_No);
            ora.AddParameters(":cst_no", cqm.Cst_No);
            ora.AddParameters(":cst_name", cqm.Cst_Name);
            ora.AddParameters(":req_emp", cqm.Req_Emp);
            ora.AddParameters(":process_emp", cqm.Process_Emp);
            ora.AddParameters(":remarks", cqm.Remarks);
            ora.AddParameters(":cst_contact", cqm.Cst_Contact);
            ora.AddParameters(":cst_tel", cqm.Cst_Tel);
            ora.AddParameters(":cst_fax", cqm.Cst_Fax);
            ora.AddParameters(":sales_emp", cqm.Sales_Emp);
            ora.AddParameters(":branch_no", cqm.Branch_No);
            // The bool from ExecuteSQLString is returned as is, leaving it to the caller to act
            // on.
            return ora.ExecuteSQLString();
        }
    }
}
