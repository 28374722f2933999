/*
 * Writes stock request headers to stk_req_m and lists them. Each of the four Insert_ methods
 * builds one PL/SQL begin...end block and runs it once on the caller's provider. The block holds
 * the header insert, one detail insert plus one source-table update per ListViewItem, and the
 * infotable notice rows. Every value goes through Bind, which stores the value and returns a fresh
 * :p placeholder; AddBinds adds the whole list to the provider once the text is complete. The
 * Select methods return distinct headers by line status.
 */
using System;
using System.Collections.Generic;
using Components;
using Interface; 
using System.Windows.Forms;
using Components.Business;

namespace GALDETO.JT_Components
{
    public class Fast_StkReq_M : DataEntryBase<Fast_StkReq_M>
    {
        public Fast_StkReq_M() { }

        public Fast_StkReq_M(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex) { }

        public string Cst_No { get; set; }
        public string Cst_Name { get; set; }
        public string Req_No { get; set; }
        public string Sheet_No { get; set; }

        /// <summary>
        /// Returns each req_no once if any of its lines is in status 'P' or 'S'. The distinct
        /// removes the duplicates the line join would produce.
        /// </summary>
        public static List<Fast_StkReq_M> SelectByUnFinish()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select distinct m.req_no from stk_req_m m,stk_req_d d where m.req_no = d.req_no and d.status in ('P','S') order by req_no";
            return DataProvider.Entity.DataEntityBase<Fast_StkReq_M>.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Placeholder names come from the list size before the value is added, so they run :p0,
        /// :p1, :p2 in call order. No name repeats within one statement, even when the same value,
        /// such as sqm.Req_No, is bound many times. Values, decimals included, are stored as the
        /// text Convert.ToString produces.
        /// </summary>
        private static string Bind(List<KeyValuePair<string, string>> prms, object value)
        {
            string name = ":p" + prms.Count;
            prms.Add(new KeyValuePair<string, string>(name, Convert.ToString(value)));
            return name;
        }

        /// <summary>
        /// Adds the placeholders in the order Bind created them. Call it after the full SQL text is
        /// built, or binds made later are left out.
        /// </summary>
        private static void AddBinds(IDataProvider ora, List<KeyValuePair<string, string>> prms)
        {
            foreach (KeyValuePair<string, string> prm in prms)
            {
                ora.AddParameters(prm.Key, prm.Value);
            }
        }

