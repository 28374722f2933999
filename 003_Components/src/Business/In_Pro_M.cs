/*
 * Loads processing receipts (加工入库单) from Oracle. Each query builds its SQL on the shared column
 * list, binds its key and turns the rows into objects through the base class. Each object built
 * from a row also loads its supplier by the row's ven_no and its processing delivery by dlv_no. So
 * each receipt costs two further look-ups.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 加工入库单: processed goods taken back into stock against a processing delivery.
    /// </summary>
    public class In_Pro_M : DataEntryBase<In_Pro_M>
    {
        public In_Pro_M() { }
        public In_Pro_M(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // Both casts need ven_no and dlv_no to hold strings in the row. These two look-ups run
            // once for every row that is turned into an object.
            ven_mast = Ven_Mast.SelectByVenNo((string)table.Rows[rowIndex]["Ven_No"]);
            out_pro_m = Out_Pro_M.SelectByDlvNo((string)table.Rows[rowIndex]["Dlv_No"]);
        }

        private const string Columns = "select m.in_no,m.in_date,m.ven_no,m.dlv_no,m.remark from in_pro_m m ";

        public DateTime In_Date { get; set; }
        public string In_No { get; set; }
        public Out_Pro_M out_pro_m { get; set; }
        public string Remark { get; set; }
        public Ven_Mast ven_mast { get; set; }

        public static In_Pro_M SelectByInNo(string in_No)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where m.in_no = :in_no";
            ora.AddParameters(":in_no", in_No);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The receipts of a processing job, through its deliveries.
        /// </summary>
        public static List<In_Pro_M> SelectByProNo(string pro_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // Columns ends with the in_pro_m table, so appending ",out_pro_m o" joins the
            // deliveries. Receipts of deliveries made for the job come back in receipt-number
            // order.
            ora.Sql = Columns + ",out_pro_m o where m.dlv_no = o.dlv_no and o.pro_no = :pro_no order by m.in_no";
            ora.AddParameters(":pro_no", pro_no);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
