using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 加工出库单: a delivery of goods to the processing supplier for one processing job.
    /// </summary>
    public class Out_Pro_M : DataEntryBase<Out_Pro_M>
    {
        public Out_Pro_M() { }
        public Out_Pro_M(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            ven_mast = Ven_Mast.SelectByVenNo((string)table.Rows[rowIndex]["Ven_No"]);
            process_m = Process_M.SelectByProNo((string)table.Rows[rowIndex]["Pro_No"]);
        }

        public string Dlv_No { get; set; }
        public string Pro_No { get; set; }
        public Process_M process_m { get; set; }
        public Ven_Mast ven_mast { get; set; }

        public static Out_Pro_M SelectByDlvNo(string dlv_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select dlv_no,ven_no,pro_no from out_pro_m where dlv_no = :dlv_no";
            ora.AddParameters(":dlv_no", dlv_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// 委外未完成: approved deliveries with an open line (over_mark null) that still has goods
        /// to come back (delivered − returned − put in − received &gt; 0).
        /// </summary>
        public static List<Out_Pro_M> SelectByOutMade()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select distinct m.dlv_no,m.ven_no,m.pro_no from out_pro_m m,out_pro_d d where m.dlv_no = d.dlv_no and m.confirm_mark = 'Y' " +
                "and d.over_mark is null and d.dlvd_qty - d.retn_qty - d.in_qty - d.recv_qty > 0 order by m.dlv_no";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
