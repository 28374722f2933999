using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 客户询价明细 (cst_quote_d): a product of an inquiry (Pdc_No its line number). Ven_No,
    /// Process_Days, Process_Qty and Process_Price are purchasing's quote; Sheet_No is the purchase
    /// contract made from the line.
    /// </summary>
    public class Cst_Quote_D : Pdc_Names<Cst_Quote_D>
    {
        public Cst_Quote_D() { }
        public Cst_Quote_D(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            cst_quote_m = Cst_Quote_M.SelectByQuoteNo((string)table.Rows[rowIndex]["QUOTE_NO"]);
        }

        private const string Columns = "select quote_no,pdc_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pdc_name,r_pdc_1000_wt,quote_qty,exp_price,exp_date," +
            "ven_no,process_days,process_qty,process_price,sheet_no from cst_quote_d ";

        public Cst_Quote_M cst_quote_m { get; set; }
        public DateTime Exp_Date { get; set; }
        public decimal Exp_Price { get; set; }
        public string Pdc_Name { get; set; }
        public decimal Pdc_No { get; set; }
        public decimal Process_Days { get; set; }
        public decimal Process_Price { get; set; }
        public decimal Process_Qty { get; set; }
        public decimal Quote_Qty { get; set; }
        public decimal R_Pdc_1000_Wt { get; set; }
        public string Sheet_No { get; set; }
        public string Ven_No { get; set; }

        /// <summary>
        /// 采购需求: the lines purchasing has quoted (a vendor is set) that are on no contract yet.
        /// </summary>
        public static List<Cst_Quote_D> SelectAllCstQuote_Purchase()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where ven_no is not null and sheet_no is null order by quote_no,pdc_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Line pdc_no of the inquiry, or null.
        /// </summary>
        public static Cst_Quote_D SelectByQutoe_pdcno(string quote_no, decimal pdc_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where quote_no = :quote_no and pdc_no = :pdc_no";
            ora.AddParameters(":quote_no", quote_no);
            ora.AddParameters(":pdc_no", pdc_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Inside the caller's transaction.
        /// </summary>
        public static bool Insert_Rool(IDataProvider ipr, Cst_Quote_D cqd)
        {
            ipr.Sql = "insert into cst_quote_d(quote_no,pdc_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pdc_name,r_pdc_1000_wt,quote_qty,exp_price,exp_date) " +
                "values(:quote_no,:pdc_no,:pdc_0,:pdc_1,:pdc_2,:pdc_3,:pdc_4,:fin_no,:pdc_name,:r_pdc_1000_wt,:quote_qty,:exp_price,:exp_date)";
            ipr.AddParameters(":quote_no", cqd.cst_quote_m.Quote_No);
            ipr.AddParameters(":pdc_no", cqd.Pdc_No);
            cqd.AddCodes(ipr);
            ipr.AddParameters(":pdc_name", cqd.Pdc_Name);
            ipr.AddParameters(":r_pdc_1000_wt", cqd.R_Pdc_1000_Wt);
            ipr.AddParameters(":quote_qty", cqd.Quote_Qty);
            ipr.AddParameters(":exp_price", cqd.Exp_Price);
            ipr.AddParameters(":exp_date", cqd.Exp_Date);
            return ipr.ExecuteSQLString();
        }

        /// <summary>
        /// Records the contract (Sheet_No) made from the line, inside the caller's transaction.
        /// </summary>
        public static bool Update_Rool_Quote(IDataProvider provider, Cst_Quote_D model)
        {
            provider.Sql = "update cst_quote_d set sheet_no = :sheet_no where quote_no = :quote_no and pdc_no = :pdc_no";
            provider.AddParameters(":sheet_no", model.Sheet_No);
            provider.AddParameters(":quote_no", model.cst_quote_m.Quote_No);
            provider.AddParameters(":pdc_no", model.Pdc_No);
            return provider.ExecuteSQLString();
        }
    }
}
