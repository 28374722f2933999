using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.View
{
    /// <summary>
    /// 销售月统计: what was delivered to a customer in a month (c_date "yyyy-MM"), by salesperson.
    /// </summary>
    public class View_Loc_Out_Cst : DataEntryBase<View_Loc_Out_Cst>
    {
        public View_Loc_Out_Cst() { }

        /// <summary>
        /// The salesperson's name is in the head-office users table, looked up per row.
        /// </summary>
        public View_Loc_Out_Cst(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            Users user = Users.SelectByEmpNo(table.Rows[rowIndex]["SALES_EMP"] as string);
            if (user != null) EMPNM = user.EMPNM;
        }

        public decimal Amount { get; set; }
        public string c_date { get; set; }
        public string Cst_Abbr { get; set; }
        public string Cst_No { get; set; }
        public string EMPNM { get; set; }

        /// <summary>
        /// One row a customer and month from the month of y1 to the month of y2, grouped by
        /// customer and in month order; a null user_no takes every salesperson.
        /// </summary>
        public static List<View_Loc_Out_Cst> SelectBySaleEmp_Month_Total(string user_no, DateTime y1, DateTime y2)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select c.sales_emp,c.cst_no,c.cst_abbr,to_char(m.dlv_date,'YYYY-MM') as c_date,sum(d.amount) as amount " +
                "from out_stk_m m,out_stk_d d,cst_mast c where m.dlv_no = d.dlv_no and m.cst_no = c.cst_no " +
                "and c.sales_emp = coalesce(:user_no,c.sales_emp) and to_char(m.dlv_date,'YYYY-MM') between to_char(:y1,'YYYY-MM') and to_char(:y2,'YYYY-MM') " +
                "group by c.sales_emp,c.cst_no,c.cst_abbr,to_char(m.dlv_date,'YYYY-MM') order by c.sales_emp,c.cst_no,c_date";
            ora.AddParameters(":user_no", user_no);
            ora.AddParameters(":y1", y1);
            ora.AddParameters(":y2", y2);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
