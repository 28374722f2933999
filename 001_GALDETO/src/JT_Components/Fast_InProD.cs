/*
 * Writes an incoming record in one PL/SQL block. Insert_List_ALL inserts an in_pro_m header and
 * one in_pro_d line per Fast_InProD, and sets real_qty and status on the matching stk_up_d lines.
 * It then stores the new in_no on the stk_up_m record and adds an in_pro_c entry.
 */
using System.Collections.Generic;
using System.Globalization;
using Components;
using Components.Business;
using DataProvider;
using DataProvider.Entity;
using Interface;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GALDETO.JT_Components
{
    public class Fast_InProD : DataEntryBase<Fast_InProD>
    {
        public Fast_InProD()
            : base()
        {
        }

        public Fast_InProD(DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }

        public string In_No { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public string Store_No { get; set; }
        public decimal Qty { get; set; }
        public decimal Amount { get; set; }
        public decimal Cost_Amt { get; set; }
        public decimal Weight { get; set; }

        public static bool Insert_List_ALL(IDataProvider ora, In_Pro_M ism, List<Fast_InProD> fid, string upno)
        {
            string b = "begin ";
            // ism.ven_mast and ism.out_pro_m must both be set, because their Ven_No and Dlv_No are
            // read while the text is built. in_date comes from kimdate.
            b = b + "insert into in_pro_m(in_no,in_date,ven_no,dlv_no,remark) values(" + Lit(ism.In_No) + ",kimdate," + Lit(ism.ven_mast.Ven_No) + "," + Lit(ism.out_pro_m.Dlv_No) + "," + Lit(ism.Remark) + ");";
            for (int i = 0; i <= fid.Count - 1; i++)
            {
                // Each line is written with its own In_No, not ism.In_No. Amounts use the
                // invariant culture, so 12.5 stays 12.5 rather than 12,5, which would add an extra
                // value to the list. Weight is not written.
                b = b + " insert into in_pro_d(in_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,qty,amount,cost_amt) values(" + Lit(fid[i].In_No) + "," + Lit(fid[i].Pdc_0) + "," + Lit(fid[i].Pdc_1) + "," + Lit(fid[i].Pdc_2) + "," + Lit(fid[i].Pdc_3) + "," + Lit(fid[i].Pdc_4) + "," + Lit(fid[i].Fin_No) + "," + Lit(fid[i].Store_No) + "," + fid[i].Qty.ToString(CultureInfo.InvariantCulture) + "," + fid[i].Amount.ToString(CultureInfo.InvariantCulture) + "," + fid[i].Cost_Amt.ToString(CultureInfo.InvariantCulture) + ");";
                // The stk_up_d line is found by upno plus all six product codes. real_qty takes
                // the line's Qty and status becomes 'Y', and a line with no match is simply left
                // unchanged.
                b = b + " update stk_up_d set real_qty = " + fid[i].Qty.ToString(CultureInfo.InvariantCulture) + ", status = 'Y'  where up_no = " + Lit(upno) + " and pdc_0 = " + Lit(fid[i].Pdc_0) + " and pdc_1 = " + Lit(fid[i].Pdc_1) + " and pdc_2 = " + Lit(fid[i].Pdc_2) + "  and pdc_3 = " + Lit(fid[i].Pdc_3) + " and pdc_4 = " + Lit(fid[i].Pdc_4) + " and fin_no = " + Lit(fid[i].Fin_No) + ";";
            }
            b = b + " update stk_up_m set in_no = " + Lit(ism.In_No) + " where up_no = " + Lit(upno) + ";";
            b = b + "insert into in_pro_c(in_no,process,in_date) values(" + Lit(ism.In_No) + ",'Y',KIMDATE);";
            b = b + " end;";
            ora.Sql = b;
            return ora.ExecuteSQLString();
        }

        private static string Lit(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
    }
}
