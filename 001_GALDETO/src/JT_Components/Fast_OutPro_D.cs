/*
 * Reads the lines of one outsourced-processing dispatch that still have no over_mark into
 * Fast_OutPro_D objects.
 */
using System.Collections.Generic;
using System.Linq;
using Interface;
using Components;
using GALDETO.JT_Public;
using Components.Business;
namespace GALDETO.JT_Components
{
    public class Fast_OutPro_D : Pdc_Info_Basic<Fast_OutPro_D>
    {
        public Fast_OutPro_D()
        {
        }

        public Fast_OutPro_D(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }

        public string Store_No { get; set; }
        public decimal Dlvd_Qty { get; set; }
        public decimal Retn_Qty { get; set; }
        public decimal Recv_Qty { get; set; }
        public decimal In_Qty { get; set; }
        public string Over_Mark { get; set; }
        public decimal Cost { get; set; }
        public string New_FinNo { get; set; }

        public static List<Fast_OutPro_D> SelectByDlvNo_IN(string dlvd_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // Unlike Fast_OutProM.SelectByOutMade, this query doesn't check the remaining
            // quantity, so a line with nothing left outstanding is still returned while over_mark
            // is null.
            ora.Sql = "select dlv_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,dlvd_qty,cost,in_qty,retn_qty,over_mark,recv_qty from out_pro_d where " +
                "over_mark is null and dlv_no = :dlv_no ";

            ora.AddParameters(":dlv_no", dlvd_no);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
