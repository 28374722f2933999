/*
 * Saves an assembly receipt as one PL/SQL block: the in_asm_m head, one in_asm_d line per item,
 * then an in_asm_c row. All of these are sent in one ExecuteSQLString call. Values are bound
 * through the shared Bind counter, and only kimdate and the 'Y' literal are written into the SQL
 * as text.
 */
using Components;
using Interface;
using System.Collections.Generic;

namespace GALDETO.JT_Components
{
    public class In_Asm_D : Components.DataEntryBase<In_Asm_D>
    {
        public In_Asm_D()
        {

        }
        public In_Asm_D(System.Data.DataTable table, int rowIndex)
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
        public decimal Cost { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Returns ":p" plus the current counter and then increments it, so n = 0 gives ":p0" and
        /// leaves 1. The ref counter keeps every name in the block distinct, and the value is
        /// registered on the same ora that later runs the SQL.
        /// </summary>
        private static string Bind(IDataProvider ora, ref int n, object value)
        {
            string name = ":p" + n++;
            ora.AddParameters(name, value);
            return name;
        }
        /// <summary>
        /// Each detail line takes its own In_No from fid[i], not from ism. An empty list still
        /// writes the head and the in_asm_c row.
        /// </summary>
        public static bool Insert_List_ALL(IDataProvider ora,In_Asm_M ism, List<In_Asm_D> fid)
        {
            int n = 0;
            string pl = "begin ";
            pl = pl + "insert into in_asm_m(in_no,in_date,plan_id,dlv_no,remark) values(" + Bind(ora, ref n, ism.In_No) + ",kimdate," + Bind(ora, ref n, ism.Plan_Id) + "," + Bind(ora, ref n, ism.Dlv_No) + "," + Bind(ora, ref n, ism.Remark) + ");";
            for (int i = 0; !(i > fid.Count - 1); i++)
            {
                pl = pl + " insert into in_asm_d(in_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,qty,cost,amount) values(" + Bind(ora, ref n, fid[i].In_No) + "," + Bind(ora, ref n, fid[i].Pdc_0) + "," + Bind(ora, ref n, fid[i].Pdc_1) + "," + Bind(ora, ref n, fid[i].Pdc_2) + "," + Bind(ora, ref n, fid[i].Pdc_3) + "," + Bind(ora, ref n, fid[i].Pdc_4) + "," + Bind(ora, ref n, fid[i].Fin_No) + "," + Bind(ora, ref n, fid[i].Store_No) + "," + Bind(ora, ref n, fid[i].Qty) + "," + Bind(ora, ref n, fid[i].Cost) + "," + Bind(ora, ref n, fid[i].Amount) + ");";
            }
            // The in_asm_c row is written last in the same block, after the head and every detail
            // line.
            pl = pl + "insert into in_asm_c(in_no,process,in_date) values(" + Bind(ora, ref n, ism.In_No) + ",'Y',KIMDATE);";
            pl += " end;";
            ora.Sql = pl;
            return ora.ExecuteSQLString();
        }
    }
}
