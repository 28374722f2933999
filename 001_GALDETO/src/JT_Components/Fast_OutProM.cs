/*
 * Lists outsourced-processing dispatches that are still open. A dispatch qualifies if it is
 * confirmed and has a line without over_mark whose dlvd_qty minus retn_qty, in_qty and recv_qty is
 * above zero. For example, 100−10−60−25 = 5 keeps it, while 100−10−60−30 = 0 drops it.
 */
using System.Collections.Generic;
using System.Linq;
using Interface;
using Components;
using Components.Business;

namespace GALDETO.JT_Components
{
    public class Fast_OutProM : DataEntryBase<Fast_OutProM>
    {
        public Fast_OutProM()
        {
        }

        public Fast_OutProM(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }

        public string Dlv_No { get; set; }

        public static List<Fast_OutProM> SelectByOutMade()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select distinct m.dlv_no,ven_no,pro_no  from out_pro_m m,out_pro_d d where m.dlv_no = d.dlv_no and m.confirm_mark ='Y' and d.over_mark is null and d.dlvd_qty - d.retn_qty - d.in_qty - d.recv_qty > 0";
 
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