        /// <summary>
        /// Creates a sales request. The header takes cst_no from the argument and its other fields
        /// from sqm. Every row of list becomes a detail line with status 'P', and the matching
        /// loc_orde_d line moves that quantity from rsv_qty to stockup_qty. An empty list still
        /// inserts the header and the notice.
        /// </summary>
        public static bool Insert_All_Rool(IDataProvider ora, Stk_Req_M sqm, List<ListViewItem> list, string cst_no, string rec_emp)
        {
            List<KeyValuePair<string, string>> prms = new List<KeyValuePair<string, string>>();
            // All statements run as one anonymous block in a single ExecuteSQLString call. The
            // whole text is built before anything runs, so a parse failure in the loop throws
            // before anything is sent to the database.
            string sql = "begin ";
            // The twelve binds here take :p0 to :p11. req_date is set to kimdate as written in the
            // SQL, not to a bound value.
            sql += "insert into stk_req_m(req_no,req_date,req_emp,cst_no,sheet_no,sheet_kind,deli_method,deli_fee, dest_name,dest_addr,dest_contact,dest_tel,down_remark) " +
                "values(" + Bind(prms, sqm.Req_No) + ",kimdate," + Bind(prms, sqm.Req_Emp) + "," + Bind(prms, cst_no) + "," + Bind(prms, sqm.Sheet_No) + "," + Bind(prms, sqm.Sheet_Kind) + "," + Bind(prms, sqm.Deli_Method) + "," + Bind(prms, sqm.Deli_Fee) + "," +
                Bind(prms, sqm.Dest_Name) + "," + Bind(prms, sqm.Dest_Addr) + "," + Bind(prms, sqm.Dest_Contact) + "," + Bind(prms, sqm.Dest_Tel) + "," + Bind(prms, sqm.Down_Remark) + ");";
       
            for (int count = 0; count <= list.Count - 1; count++)
            {
                // Each item must have this layout: SubItems 0 is kind_no; 1 to 6 are pdc_0 to
                // pdc_4 and fin_no; 11 is the quantity; 17 is pack_remark; 18 is price; 19 is
                // cost. decimal.Parse throws on blank or non-numeric text.
                decimal Sto_Qty = decimal.Parse(list[(count)].SubItems[11].Text);
                decimal Price = decimal.Parse(list[(count)].SubItems[18].Text);
                decimal Cost = decimal.Parse(list[(count)].SubItems[19].Text);
                sql += "insert into stk_req_d(req_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,req_qty,price,cost,pack_remark,status) " +
                         "values(" + Bind(prms, sqm.Req_No) + "," + Bind(prms, list[(count)].SubItems[1].Text) + "," + Bind(prms, list[(count)].SubItems[2].Text) + "," + Bind(prms, list[(count)].SubItems[3].Text) + "," + Bind(prms, list[(count)].SubItems[4].Text) + "," +
                         Bind(prms, list[(count)].SubItems[5].Text) + "," + Bind(prms, list[(count)].SubItems[6].Text) + "," + Bind(prms, Sto_Qty) + "," + Bind(prms, Price) + "," + Bind(prms, Cost) + "," + Bind(prms, list[(count)].SubItems[17].Text) + ",'P');";
                // Each row adds fifteen binds, eleven for the insert and four for this update.
                // After the 12 header binds, the first row uses :p12 to :p26 and the second :p27
                // to :p41. Example: quantity 5 raises stockup_qty by 5 and lowers rsv_qty by 5 on
                // the order line whose order_no is sqm.Sheet_No and whose kind_no is SubItems 0.
                sql += "update loc_orde_d set stockup_qty = stockup_qty + " + Bind(prms, Sto_Qty) + ", rsv_qty = rsv_qty - " + Bind(prms, Sto_Qty) + " where order_no = " + Bind(prms, sqm.Sheet_No) + " and kind_no = " + Bind(prms, list[(count)].SubItems[0].Text) + ";";
            }
            // The notice row is keyed by the new req_no and goes to rec_emp, with the sender set
            // to the name Fast_Users.UserName returns for Req_Emp.
            sql += "insert into infotable(sheet_no,sheet_kind,send_date,send_emp,receive_emp,content) " +
                    " values(" + Bind(prms, sqm.Req_No) + ",'销售备货',kimdate," + Bind(prms, Fast_Users.UserName(sqm.Req_Emp)) + "," + Bind(prms, rec_emp) + ",'备货处理');";
            sql += " end;";
            ora.Sql = sql;
            AddBinds(ora, prms);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Creates a processing request. It works like Insert_All_Rool but writes no cst_no, adds
        /// out_remark to the header, leaves pack_remark off the lines, and raises only stockup_qty
        /// on the process_d line.
        /// </summary>
        public static bool Insert_ProAll_Rool(IDataProvider ora, Stk_Req_M sqm, List<ListViewItem> list, string rec_emp)
        {
            List<KeyValuePair<string, string>> prms = new List<KeyValuePair<string, string>>();
            string sql = "begin ";
            sql += "insert into stk_req_m(req_no,req_date,req_emp,sheet_no,sheet_kind,deli_method,deli_fee, dest_name,dest_addr,dest_contact,dest_tel,down_remark,out_remark) " +
                "values(" + Bind(prms, sqm.Req_No) + ",kimdate," + Bind(prms, sqm.Req_Emp) + "," + Bind(prms, sqm.Sheet_No) + "," + Bind(prms, sqm.Sheet_Kind) + "," + Bind(prms, sqm.Deli_Method) + "," + Bind(prms, sqm.Deli_Fee) + "," +
                Bind(prms, sqm.Dest_Name) + "," + Bind(prms, sqm.Dest_Addr) + "," + Bind(prms, sqm.Dest_Contact) + "," + Bind(prms, sqm.Dest_Tel) + "," + Bind(prms, sqm.Down_Remark) + "," + Bind(prms, sqm.Out_Remark) + ");";

            for (int count = 0; count <= list.Count - 1; count++)
            {
                // The layout differs from the sales list: SubItems 1, 2, 4, 5, 7 and 8 supply
                // pdc_0 to pdc_4 and fin_no; 13 is the quantity; 22 is price; 23 is cost; 0 is
                // kind_no. Columns 3 and 6 are skipped.
                decimal Sto_Qty = decimal.Parse(list[(count)].SubItems[13].Text);
                decimal Price = decimal.Parse(list[(count)].SubItems[22].Text);
                decimal Cost = decimal.Parse(list[(count)].SubItems[23].Text);
                sql += "insert into stk_req_d(req_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,req_qty,price,cost,status) " +
                         "values(" + Bind(prms, sqm.Req_No) + "," + Bind(prms, list[(count)].SubItems[1].Text) + "," + Bind(prms, list[(count)].SubItems[2].Text) + "," +
                         Bind(prms, list[(count)].SubItems[4].Text) + "," + Bind(prms, list[(count)].SubItems[5].Text) + "," + Bind(prms, list[(count)].SubItems[7].Text) + "," + Bind(prms, list[(count)].SubItems[8].Text) + "," + Bind(prms, Sto_Qty) + "," + Bind(prms, Price) + "," + Bind(prms, Cost) + ",'P');";
                // Matches the process_d line whose pro_no equals sqm.Sheet_No and whose kind_no
                // matches; for example, quantity 4 raises its stockup_qty by 4.
                sql += "update process_d set stockup_qty = stockup_qty + " + Bind(prms, Sto_Qty) + " where pro_no = " + Bind(prms, sqm.Sheet_No) + " and kind_no = " + Bind(prms, list[(count)].SubItems[0].Text) + ";";
            }
            sql += "insert into infotable(sheet_no,sheet_kind,send_date,send_emp,receive_emp,content) " +
                    " values(" + Bind(prms, sqm.Req_No) + ",'加工备货',kimdate," + Bind(prms, Fast_Users.UserName(sqm.Req_Emp)) + "," + Bind(prms, rec_emp) + ",'备货处理');";
            sql += " end;";
            ora.Sql = sql;
            AddBinds(ora, prms);
            return ora.ExecuteSQLString();
        }


        /// <summary>
        /// Creates an assembly-plan request. Lines and asm_plan_d updates work as in the processing
        /// case. The plan header's out_qty then rises by ready_inqty, and an asm_plan_c row records
        /// the plan, the request and that quantity.
        /// </summary>
        public static bool Insert_AsmblyPlan_Rool(IDataProvider ora, Stk_Req_M sqm, List<ListViewItem> list, decimal ready_inqty, string rec_emp)
        {
            List<KeyValuePair<string, string>> prms = new List<KeyValuePair<string, string>>();
            string sql = "begin ";
            // The header carries only seven columns, and dest_name is a fixed literal rather than
            // a bound value.
            sql += "insert into stk_req_m(req_no,req_date,req_emp,sheet_no,sheet_kind,down_remark,dest_name) " +
                "values(" + Bind(prms, sqm.Req_No) + ",kimdate," + Bind(prms, sqm.Req_Emp) + "," + Bind(prms, sqm.Sheet_No) + "," + Bind(prms, sqm.Sheet_Kind) + "," + Bind(prms, sqm.Down_Remark) + ",'示例仓库'); ";

            for (int count = 0; count <= list.Count - 1; count++)
            {
                // Layout: SubItems 1 to 6 are pdc_0 to pdc_4 and fin_no; 10 is the quantity; 17 is
                // price; 18 is cost; 0 is kind_no.
                decimal Sto_Qty = decimal.Parse(list[(count)].SubItems[10].Text);
                decimal Price = decimal.Parse(list[(count)].SubItems[17].Text);
                decimal Cost = decimal.Parse(list[(count)].SubItems[18].Text);
                sql += "insert into stk_req_d(req_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,req_qty,price,cost,status) " +
                         "values(" + Bind(prms, sqm.Req_No) + "," + Bind(prms, list[(count)].SubItems[1].Text) + "," + Bind(prms, list[(count)].SubItems[2].Text) + "," +
                         Bind(prms, list[(count)].SubItems[3].Text) + "," + Bind(prms, list[(count)].SubItems[4].Text) + "," + Bind(prms, list[(count)].SubItems[5].Text) + "," + Bind(prms, list[(count)].SubItems[6].Text) + "," + Bind(prms, Sto_Qty) + "," + Bind(prms, Price) + "," + Bind(prms, Cost) + ",'P');";
                sql += "update asm_plan_d set stockup_qty = stockup_qty + " + Bind(prms, Sto_Qty) + " where plan_id = " + Bind(prms, sqm.Sheet_No) + " and Kind_No = " + Bind(prms, list[(count)].SubItems[0].Text) + ";";
            }
            // ready_inqty is added once per request, separately from the per-line quantities added
            // to asm_plan_d. Example: ready_inqty 10 with two lines of 3 and 7 raises out_qty by
            // 10 and the two stockup_qty values by 3 and 7.
            sql += "update asm_plan_m set out_qty = out_qty + " + Bind(prms, ready_inqty) + " where plan_id = " + Bind(prms, sqm.Sheet_No) + ";";
            sql += "insert into asm_plan_c(plan_id,req_no,qty,req_date) values(" + Bind(prms, sqm.Sheet_No) + "," + Bind(prms, sqm.Req_No) + "," + Bind(prms, ready_inqty) + ",kimdate);";
            // Req_Emp must appear in MainForm.Users_List. If it doesn't, List.Find returns null
            // and reading EmpNm throws before any SQL is sent.
            sql += "insert into infotable(sheet_no,sheet_kind,send_date,send_emp,receive_emp,content) " +
                    " values(" + Bind(prms, sqm.Req_No) + ",'组装备货',kimdate," + Bind(prms, MainForm.Users_List.Find(x => x.EmpNo == sqm.Req_Emp).EmpNm) + "," + Bind(prms, rec_emp) + ",'备货处理');";
            sql += " end;";
            ora.Sql = sql;
            AddBinds(ora, prms);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Creates a sample request from a req_gift_d application. Lines carry the cost with price
        /// 0, each application line gets its approved quantity and amount, and two notices are
        /// written.
        /// </summary>
        public static bool Insert_Gift_Rool(IDataProvider ora, Stk_Req_M sqm, List<ListViewItem> list, string rec_emp, string req_emp)
        {
            List<KeyValuePair<string, string>> prms = new List<KeyValuePair<string, string>>();
            string sql = "begin ";
            sql += "insert into stk_req_m(req_no,req_date,req_emp,sheet_no,sheet_kind,deli_method,deli_fee, dest_name,dest_addr,dest_contact,dest_tel,down_remark) " +
                "values(" + Bind(prms, sqm.Req_No) + ",kimdate," + Bind(prms, sqm.Req_Emp) + "," + Bind(prms, sqm.Sheet_No) + "," + Bind(prms, sqm.Sheet_Kind) + "," + Bind(prms, sqm.Deli_Method) + "," + Bind(prms, sqm.Deli_Fee) + "," +
                Bind(prms, sqm.Dest_Name) + "," + Bind(prms, sqm.Dest_Addr) + "," + Bind(prms, sqm.Dest_Contact) + "," + Bind(prms, sqm.Dest_Tel) + "," + Bind(prms, sqm.Down_Remark) + ");";

            for (int count = 0; count <= list.Count - 1; count++)
            {
                // SubItems 8 is the approved quantity and 10 the unit cost; 1 to 6 supply the key
                // columns and 0 the kind_no.
                decimal App_qty = decimal.Parse(list[(count)].SubItems[8].Text);
                decimal Cost = decimal.Parse(list[(count)].SubItems[10].Text);
                // amount is quantity times cost; for example, 3 at 12.50 gives 37.50. It is
                // written together with app_qty.
                decimal amount = App_qty * Cost;
                sql += "insert into stk_req_d(req_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,req_qty,cost,price,status) " +
                         "values(" + Bind(prms, sqm.Req_No) + "," + Bind(prms, list[(count)].SubItems[1].Text) + "," + Bind(prms, list[(count)].SubItems[2].Text) + "," +
                         Bind(prms, list[(count)].SubItems[3].Text) + "," + Bind(prms, list[(count)].SubItems[4].Text) + "," + Bind(prms, list[(count)].SubItems[5].Text) + "," + Bind(prms, list[(count)].SubItems[6].Text) + "," + Bind(prms, App_qty) + "," + Bind(prms, Cost) + ", 0, 'P');";
                // Unlike the other Insert_ methods, this update overwrites app_qty instead of
                // adding to it, so running it twice for the same application leaves the same
                // value.
                sql += "update req_gift_d set app_qty =  " + Bind(prms, App_qty) + ", amount =  " + Bind(prms, amount) + " where req_no = " + Bind(prms, sqm.Sheet_No) + " and kind_no = " + Bind(prms, list[(count)].SubItems[0].Text) + ";";
            }
            // Both notices are keyed by sqm.Sheet_No, not the new req_no, and both go to rec_emp.
            // The first is sent under MainForm.usernm and the second under req_emp.
            sql += "insert into infotable(sheet_no,sheet_kind,send_date,send_emp,receive_emp,content) " +
                    "values(" + Bind(prms, sqm.Sheet_No) + ",'样品申请',kimdate," + Bind(prms, MainForm.usernm) + "," + Bind(prms, rec_emp) + ",'样品备货');";
             sql += "insert into infotable(sheet_no,sheet_kind,send_date,send_emp,receive_emp,content) " +
                    "values(" + Bind(prms, sqm.Sheet_No) + ",'样品申请',kimdate," + Bind(prms, req_emp) + "," + Bind(prms, rec_emp) + ",'样品审核通过');";
            sql += " end;";
            ora.Sql = sql;
            AddBinds(ora, prms);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Returns each header sheet_no once if any of its lines has the given status.
        /// </summary>
        public static List<Fast_StkReq_M> SelectByStatus_OrderNo(string status)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select distinct m.sheet_no from stk_req_m m,stk_req_d d where m.req_no = d.req_no and d.status = :status ";
            ora.AddParameters(":status", status);

            return DataProvider.Entity.DataEntityBase<Fast_StkReq_M>.CreateInstances(ora.ExecuteDataTable());
        }


        public static List<Fast_StkReq_M> SelectByStatus_CstNo(string status)
        {
            IDataProvider ora = CreateOracleProvider();
            // Keeps only sheet_kind '1' and returns dest_name under the alias cst_name, which
            // matches the Cst_Name property. Each distinct pair of customer number and name
            // appears once.
            ora.Sql = "select distinct m.cst_no,dest_name as cst_name from stk_req_m m,stk_req_d d where m.req_no = d.req_no and sheet_kind = '1' and d.status = :status ";
            ora.AddParameters(":status", status);

            return DataProvider.Entity.DataEntityBase<Fast_StkReq_M>.CreateInstances(ora.ExecuteDataTable());
        }
    }
}
