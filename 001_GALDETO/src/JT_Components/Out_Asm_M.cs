/*
 * Reads and records out_asm_m delivery headers. The two queries load either confirmed deliveries
 * or one delivery joined to its asm_plan_m plan. Each insert method builds one PL/SQL begin…end
 * block that inserts the header. For each item it then raises stk_req_d.prepare_qty and inserts an
 * out_asm_d line, and it ends with an out_asm_c row. The block is sent in a single
 * ExecuteSQLString call on the provider the caller passes in.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Components;
using DataProvider.Entity;
using Interface;

namespace GALDETO.JT_Components
{
    public class Out_Asm_M : DataEntryBase<Out_Asm_M>
    {
        public Out_Asm_M()
        {

        }

        public Out_Asm_M(DataTable table, int rowIndex) : base(table, rowIndex)
        {

        }

        public string Dlv_No { get; set; }
        public DateTime Dlv_Date { get; set; }
        public string Barcode { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public decimal Qty { get; set; }
        public decimal In_Qty { get; set; }
        public decimal Cost { get; set; }
        public string Req_No { get; set; }
        public string Sheet_No { get; set; }
        public string Remarks { get; set; }
        public string Destination { get; set; }
        public string Confirm_Mark { get; set; }

        /// <summary>
        /// Lists confirmed deliveries (confirm_mark = 'Y') with only dlv_no and sheet_no filled,
        /// sorted ascending by dlv_no.
        /// </summary>
        public static List<Out_Asm_M> SelectByOutMade()
        {
            var ora = CreateOracleProvider();

            ora.Sql =
                "select dlv_no,sheet_no " +
                " from out_asm_m " +
                " where confirm_mark ='Y' " +
                " order by dlv_no";

            var table = ora.ExecuteDataTable();

            return CreateInstances(table);
        }

        /// <summary>
        /// Quantities come from out_asm_m, and barcode, product codes, fin_no and cost come from
        /// the asm_plan_m row whose plan_id equals the header's sheet_no. The number is bound as
        /// :dlv_no rather than spliced into the text.
        /// </summary>
        public static Out_Asm_M SelectByDlvNo(string Dlv_No)
        {
            var ora = CreateOracleProvider();

            ora.Sql =
                "select m.dlv_no,m.sheet_no,m.qty,m.in_qty,p.barcode,p.pdc_0,p.pdc_1,p.pdc_2,p.pdc_3,p.pdc_4,p.fin_no,p.cost " +
                " from out_asm_m m,asm_plan_m p " +
                " where dlv_no = :dlv_no " +
                " and m.sheet_no = p.plan_id";

            ora.AddParameters(":dlv_no", Dlv_No);
            var table = ora.ExecuteDataTable();

            return CreateInstance(table);
        }

        /// <summary>
        /// Doubles each single quote so a value fits inside a '...' SQL literal, so it's becomes
        /// it''s. Null stays null, and concatenating null in C# adds nothing, so such a literal
        /// becomes ''.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Each list element must be a string[] of at least nine entries: 0–4 are pdc_0..pdc_4, 5
        /// is fin_no, 6 is store_no, 7 is the quantity and 8 is the unit cost. An empty list still
        /// writes the header and the out_asm_c row.
        /// </summary>
        public static bool Insert_List_ALL(IDataProvider ora, Out_Asm_M osm, ArrayList list_sqd)
        {
            string sql =
                "begin " +
                "insert into out_asm_m(dlv_no,dlv_date,destination,sheet_no,req_no,qty,remarks) " +
                "values('" + Esc(osm.Dlv_No) + "',kimdate,'" + Esc(osm.Destination) + "','" + Esc(osm.Sheet_No) + "','" + Esc(osm.Req_No) + "'," + osm.Qty.ToString(CultureInfo.InvariantCulture) + ",'" + Esc(osm.Remarks) + "');";

            for (int q = 0; q <= list_sqd.Count - 1; q++)
            {
                string[] str = (string[])list_sqd[q];

                // decimal.Parse uses the current culture and throws on blank or non-numeric text
                // before any SQL is sent, whereas the invariant-culture ToString calls below
                // always write '.' as the separator.
                decimal qty = decimal.Parse(str[7]);
                decimal cost = decimal.Parse(str[8]);

                // In an UPDATE, prepare_qty inside the CASE is the value before the update, so the
                // CASE tests the new total. With req_qty 10 and prepare_qty 6, qty 4 gives 10 and
                // status 'Y', while qty 3 gives 9 and status 'S'.
                sql = sql +
                          "update stk_req_d set prepare_qty = prepare_qty + " + qty.ToString(CultureInfo.InvariantCulture) + ",status = case when req_qty <= prepare_qty +" + qty.ToString(CultureInfo.InvariantCulture) + " then 'Y' else 'S' end " +
                          " where req_no = '" + Esc(osm.Req_No) + "' and " +
                          "   pdc_0 = '" + Esc(str[0]) + "' and " +
                          "   pdc_1 = '" + Esc(str[1]) + "' and " +
                          "   pdc_2 = '" + Esc(str[2]) + "' and " +
                          "   pdc_3 = '" + Esc(str[3]) + "' and " +
                          "   pdc_4 = '" + Esc(str[4]) + "' and " +
                          "   fin_no  = '" + Esc(str[5]) + "'" +
                          ";";

                // The stored cost_amt: qty 4 at cost 2.5 gives 10.0.
                decimal amt = qty * cost;

                sql = sql +
                          " insert into out_asm_d(dlv_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,dlvd_qty,cost,cost_amt) " +
                          "values('" + Esc(osm.Dlv_No) + "','" + Esc(str[0]) + "','" + Esc(str[1]) + "','" + Esc(str[2]) + "','" + Esc(str[3]) + "','" + Esc(str[4]) + "','" + Esc(str[5]) + "','" + Esc(str[6]) + "'," + qty.ToString(CultureInfo.InvariantCulture) + "," + cost.ToString(CultureInfo.InvariantCulture) + "" + "," + amt.ToString(CultureInfo.InvariantCulture) + ");";
            }

            sql = sql + "insert into out_asm_c(dlv_no,process,dlv_date) " +
                                "values('" + Esc(osm.Dlv_No) + "','Y',kimdate);";

            sql = sql + " end;";

            ora.Sql = sql;
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Builds the same block as Insert_List_ALL from ListView rows. Sub-items 1–5 are
        /// pdc_0..pdc_4, 6 is fin_no, 7 is added to prepare_qty, 8 is the delivered quantity, 9 is
        /// store_no and 12 is the cost; sub-item 0 is not read.
        /// </summary>
        public static bool Insert_Double_ALL(IDataProvider ora, Out_Asm_M osm, List<ListViewItem> list_sqd)
        {
            string sql =
                "begin " +
                "insert into out_asm_m(dlv_no,dlv_date,destination,sheet_no,req_no,qty,remarks) " +
                "values('" + Esc(osm.Dlv_No) + "',kimdate,'" + Esc(osm.Destination) + "','" + Esc(osm.Sheet_No) + "','" + Esc(osm.Req_No) + "'," + osm.Qty.ToString(CultureInfo.InvariantCulture) + ",'" + Esc(osm.Remarks) + "');";

            for (int q = 0; q <= list_sqd.Count - 1; q++)
            {
                decimal prepareQty = decimal.Parse(list_sqd[q].SubItems[7].Text);
                decimal dlvdQty = decimal.Parse(list_sqd[q].SubItems[8].Text);
                decimal cost = decimal.Parse(list_sqd[q].SubItems[12].Text);

                sql = sql +
                          "update stk_req_d set prepare_qty = prepare_qty + " + prepareQty.ToString(CultureInfo.InvariantCulture) + ",status = case when req_qty <= prepare_qty +" + prepareQty.ToString(CultureInfo.InvariantCulture) + " then 'Y' else 'S' end " +
                          " where req_no = '" + Esc(osm.Req_No) + "' and " +
                          "   pdc_0 = '" + Esc(list_sqd[q].SubItems[1].Text) + "' and " +
                          "   pdc_1 = '" + Esc(list_sqd[q].SubItems[2].Text) + "' and " +
                          "   pdc_2 = '" + Esc(list_sqd[q].SubItems[3].Text) + "' and " +
                          "   pdc_3 = '" + Esc(list_sqd[q].SubItems[4].Text) + "' and " +
                          "   pdc_4 = '" + Esc(list_sqd[q].SubItems[5].Text) + "' and " +
                          "   fin_no  = '" + Esc(list_sqd[q].SubItems[6].Text) + "'" +
                          ";";

                // The amount uses the delivered quantity, not the one added to stk_req_d. With 5
                // to prepare, 4 delivered and cost 2, prepare_qty rises by 5 while out_asm_d gets
                // dlvd_qty 4 and cost_amt 8.
                decimal amt = dlvdQty * cost;

                sql = sql +
                          " insert into out_asm_d(dlv_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,dlvd_qty,cost,cost_amt) " +
                          "values('" + Esc(osm.Dlv_No) + "','" + Esc(list_sqd[q].SubItems[1].Text) + "','" + Esc(list_sqd[q].SubItems[2].Text) + "','" + Esc(list_sqd[q].SubItems[3].Text) + "','" + Esc(list_sqd[q].SubItems[4].Text) + "','" + Esc(list_sqd[q].SubItems[5].Text) + "','" + Esc(list_sqd[q].SubItems[6].Text) + "','" + Esc(list_sqd[q].SubItems[9].Text) + "'," + dlvdQty.ToString(CultureInfo.InvariantCulture) + "," + cost.ToString(CultureInfo.InvariantCulture) + "" + "," + amt.ToString(CultureInfo.InvariantCulture) + ");";
            }

            sql = sql + "insert into out_asm_c(dlv_no,process,dlv_date) " +
                                "values('" + Esc(osm.Dlv_No) + "','Y',kimdate);";

            sql = sql + " end;";

            ora.Sql = sql;
            return ora.ExecuteSQLString();
        }
    }
}
