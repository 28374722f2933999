using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 厂商资料. Stop is "Y" for a supplier no longer used.
    /// </summary>
    public class Ven_Mast : DataEntryBase<Ven_Mast>
    {
        public Ven_Mast() { }
        public Ven_Mast(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select ven_no,ven_abbr,ven_name,ven_addr_1,ven_addr_2 from ven_mast ";

        public string Ven_Abbr { get; set; }
        public string Ven_Addr_1 { get; set; }
        public string Ven_Addr_2 { get; set; }
        public string Ven_Name { get; set; }
        public string Ven_No { get; set; }

        /// <summary>
        /// Null when no supplier has the number.
        /// </summary>
        public static Ven_Mast SelectByVenNo(string ven_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where ven_no = :ven_no";
            ora.AddParameters(":ven_no", ven_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The first supplier whose number matches the pattern (the caller adds the % signs).
        /// </summary>
        public static Ven_Mast SelectByLikeVenNo(string ven_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where ven_no like :ven_no order by ven_no";
            ora.AddParameters(":ven_no", ven_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// 在用厂商.
        /// </summary>
        public static List<Ven_Mast> SelectByStart()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where stop = 'N' order by ven_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// "*" (every supplier) first, then every supplier.
        /// </summary>
        public static List<Ven_Mast> SelectByAll_Star()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select '*' as ven_no,'*' as ven_abbr from dual union all select ven_no,ven_abbr from ven_mast order by ven_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The suppliers that have entries in the supplier ledger (vend_invoice).
        /// </summary>
        public static List<Ven_Mast> SelectByVenAccount_S_Venmast()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where ven_no in (select ven_no from vend_invoice) order by ven_no";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
