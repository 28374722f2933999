using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 客户资料 (cst_mast). Stop is "Y" for a customer that is no longer served.
    /// </summary>
    public class Cst_Mast : DataEntryBase<Cst_Mast>
    {
        public Cst_Mast() { }
        public Cst_Mast(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Cst_No { get; set; }
        public string Cst_Abbr { get; set; }
        public string Acco_No { get; set; }
        public string Allow { get; set; }
        public string Bank { get; set; }
        public string Boss { get; set; }
        public string Boss_Ext { get; set; }
        public string Boss_Mobie { get; set; }
        public string Class { get; set; }
        public string Contact_Ext1 { get; set; }
        public string Contact_Man1 { get; set; }
        public string Contact_Man2 { get; set; }
        public string Contact_Mobie1 { get; set; }
        public string Contact_Mobie2 { get; set; }
        public decimal Credit { get; set; }
        public string Cst_Addr_1 { get; set; }
        public string Cst_Addr_2 { get; set; }
        public string Cst_Name { get; set; }
        public decimal Cst_Rebate { get; set; }
        public DateTime Currency { get; set; }
        public decimal Dlv_Days { get; set; }
        public string Edit_Emp { get; set; }
        public string Fax_No { get; set; }
        public DateTime First_Dlv_Date { get; set; }
        public string Loca_No { get; set; }
        public decimal Rcv_Days { get; set; }
        public string Rcv_Term { get; set; }
        public string Remark { get; set; }
        public string Sales_Emp { get; set; }
        public string Stop { get; set; }
        public string Tax_Addr { get; set; }
        public string Tax_Id { get; set; }
        public string Tax_Name { get; set; }
        public string Tax_Tel { get; set; }
        public string Tel_No1 { get; set; }
        public string Tel_No2 { get; set; }
        public string Type_No { get; set; }
        public int Zip_Code { get; set; }

        /// <summary>
        /// The customers still served, by number.
        /// </summary>
        public static List<Cst_Mast> SelectByAll_Normal()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select cst_no,cst_abbr from cst_mast where coalesce(stop,'N') <> 'Y' order by cst_no";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
