/*
 * Stores and looks up a customer's delivery addresses in cst_mast_d, one row per customer number
 * and address pair. Each method opens its own Oracle provider and binds the key values as
 * parameters. Lookups turn the returned table into entries through the base class. Building an
 * entry from a row also fetches its customer with Cst_Mast.SelectByCstNo, so each returned row
 * costs one more query. Insert reads the customer number through cst_mast, so that must be set
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 客户送货地址 (cst_mast_d): the addresses a customer's goods may be sent to.
    /// </summary>
    public class Cst_Mast_D : DataEntryBase<Cst_Mast_D>
    {
        public Cst_Mast_D() { }
        public Cst_Mast_D(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // The row must hold CST_NO as a string; a DBNull there makes the cast throw.
            cst_mast = Cst_Mast.SelectByCstNo((string)table.Rows[rowIndex]["CST_NO"]);
        }

        public Cst_Mast cst_mast { get; set; }
        public string Dlv_Addr { get; set; }

        public static List<Cst_Mast_D> SelectByCstNo(string cst_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // Sorted by address, so a customer's list comes back in the same order on every call.
            ora.Sql = "select cst_no,dlv_addr from cst_mast_d where cst_no = :cst_no order by dlv_addr";
            ora.AddParameters(":cst_no", cst_No);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when the customer has no such address.
        /// </summary>
        public static Cst_Mast_D SelectByCstNoDlv(string cst_no, string dlv_addr)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select cst_no,dlv_addr from cst_mast_d where cst_no = :cst_no and dlv_addr = :dlv_addr";
            ora.AddParameters(":cst_no", cst_no);
            ora.AddParameters(":dlv_addr", dlv_addr);
            return CreateInstance(ora.ExecuteDataTable());
        }

        public static void Insert(Cst_Mast_D dlv)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "insert into cst_mast_d(cst_no,dlv_addr) values(:cst_no,:dlv_addr)";
            // Both dlv and dlv.cst_mast must be non-null here, or this throws before any SQL runs.
            ora.AddParameters(":cst_no", dlv.cst_mast.Cst_No);
            ora.AddParameters(":dlv_addr", dlv.Dlv_Addr);
            ora.ExecuteNonQuery();
        }

        public static void Delete(string cst_no, string dlv_addr)
        {
            IDataProvider ora = CreateOracleProvider();
            // Only the row matching both the customer and the address is removed.
            ora.Sql = "delete from cst_mast_d where cst_no = :cst_no and dlv_addr = :dlv_addr";
            ora.AddParameters(":cst_no", cst_no);
            ora.AddParameters(":dlv_addr", dlv_addr);
            ora.ExecuteNonQuery();
        }
    }
}
