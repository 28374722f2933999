/*
 * Reads and writes the detail lines (asm_plan_d) of an assembly plan. SelectBy_PlanId loads a
 * plan's lines in product-code order, and each line built from a table row fetches its header
 * through Fast_Asmplan_M. Insert_All_Rool saves a whole plan. It writes the header and one line
 * per ListView row, turns values into SQL text through Lit and NumLit, and sends everything as one
 * PL/SQL block.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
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
    public class Fast_Asmplan_D : DataEntryBase<Fast_Asmplan_D>
    {
        public Fast_Asmplan_D()
            : base()
        {
        }

        public Fast_Asmplan_D(DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
              // Each line built this way costs one more query for its header. Plan_Id must be a
              // non-null string or the cast throws.
              _asmplan_M = Fast_Asmplan_M.SelectByPlanId((string)table.Rows[rowIndex]["Plan_Id"]);
        }

        public Fast_Asmplan_M _asmplan_M { get; set; }
        public decimal Kind_No { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public decimal Pro_Qty { get; set; }
        public decimal Qty { get; set; }
        public decimal Dlvd_Qty { get; set; }
        public decimal Stockup_Qty { get; set; }
        public string Dlvd_Mark { get; set; }
        public string Remark { get; set; }
        public decimal Cost { get; set; }

        public static List<Fast_Asmplan_D> SelectBy_PlanId(string prono)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = @"select plan_id,kind_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pro_qty,qty,dlvd_qty,stockup_qty,dlvd_mark,remark,cost from asm_plan_d where plan_id = :pro_no order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":pro_no", prono);
            return DataEntityBase<Fast_Asmplan_D>.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The caller supplies the provider and so chooses the connection the block runs on. With
        /// an empty list the block still deletes and rewrites the header, which leaves the plan
        /// with no lines.
        /// </summary>
        public static bool Insert_All_Rool(IDataProvider ora, Fast_Asmplan_M pm, List<ListViewItem> list)
        {
            string b = "begin ";
            // Deleting the lines and header first lets a plan that is saved again replace its
            // asm_plan_d and asm_plan_m rows.
            b = b + " delete asm_plan_d where plan_id = " + Lit(pm.Plan_Id) + ";";
            b = b + " delete asm_plan_m where plan_id = " + Lit(pm.Plan_Id) + ";";
            // Numbers use the invariant culture so the decimal point is always '.'. For example,
            // Qty 12.5 is written as 12.5, where a culture writing 12,5 would split it into two
            // values. edit_date is filled by kimdate in SQL, not from pm.Edit_Date.
            b = b + "insert into asm_plan_m(plan_id,barcode,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,remark,qty,plan_emp,plan_date,edit_emp,edit_date,pdc_name,cost) values(" + Lit(pm.Plan_Id) + "," + Lit(pm.Barcode) + "," + Lit(pm.Pdc_0) + "," + Lit(pm.Pdc_1) + "," + Lit(pm.Pdc_2) + "," + Lit(pm.Pdc_3) + "," + Lit(pm.Pdc_4) + "," + Lit(pm.Fin_No) + "," + Lit(pm.Remark) + "," + pm.Qty.ToString(CultureInfo.InvariantCulture) + "," + Lit(pm.Plan_Emp) + ",TO_DATE('" + pm.Plan_Date.ToString("yyyy/MM/dd") + "','YYYY-MM-DD')," + Lit(pm.Edit_Emp) + ",kimdate," + Lit(pm.Pdc_Name) + "," + pm.Cost.ToString(CultureInfo.InvariantCulture)+ ");";
            for (int i = 0; i <= list.Count - 1; i++)
            {
                // Each ListViewItem needs at least 11 subitems: 0 is kind_no (the item's own
                // text), 1 to 5 are pdc_0 to pdc_4, 6 is fin_no, 7 pro_qty, 8 cost, 9 qty and 10
                // remark.
                b = (b + "insert into asm_plan_d(plan_id,kind_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pro_qty,cost,qty,remark) values(" + Lit(pm.Plan_Id) + "," + NumLit(list[i].SubItems[0].Text) + "," + Lit(list[i].SubItems[1].Text) + "," + Lit(list[i].SubItems[2].Text) + "," + Lit(list[i].SubItems[3].Text) + "," + Lit(list[i].SubItems[4].Text) + "," + Lit(list[i].SubItems[5].Text) + "," + Lit(list[i].SubItems[6].Text) + "," + NumLit(list[i].SubItems[7].Text) + "," + NumLit(list[i].SubItems[8].Text) + "," + NumLit(list[i].SubItems[9].Text) + "," + Lit(list[i].SubItems[10].Text) + ");");
            }
            b = b + " end;";
            ora.Sql = b;
            return ora.ExecuteSQLString();
        }

        private static string Lit(string value)
        {
            // Wraps the text in single quotes and doubles any quote inside, so O'Neil becomes
            // 'O''Neil'. A null value is treated as empty text.
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        private static string NumLit(string text)
        {
            decimal d;
            // Float style accepts a sign, a decimal point and an exponent but no thousands
            // separator. So 1e3 is written as 1000, while 1,000 fails to parse and falls back to
            // the quoted text '1,000'.
            if (decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            return Lit(text);
        }
    }
}
