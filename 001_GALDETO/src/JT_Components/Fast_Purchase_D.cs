/*
 * Maps purchase_d, the lines of a purchase order, and provides one save and two lookups.
 * Insert_All_Rool rewrites a whole order from ListView rows as one SQL block, quoting text with
 * Lit and normalising numbers with Num. The lookups bind parameters and turn the result table into
 * instances with CreateInstances. The row constructor adds no lookups of its own.
 */
using System;
using System.Data;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using Interface;
using Components;
using DataProvider.Entity;

namespace GALDETO.JT_Components
{
    /// <summary>
    /// Fast_Purchase_D非DataEntryBase类的继承属性类
    /// 对应表格:PURCHASE_D
    /// </summary>
    public class Fast_Purchase_D : DataEntryBase<Fast_Purchase_D>
    {
        #region 构造方法
        public Fast_Purchase_D()
        {
        }

        public Fast_Purchase_D(DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }
        #endregion
        #region 属性
        public string Pdc_0
        {
            get;
            set;
        }

        public string Pdc_1
        {
            get;
            set;
        }

        public string Pdc_2
        {
            get;
            set;
        }

        public string Pdc_3
        {
            get;
            set;
        }

        public string Pdc_4
        {
            get;
            set;
        }

        public string Fin_No
        {
            get;
            set;
        }

        public decimal Kind_No
        {
            get;
            set;
        }

        public decimal R_Pdc_1000_Kg
        {
            get;
            set;
        }

        public decimal Pur_Qty
        {
            get;
            set;
        }

        public decimal Recv_Qty
        {
            get;
            set;
        }

        public decimal Retn_Qty
        {
            get;
            set;
        }

        public decimal Price
        {
            get;
            set;
        }

        public string Over_Mark
        {
            get;
            set;
        }

        public decimal In_Qty
        {
            get;
            set;
        }

        public DateTime Dlv_date //采购总单交货日期
        {
            get;
            set;
        }

        public DateTime Pdc_Dlv_date //产品交货期
        {
            get;
            set;
        }
        #endregion
        #region 方法
        /// <summary>
        /// Saves a purchase order as one block. Its lines and header are deleted, the header is
        /// inserted again, then each list row becomes a purchase_d line.
        /// </summary>
        public static bool Insert_All_Rool(IDataProvider ora , Fast_Purchase_M pm , List<ListViewItem> list)
        {
            string _sql2 = "begin ";

            // Deleting lines, then the header, lets this method both create and replace an order
            // with the same pur_no.
            _sql2 += " delete purchase_d where pur_no = '" + Lit(pm.Pur_No) + "';";
            _sql2 += " delete purchase_m where pur_no = '" + Lit(pm.Pur_No) + "';";

            // pur_date and edit_date take kimdate. Because Lit accepts object, Deli_Fee is
            // converted to text and written as a quoted value whatever its type.
            _sql2 += "insert into purchase_m(pur_no,ven_no,dlv_date,pay_ways,dlv_addr,remark,curr_no,edit_emp,edit_date,confirm_mark, pur_emp,pur_date,deli_method,deli_fee,qc_yn) values('" + Lit(pm.Pur_No) + "','" + Lit(pm.ven_mast.Ven_No) + "',TO_DATE('" + pm.Dlv_date.ToString("yyyy/MM/dd") + "','YYYY-MM-DD'),'" + Lit(pm.Pay_Ways) + "','" + Lit(pm.Dlv_Addr) + "','" + Lit(pm.Remark) + "','" + Lit(pm.Curr_No) + "','" + Lit(pm.Edit_Emp) + "',kimdate,'" + Lit(pm.Confirm_Mark) + "','" + Lit(pm.Pur_Emp) + "',kimdate,'" + Lit(pm.Deli_Method) + "','" + Lit(pm.Deli_Fee) + "','" + Lit(pm.Qc_Yn) + "');";


            // kind_no is numbered 1, 2, 3 and so on by list position, so reordering the list
            // renumbers the lines. Columns: [1]-[5] pdc_0 to pdc_4, [6] fin_no, [7] r_pdc_1000_kg,
            // [8] pur_qty, [11] price, [12] the product delivery date as year-month-day text with
            // dashes, which TO_DATE reads with YYYY-MM-DD.
            for (int i = 0; i <= list.Count - 1; i++)
            {
                _sql2 += "insert into purchase_d(kind_no,pur_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,r_pdc_1000_kg,pur_qty,price,pdc_dlv_date) values(" + (i + 1).ToString() + ",'" + Lit(pm.Pur_No) + "','" + Lit(list[i].SubItems[1].Text) + "','" + Lit(list[i].SubItems[2].Text) + "','" + Lit(list[i].SubItems[3].Text) + "','" + Lit(list[i].SubItems[4].Text) + "','" + Lit(list[i].SubItems[5].Text) + "','" + Lit(list[i].SubItems[6].Text) + "'," + Num(list[i].SubItems[7].Text) + "," + Num(list[i].SubItems[8].Text) + "," + Num(list[i].SubItems[11].Text) + ",TO_DATE('" + Lit(list[i].SubItems[12].Text) + "','YYYY-MM-DD'));";
            }
            _sql2 += " end;";
            ora.Sql = _sql2;

            return ora.ExecuteSQLString();

        }

        private static string Lit(object value)
        {
            // Doubles apostrophes so the value stays within its quoted literal; null becomes an
            // empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        private static string Num(string text)
        {
            // Invariant-culture rewrite of a numeric cell; non-numeric text throws before any SQL
            // runs.
            return decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        //采购物未结束
        public static List<Fast_Purchase_D> SelectByPurNo_OverMarkIsNull(string pur_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // Only open lines (over_mark null) of the order, sorted by product key.
            ora.Sql = "select kind_no, pur_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,r_pdc_1000_kg,pur_qty,recv_qty,retn_qty,price,over_mark,in_qty,pdc_dlv_date from purchase_d where pur_no = :pur_no and   over_mark is null order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":pur_no", pur_no);
            return CreateInstances(ora.ExecuteDataTable());
        }

        //未完成入库总数
        public static List<Fast_Purchase_D> SelectByUnInput_PrdNo(string pdc0, string pdc1, string pdc2, string pdc3, string pdc4, string finno)
        {
            IDataProvider ora = CreateOracleProvider();
            // Lines of confirmed orders (confirm_mark 'Y') that are still open and match the full
            // product key. The pur_qty column is aliased to the quantity still due, pur_qty -
            // in_qty + retn_qty, so the returned Pur_Qty holds that remainder. For example,
            // ordered 100, taken in 70 and returned 5 gives 35.
            ora.Sql = "select m.pur_no,pdc_0,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pur_qty - in_qty + retn_qty as pur_qty from purchase_d d,purchase_m m where m.confirm_mark = 'Y' and m.pur_no = d.pur_no and d.over_mark is null and   pdc_0 = :pdc_0 and   pdc_1 = :pdc_1 and   pdc_2 = :pdc_2 and   pdc_3 = :pdc_3 and   pdc_4 = :pdc_4 and   fin_no  = :fin_no ";

            ora.AddParameters(":pdc_0", pdc0);
            ora.AddParameters(":pdc_1", pdc1);
            ora.AddParameters(":pdc_2", pdc2);
            ora.AddParameters(":pdc_3", pdc3);
            ora.AddParameters(":pdc_4", pdc4);
            ora.AddParameters(":fin_no", finno);



            return CreateInstances(ora.ExecuteDataTable());
        }

        #endregion

    }
}
