/*
 * Maps process_d, the lines of a processing order, each holding old and new values of pdc_3 and
 * fin_no and a new pdc_1. It provides one save and several lookups. Insert_All_Rool rewrites a
 * whole order from ListView rows as one SQL block. The Select methods bind parameters and build
 * instances with CreateInstance or CreateInstances. Each instance built from a row loads its
 * Fast_Process_M header, which in turn loads its vendor, so every returned line costs further
 * queries.
 */
using System;
using System.Data;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using Interface;
using Components;
using DataProvider.Entity;

namespace GALDETO.JT_Components {

    /// <summary>
    /// Fast_Process_D非DataEntryBase类的继承属性类
    /// 对应表格:process_d
    /// </summary>
    public class Fast_Process_D : DataEntryBase<Fast_Process_D> {

        public Fast_Process_D()
        {
        }

        /// <summary>
        /// Reads Pro_No from the row and loads the header. The cast throws if that column is
        /// missing or DBNull, which is why every query here selects pro_no.
        /// </summary>
        public Fast_Process_D( DataTable table,int rowIndex)
            :base(table,rowIndex)
        {
             process_m = Fast_Process_M.SelectByProNo((string)table.Rows[rowIndex]["Pro_No"]);
        }

        #region 属性
        public Fast_Process_M process_m
        {
            get;
            set;
        }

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

        public string New_Pdc_1
        {
            get;
            set;
        }

        public string Pdc_2
        {
            get;
            set;
        }

        public string Old_Pdc_3
        {
            get;
            set;
        }

        public string New_Pdc_3
        {
            get;
            set;
        }

        public string Pdc_4
        {
            get;
            set;
        }

        public string Old_Fin_No
        {
            get;
            set;
        }

        public string New_Fin_No
        {
            get;
            set;
        }

        public decimal R_Pdc_1000_KG
        {
            get;
            set;
        }

        public decimal Kind_No
        {
            get;
            set;
        }

        public decimal Pro_Qty
        {
            get;
            set;
        }

        public decimal Price
        {
            get;
            set;
        }

        public string Price_kind
        {
            get;
            set;
        }

        public decimal Dlvd_Qty
        {
            get;
            set;
        }

        public decimal StockUp_Qty
        {
            get;
            set;
        }

        public string Dlvd_Mark
        {
            get;
            set;
        }
        #endregion

        #region 方法
        /// <summary>
        /// Saves a processing order as one block. Its lines and header row are deleted, the header
        /// is inserted again, then each list row becomes a process_d line.
        /// </summary>
        public static bool Insert_All_Rool(IDataProvider ora,Fast_Process_M lom,List<ListViewItem> list)
        {
            string _sql2 = "begin ";

            // Deleting lines, then the header, and then inserting both lets the same call create a
            // new order or replace an existing pro_no.
            _sql2 += " delete process_d where pro_no = '" + Lit(lom.Pro_No) + "';";
            _sql2 += " delete process_m where pro_no = '" + Lit(lom.Pro_No) + "';";

            _sql2 += "insert into process_m(pro_no,ven_no,pro_emp,pro_date,dlvd_addr,retn_addr,retn_date,remarks,edit_emp,edit_date) values('" + Lit(lom.Pro_No) + "','" + Lit(lom.ven_mast.Ven_No) + "','" + Lit(lom.Pro_Emp) + "',kimdate,'" + Lit(lom.Dlvd_Addr) + "','" + Lit(lom.Retn_Addr) + "',TO_DATE('" + lom.Retn_Date.ToString("yyyy/MM/dd") + "','YYYY-MM-DD'),'" + Lit(lom.Remarks) + "','" + Lit(lom.Edit_Emp) + "',kimdate);";


            // Row columns: [0] kind_no, [1] pdc_0, [2] pdc_1, [3] new_pdc_1, [4] pdc_2, [5]
            // old_pdc_3, [6] new_pdc_3, [7] pdc_4, [8] old_fin_no, [9] new_fin_no, [10]
            // r_pdc_1000_kg, [11] pro_qty, [13] price-kind label, [14] price. Column [12] is not
            // written.
            for (int i = 0; i <= list.Count - 1; i++)
            {
                string _temp;
                // Turns the displayed price-kind label into stored code 1, 2 or 3. Any other text
                // yields the word null, which goes into the SQL unquoted, so price_kind is stored
                // as NULL.
                switch (list[i].SubItems[13].Text)
                {
                    case "重量单价":
                        _temp = "1";
                        break;
                    case "一次性费用":
                        _temp = "2";
                        break;
                    case "数量单价":
                        _temp = "3";
                        break;
                    default:
                        _temp = "null";
                        break;
                }
                // kind_no comes from the row's own [0] cell, not from its position in the list.
                _sql2 += "insert into process_d(kind_no,pro_no,pdc_0,pdc_1,new_pdc_1,pdc_2,old_pdc_3,new_pdc_3,pdc_4,old_fin_no,new_fin_no,r_pdc_1000_kg,pro_qty,price_kind,price) values(" + Num(list[i].SubItems[0].Text) + ",'" + Lit(lom.Pro_No) + "','" + Lit(list[i].SubItems[1].Text) + "','" + Lit(list[i].SubItems[2].Text) + "','" + Lit(list[i].SubItems[3].Text) + "','" + Lit(list[i].SubItems[4].Text) + "','" + Lit(list[i].SubItems[5].Text) + "','" + Lit(list[i].SubItems[6].Text) + "','" + Lit(list[i].SubItems[7].Text) + "','" + Lit(list[i].SubItems[8].Text) + "','" + Lit(list[i].SubItems[9].Text) + "'," + Num(list[i].SubItems[10].Text) + "," + Num(list[i].SubItems[11].Text) + "," + _temp + "," + Num(list[i].SubItems[14].Text) + ");";
            }
            _sql2 += " end;";
            ora.Sql = _sql2;

            return ora.ExecuteSQLString();

        }

