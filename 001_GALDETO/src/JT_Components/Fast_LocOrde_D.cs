/*
 * Handles customer sales-order lines in loc_orde_d. Insert_All_Rool writes a whole order from a
 * grid of ListViewItems, replacing the loc_orde_m header and adding numbered lines.
 * Update_RsvDate_Rool and Update_End_Rool apply one change to every selected line. All three send
 * a single PL/SQL block on a provider the caller supplies. The two SelectByOrderKindNo methods
 * fetch one line joined to its name and size tables; the _All version also joins wir_kind and
 * fin_mast. Every object built from a data row loads its order header through
 * Loc_Orde_M.SelectByOrderNo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Interface;
using Components;
using Components.Business;
using DataProvider.Entity;

namespace GALDETO.JT_Components
{
    public class Fast_LocOrde_D : DataEntryBase<Fast_LocOrde_D>
    {
        public Fast_LocOrde_D()
        {
        }

        /// <summary>
        /// Each row read costs one more query to fetch its header. The table must have an Order_No
        /// column, and casting a DBNull value there to string throws InvalidCastException.
        /// </summary>
        public Fast_LocOrde_D(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
            loc_orde_m = Loc_Orde_M.SelectByOrderNo((string)table.Rows[rowIndex]["Order_No"]);
        }

        /// <summary>
        /// Header of the order this line belongs to, filled by the row-based constructor.
        /// </summary>
        public Loc_Orde_M loc_orde_m { get; set; }

        public decimal Kind_No { get; set; }
        public decimal R_Pdc_1000_KG { get; set; }
        public decimal Order_Qty { get; set; }
        public decimal Dlvd_Qty { get; set; }
        public decimal Price { get; set; }
        public string Dlvd_Mark { get; set; }
        public decimal Sale_Cost { get; set; }
        public decimal Stockup_Qty { get; set; }
        public decimal Retn_Qty { get; set; }
        public decimal Rsv_Qty { get; set; }
        public DateTime Rsv_Date { get; set; }
        public decimal Purchase_Qty { get; set; }
        public decimal Process_Qty { get; set; }
        public decimal Produce_Qty { get; set; }
        public decimal Move_Qty { get; set; }
        public string Move_Stock { get; set; }
        public DateTime Move_Date { get; set; }
        public string Quote_No { get; set; }
        public decimal Pdc_No { get; set; }
        public string Remarks { get; set; }
        public decimal Quote_Price { get; set; }
        public decimal Mart_Rebate { get; set; }
        public decimal R_Pdc_1000_Wt { get; set; }
        public DateTime Pdc_Dlv_Date { get; set; }

        public string Pdc_Size { get; set; }

        public string Pdc_Name_C { get; set; }

        public string Kind_Name { get; set; }
        public string Kind_Grade { get; set; }
        public string Fin_Name_C { get; set; }   

        /// <summary>
        /// /訂單機新增
        /// </summary>
        public static bool Insert_All_Rool(IDataProvider ora, Loc_Orde_M lom, List<System.Windows.Forms.ListViewItem> list)
        {
            // The existing loc_orde_d and loc_orde_m rows with this order number are deleted
            // first and then inserted again. Saving an order that already has them therefore
            // replaces them rather than adding second rows.
            string sNo2 = "begin ";
            sNo2 = sNo2 + " delete loc_orde_d where order_no = :del_order_no;";
            sNo2 = sNo2 + " delete loc_orde_m where order_no = :del_order_no;";
            // ord_date and dlv_date are both set to trunc(kimdate), the date without its time
            // part, while edit_date takes kimdate unchanged. kimdate is part of the SQL text, not
            // a bound value.
            sNo2 = sNo2 + "insert into loc_orde_m(order_no,cst_order_no,cst_no,dlv_date,ord_date,destination,edit_date,edit_emp,deli_method, "  +
                "remark,pay_ways,deli_fee,pay_days,dlv_days,pass_credit,confirm_mark) values(" + 
                ":m_order_no,:m_cst_order_no,:m_cst_no,trunc(kimdate),trunc(kimdate)," +
                ":m_destination,kimdate,:m_edit_emp,:m_deli_method,:m_remark," +
                ":m_pay_ways,:m_deli_fee,:m_pay_days,:m_dlv_days," +
                ":m_pass_credit,:m_confirm_mark);";

            // One detail insert per grid row, with index-suffixed bind names such as :d_price_0
            // and :d_price_1. pdc_dlv_date arrives as text and is converted by TO_DATE with the
            // 'YYYY-MM-DD' mask, so the grid cell must hold a year-month-day date with dashes.
            for (int i = 0; i <= list.Count - 1; i++)
            {
                string n = i.ToString();
                sNo2 = sNo2 + "insert into loc_orde_d(kind_no,order_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,r_pdc_1000_kg,order_qty,price,sale_cost,remarks,pdc_dlv_date,cost) values(" +
                              ":d_kind_no_" + n + ",:d_order_no_" + n + ",:d_pdc_0_" + n + "," +
                              ":d_pdc_1_" + n + ",:d_pdc_2_" + n + ",:d_pdc_3_" + n + "," +
                              ":d_pdc_4_" + n + ",:d_fin_no_" + n + ",:d_kg_" + n + "," + 
                              ":d_order_qty_" + n + ",:d_price_" + n + ",:d_sale_cost_" + n + "," +
                              ":d_remarks_" + n + ",TO_DATE(:d_dlv_date_" + n + ",'YYYY-MM-DD'),"
                              + ":d_cost_" + n + ");";
            }
            sNo2 += " end;";
            ora.Sql = sNo2;

            // del_order_no and m_order_no carry the same value, because each placeholder name in
            // the block is bound separately.
            ora.AddParameters(":del_order_no", lom.Order_No);
            ora.AddParameters(":m_order_no", lom.Order_No);
            ora.AddParameters(":m_cst_order_no", lom.Cst_Order_No);
            ora.AddParameters(":m_cst_no", lom.cst_mast.Cst_No);
            ora.AddParameters(":m_destination", lom.Destination);
            ora.AddParameters(":m_edit_emp", lom.Edit_Emp);
            ora.AddParameters(":m_deli_method", lom.Deli_Method);
            ora.AddParameters(":m_remark", lom.Remark);
            ora.AddParameters(":m_pay_ways", lom.Pay_Ways);
            ora.AddParameters(":m_deli_fee", lom.Deli_Fee);
            ora.AddParameters(":m_pay_days", lom.Pay_Days);
            ora.AddParameters(":m_dlv_days", lom.Dlv_Days);
            ora.AddParameters(":m_pass_credit", lom.Pass_Credit);
            ora.AddParameters(":m_confirm_mark", lom.Confirm_Mark);

            // The grid columns are used by position. Columns 2 to 7 hold the five pdc codes and
            // fin_no, 8 the order quantity, 9 the price, 10 the remarks, 12 the sale cost, 13 the
            // figure divided into cost, 15 the delivery date and 16 r_pdc_1000_kg. Changing the
            // ListView layout means changing these indexes.
            for (int i = 0; i <= list.Count - 1; i++)
            {
                // decimal.Parse throws FormatException on a blank or non-numeric cell, and an
                // order quantity of 0 makes the division below throw DivideByZeroException. Either
                // happens while binding, before the block is executed.
                decimal sOrder = decimal.Parse(list[i].SubItems[8].Text);
                decimal sFenshu = decimal.Parse(list[i].SubItems[13].Text);
                // cost is column 13 divided by the order quantity; for example, 500 and 20 give
                // 25.
                decimal unitCost = sFenshu / sOrder;

                string n = i.ToString();
                ora.AddParameters(":d_kind_no_" + n, (decimal)(i + 1));
                ora.AddParameters(":d_order_no_" + n, lom.Order_No);
                ora.AddParameters(":d_pdc_0_" + n, list[i].SubItems[2].Text);
                ora.AddParameters(":d_pdc_1_" + n, list[i].SubItems[3].Text);
                ora.AddParameters(":d_pdc_2_" + n, list[i].SubItems[4].Text);
                ora.AddParameters(":d_pdc_3_" + n, list[i].SubItems[5].Text);
                ora.AddParameters(":d_pdc_4_" + n, list[i].SubItems[6].Text);
                ora.AddParameters(":d_fin_no_" + n, list[i].SubItems[7].Text);
                ora.AddParameters(":d_kg_" + n, decimal.Parse(list[i].SubItems[16].Text));
                ora.AddParameters(":d_order_qty_" + n, sOrder);
                ora.AddParameters(":d_price_" + n, decimal.Parse(list[i].SubItems[9].Text));
                ora.AddParameters(":d_sale_cost_" + n, decimal.Parse(list[i].SubItems[12].Text));
                ora.AddParameters(":d_remarks_" + n, list[i].SubItems[10].Text);
                ora.AddParameters(":d_dlv_date_" + n, list[i].SubItems[15].Text);
                ora.AddParameters(":d_cost_" + n, unitCost);
            }

            return ora.ExecuteSQLString();

        }

        public static bool Update_RsvDate_Rool(IDataProvider ora, List<System.Windows.Forms.ListViewItem> list
            , string d1)
        {
            // Sets the same rsv_date on every selected line in one PL/SQL block. Each line is
            // matched by the order number in column 1 and the line number in column 13 of the grid
            // this method is called with.
            string sNo2 = "begin ";
            for (int i = 0; i <= list.Count - 1; i++)
            {
                string n = i.ToString();
                sNo2 = sNo2 + "update loc_orde_d set rsv_date = TO_DATE(:rsv_date_" + n + ",'YYYY-MM-DD') where order_no = :order_no_" + n + 
                    " and kind_no = :kind_no_" + n + ";";
            }
            sNo2 += " end;";
            ora.Sql = sNo2;

            for (int i = 0; i <= list.Count - 1; i++)
            {
                string n = i.ToString();
                // d1 is text converted by TO_DATE with the 'YYYY-MM-DD' mask, so it must be in
                // that form. The same value is bound once per row, each time under its own name.
                ora.AddParameters(":rsv_date_" + n, d1);
                ora.AddParameters(":order_no_" + n, list[i].SubItems[1].Text);
                ora.AddParameters(":kind_no_" + n, list[i].SubItems[13].Text);
            }

            return ora.ExecuteSQLString();

        }

        /// <summary>
        /// /出貨結案
        /// </summary>
        public static bool Update_End_Rool(IDataProvider ora, List<System.Windows.Forms.ListViewItem> list
            , string userno)
        {
            // Closes each selected line for delivery: end_emp gets userno, and dlvd_mark is set
            // per row from the dlvd_qty stored in the database. For example, a line with dlvd_qty
            // 0 becomes 'C', and one with 35 delivered becomes '*'.
            string sNo2 = "begin ";
            for (int i = 0; i <= list.Count - 1; i++)
            {
                string n = i.ToString();
                sNo2 = sNo2 + "update loc_orde_d set end_emp = :end_emp_" + n + ", dlvd_mark = CASE  WHEN dlvd_qty = 0 THEN 'C' ELSE  '*' END where order_no = " +
                    ":order_no_" + n + " and kind_no = :kind_no_" + n + ";";
            }
            sNo2 += " end;";
            ora.Sql = sNo2;

            for (int i = 0; i <= list.Count - 1; i++)
            {
                string n = i.ToString();
                ora.AddParameters(":end_emp_" + n, userno);
                // Uses the same column positions as Update_RsvDate_Rool: 1 for the order number,
                // 13 for the line number.
                ora.AddParameters(":order_no_" + n, list[i].SubItems[1].Text);
                ora.AddParameters(":kind_no_" + n, list[i].SubItems[13].Text);
            }

            return ora.ExecuteSQLString();

        }

        public static Fast_LocOrde_D SelectByOrderKindNo(string order_no, decimal kind_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // These are inner joins: pdc_kind on pdc_1 supplies pdc_name_c, and pdc_size on pdc_2,
            // pdc_3 and pdc_4 supplies pdc_size. A line whose codes have no entry in either table
            // is not returned. order_no is selected because the row constructor needs it to load
            // the header.
            ora.Sql = "select kind_no,order_no,pdc_0,d.pdc_1,d.pdc_2,d.pdc_3,d.pdc_4,fin_no,r_pdc_1000_kg,order_qty,dlvd_qty,price,dlvd_mark,sale_cost,stockup_qty,retn_qty,rsv_qty" +
                        ",rsv_date,purchase_qty,process_qty,produce_qty,move_qty,move_date,move_stock,quote_no,pdc_no,remarks,pdc_dlv_date,p.pdc_name_c,s.pdc_size from loc_orde_d d,pdc_kind p,pdc_size s where order_no = :order_no and kind_no = :kind_no and " +
                        " d.pdc_1 = p.pdc_1 and d.pdc_2 = s.pdc_2 and d.pdc_3 = s.pdc_3 and d.pdc_4 = s.pdc_4";
            ora.AddParameters(":order_no", order_no);
            ora.AddParameters(":kind_no", kind_no);



            return CreateInstance((ora.ExecuteDataTable()));
        } 

        public static Fast_LocOrde_D SelectByOrderKindNo_All(string order_no, decimal kind_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // Same as SelectByOrderKindNo, plus wir_kind matched on pdc_0 for kind_name and
            // kind_grade, and fin_mast on fin_no for fin_name_c. These are inner joins too, so a
            // missing entry in either table drops the line.
            ora.Sql = "select kind_no,order_no,pdc_0,d.pdc_1,d.pdc_2,d.pdc_3,d.pdc_4,fin_no,r_pdc_1000_kg,order_qty,dlvd_qty,price,dlvd_mark,sale_cost,stockup_qty,retn_qty,rsv_qty" +
                ",rsv_date,purchase_qty,process_qty,produce_qty,move_qty,move_date,move_stock,quote_no,pdc_no,remarks,pdc_dlv_date,p.pdc_name_c,s.pdc_size,w.kind_name,w.kind_grade,f.fin_name_c" +
                        " from loc_orde_d d,pdc_kind p,pdc_size s,wir_kind w,fin_mast f where order_no = :order_no and kind_no = :kind_no and d.pdc_1 = p.pdc_1 and d.pdc_2 = s.pdc_2 and d.pdc_3 = s.pdc_3 and d.pdc_4 = s.pdc_4 " +
                        "and d.pdc_0 = w.kind_no and d.fin_no = f.fin_no";
            ora.AddParameters(":order_no", order_no);
            ora.AddParameters(":kind_no", kind_no);



            return CreateInstance((ora.ExecuteDataTable()));
        }
    }
}