        private static string Lit(object value)
        {
            // Doubles apostrophes so each value stays inside its quoted literal; null becomes an
            // empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        private static string Num(string text)
        {
            // Rewrites a numeric cell in invariant form, e.g. "1,250.5" to "1250.5"; non-numeric
            // text throws.
            return decimal.Parse(text, NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Finds one line by order and full product key, matching the old_pdc_3 and old_fin_no
        /// columns rather than the new ones.
        /// </summary>
        public static Fast_Process_D SelectByProNo_OldPdc(string pro_no,string pdc_0,string pdc_1,string pdc_2,string old_pdc_3,string pdc_4,string old_fin_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select kind_no,pro_no,pdc_0,pdc_1,new_pdc_1,pdc_2,old_pdc_3,new_pdc_3,pdc_4,old_fin_no,new_fin_no,r_pdc_1000_kg,pro_qty,price_kind,price,dlvd_qty,dlvd_mark,stockup_qty from process_d where pro_no = :pro_no and   pdc_0 = :pdc_0 and   pdc_1 = :pdc_1 and   pdc_2 = :pdc_2 and   old_pdc_3 = :old_pdc_3 and   pdc_4 = :pdc_4 and   old_fin_no  = :old_fin_no";
            ora.AddParameters(":pro_no",pro_no);
            ora.AddParameters(":pdc_0", pdc_0);
            ora.AddParameters(":pdc_1", pdc_1);
            ora.AddParameters(":pdc_2", pdc_2);
            ora.AddParameters(":old_pdc_3", old_pdc_3);
            ora.AddParameters(":pdc_4", pdc_4);
            ora.AddParameters(":old_fin_no", old_fin_no);

            return CreateInstance(ora.ExecuteDataTable());
        }

        public static List<Fast_Process_D> SelectByProNo(string pro_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // Lines come back in kind_no order.
            ora.Sql = "select kind_no,pro_no,pdc_0,pdc_1,new_pdc_1,pdc_2,old_pdc_3,new_pdc_3,pdc_4,old_fin_no,new_fin_no,r_pdc_1000_kg,pro_qty,price_kind,price,dlvd_qty,dlvd_mark,stockup_qty from process_d where pro_no = :pro_no order by kind_no";
            ora.AddParameters(":pro_no", pro_no);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Builds the optional filter for SelectByUnFinsh. Each non-empty argument adds an "and
        /// p.column = :param" clause and binds that parameter on the same provider, so text and
        /// bindings stay paired. With only pdc_0 "A" and fin_no "F1", the result is " and p.pdc_0 =
        /// :pdc_0 and p.old_fin_no = :old_fin_no ". With every argument empty it returns null,
        /// which concatenates as nothing.
        /// </summary>
        private static string sun_sql(IDataProvider ora, string pdc_0,string pdc_1,string pdc_2,string pdc_3,string pdc_4,string fin_no)
        {
            string _sql3 = null;
            // A null argument is not equal to "", so it adds a clause bound to null, which = never
            // matches.
            if (pdc_0 != "")
            {
                _sql3 = " and p.pdc_0 = :pdc_0 ";
                ora.AddParameters(":pdc_0", pdc_0);
            }
            if (pdc_1 != "")
            {
                // If pdc_0 was empty, _sql3 is still null here; += treats null as empty, and the
                // filter then relies on the trailing space of the base query.
                _sql3 += "and p.pdc_1 = :pdc_1 ";
                ora.AddParameters(":pdc_1", pdc_1);
            }
            if (pdc_2 != "")
            {
                _sql3 += "and p.pdc_2 = :pdc_2 ";
                ora.AddParameters(":pdc_2", pdc_2);
            }
            if (pdc_3 != "")
            {
                _sql3 += "and p.old_pdc_3 = :old_pdc_3 ";
                ora.AddParameters(":old_pdc_3", pdc_3);
            }
            if (pdc_4 != "")
            {
                _sql3 += "and p.pdc_4 = :pdc_4 ";
                ora.AddParameters(":pdc_4", pdc_4);
            }
            if (fin_no != "")
            {
                _sql3 += "and p.old_fin_no = :old_fin_no ";
                ora.AddParameters(":old_fin_no", fin_no);
            }

            return _sql3;
        }

        /// <summary>
        /// Lists process lines whose product key matches an out_pro_d line with no over_mark,
        /// narrowed by whichever key parts are non-empty. pdc_3 and fin_no filter the old columns.
        /// The join gives one row per matching out_pro_d line, so a process line can appear more
        /// than once.
        /// </summary>
        public static List<Fast_Process_D> SelectByUnFinsh(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            IDataProvider ora = CreateOracleProvider();

            string _tl = sun_sql(ora, pdc_0,  pdc_1,  pdc_2,  pdc_3,  pdc_4,  fin_no);

            ora.Sql = "select p.pro_no,p.pdc_0,p.pdc_1,p.new_pdc_1,p.pdc_2,p.old_pdc_3,p.pdc_4,p.old_fin_no,p.new_fin_no,p.new_pdc_3  from out_pro_d d,out_pro_m m,process_d p where d.over_mark is null and m.dlv_no=d.dlv_no and p.pdc_0=d.pdc_0 and p.pdc_1=d.pdc_1 and p.pdc_2=d.pdc_2 and p.old_pdc_3=d.pdc_3 and p.pdc_4=d.pdc_4 and p.old_fin_no=d.fin_no and p.pro_no=m.pro_no " + _tl;

            return CreateInstances(ora.ExecuteDataTable());


        }

        /// <summary>
        /// Same join, limited to one processing order.
        /// </summary>
        public static List<Fast_Process_D> SelectByUnFinsh_Pro(string pro_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select p.pro_no,p.pdc_0,p.pdc_1,p.new_pdc_1,p.pdc_2,p.old_pdc_3,p.pdc_4,p.old_fin_no,p.new_fin_no,p.new_pdc_3 from out_pro_d d,out_pro_m m,process_d p where d.over_mark is null and m.dlv_no=d.dlv_no and p.pdc_0=d.pdc_0 and p.pdc_1=d.pdc_1 and p.pdc_2=d.pdc_2 and p.old_pdc_3=d.pdc_3 and p.pdc_4=d.pdc_4 and p.old_fin_no=d.fin_no and p.pro_no=m.pro_no and p.pro_no= :pro_no";
            ora.AddParameters(":pro_no", pro_no);


            return CreateInstances(ora.ExecuteDataTable());


        }

        /// <summary>
        /// Same join, limited to orders whose process_m retn_date is on or before d1.
        /// </summary>
        public static List<Fast_Process_D> SelectByUnFinsh_date(DateTime d1)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select p.pro_no,p.pdc_0,p.pdc_1,p.new_pdc_1,p.pdc_2,p.old_pdc_3,p.pdc_4,p.old_fin_no,p.new_fin_no,p.new_pdc_3  from out_pro_d d,out_pro_m m,process_d p,process_m pm where d.over_mark is null and m.dlv_no=d.dlv_no and p.pdc_0=d.pdc_0 and p.pdc_1=d.pdc_1 and p.pdc_2=d.pdc_2 and p.old_pdc_3=d.pdc_3 and p.pdc_4=d.pdc_4 and p.old_fin_no=d.fin_no and p.pro_no=m.pro_no and pm.pro_no = p.pro_no and pm.retn_date <= :d1";

            ora.AddParameters(":d1", d1);

            return CreateInstances(ora.ExecuteDataTable());


        }


        #endregion
    }
}
