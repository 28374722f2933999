/*
 * Reads lines from stk_job_d, either alone or joined to the stk_job_m header, and returns them as
 * Fast_StkJobD lists. The queries split lines by status: 'Q' lines, 'T' lines whose over_mark is
 * null, or lines of any status. Three search methods build an optional product-key filter inline,
 * adding a condition and its bind value only for arguments other than "". They differ in how pdc_1
 * matches, in the fixed status test and in the sort order. Every query opens its own provider.
 */
using DataProvider.Entity;
using Interface;
using System;
using System.Collections.Generic;
using System.Data;
using Components.Business;
namespace GALDETO.JT_Components
{
    public class Fast_StkJobD : Components.DataEntryBase<Fast_StkJobD>
    {
        public Fast_StkJobD() { }
        public Fast_StkJobD(System.Data.DataTable table, int rowIndex) : base(table, rowIndex)
        {
        }
        /// <summary>
        /// job_no.
        /// </summary>
        /// <value>String.</value>
        public string Job_No { get; set; }
        /// <summary>
        /// job_date
        /// </summary>
        /// <value>DateTime.</value>
        public DateTime Job_Date { get; set; }
        /// <summary>
        /// job_emp.
        /// </summary>
        /// <value>String.</value>
        public string Job_Emp { get; set; }
        /// <summary>
        /// sheet_emp.
        /// </summary>
        /// <value>String.</value>
        public string Sheet_Emp { get; set; }
        /// <summary>
        /// sheet_no
        /// </summary>
        /// <value>String.</value>
        public string Sheet_No { get; set; }
        /// <summary>
        /// Pdc_0.
        /// </summary>
        /// <value>String.</value>
        public string Pdc_0 { get; set; }
        /// <summary>
        /// Pdc_1.
        /// </summary>
        /// <value>String.</value>
        public string Pdc_1 { get; set; }
        /// <summary>
        /// Pdc_2.
        /// </summary>
        /// <value>String.</value>
        public string Pdc_2 { get; set; }
        /// <summary>
        /// Pdc_3.
        /// </summary>
        /// <value>String.</value>
        public string Pdc_3 { get; set; }
        /// <summary>
        /// Pdc_4.
        /// </summary>
        /// <value>String.</value>
        public string Pdc_4 { get; set; }
        /// <summary>
        /// Fin_No.
        /// </summary>
        /// <value>String.</value>
        public string Fin_No { get; set; }
        /// <summary>
        /// Qty.
        /// </summary>
        /// <value>Decimal.</value>
        public decimal Qty { get; set; }
        /// <summary>
        /// weight.
        /// </summary>
        /// <value>Decimal.</value>
        public decimal Weight { get; set; }
        /// <summary>
        /// cost.
        /// </summary>
        /// <value>Decimal.</value>
        public decimal Cost { get; set; }
        /// <summary>
        /// price.
        /// </summary>
        /// <value>Decimal.</value>
        public decimal Price { get; set; }
        /// <summary>
        /// status.
        /// </summary>
        /// <value>String.</value>
        public string Status { get; set; }
        /// <summary>
        /// remark.
        /// </summary>
        /// <value>String.</value>
        public string Remark { get; set; }
        /// <summary>
        /// Only the queries joined with stk_job_m select qc_empno.
        /// </summary>
        public string Qc_EmpNo { get; set; }
        /// <summary>
        /// The 'T' queries keep only lines whose over_mark is null. SelectByQC_T and the joined
        /// queries select this column.
        /// </summary>
        public string Over_Mark { get; set; }

        /// <summary>
		/// Selects the by job no.
		/// </summary>
		/// <param name="job_no">The job_no.</param>
		/// <returns>List&lt;Fast_StkJobD&gt;.</returns>
		public static List<Fast_StkJobD> SelectByJobNo(string job_no)
        {
            IDataProvider ora = Fast_StkJobD.CreateOracleProvider();
            // Returns every line of one job regardless of status, in no set order. remark,
            // over_mark and qc_empno are not selected.
            ora.Sql = "select job_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status from stk_job_d where job_no= :job_no";
            ora.AddParameters(":job_no", job_no);
            return Fast_StkJobD.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Selects the by QC.
        /// </summary>
        /// <param name="jobno">The jobno.</param>
        /// <returns>List&lt;Fast_StkJobD&gt;.</returns>
        public static List<Fast_StkJobD> SelectByQC(string jobno)
        {
            IDataProvider ora = Fast_StkJobD.CreateOracleProvider();
            // Returns only status 'Q' lines, the status Fast_StkJobM's insert methods give new
            // lines, sorted by the six key columns.
            ora.Sql = "select job_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status from stk_job_d where job_no = :jobno " +
                "and status = 'Q' order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":jobno", jobno);
            return Fast_StkJobD.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Selects the by QC.
        /// </summary>
        /// <param name="jobno">The jobno.</param>
        /// <returns>List&lt;Fast_StkJobD&gt;.</returns>
        public static List<Fast_StkJobD> SelectByQC_T(string jobno)
        {
            IDataProvider ora = Fast_StkJobD.CreateOracleProvider();
            // Returns status 'T' lines with a null over_mark. Unlike SelectByQC, it also reads
            // remark and over_mark.
            ora.Sql = "select job_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,remark,over_mark from stk_job_d where job_no = :jobno " +
                "and status = 'T' and over_mark is null order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":jobno", jobno);
            return Fast_StkJobD.CreateInstances(ora.ExecuteDataTable());
        }


        /// <summary>
        /// Selects the part all by stk_job_d.
        /// </summary>
        /// <param name="_sheetemp">The _sheetemp.</param>
        /// <param name="pdc_0">The pdc_0.</param>
        /// <param name="pdc_1">The pdc_1.</param>
        /// <param name="pdc_2">The pdc_2.</param>
        /// <param name="pdc_3">The pdc_3.</param>
        /// <param name="pdc_4">The pdc_4.</param>
        /// <param name="fin_no">The fin_no.</param>
        /// <returns>List&lt;Fast_StkJobD&gt;.</returns>
        public static List<Fast_StkJobD> SelectByStkJobD_Sql(String _sheetemp, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            IDataProvider ora = Fast_StkJobD.CreateOracleProvider();
            // sun_sql starts null, and null + string yields the string, so only the first
            // condition carries a leading space. With every argument "", it stays null and adds
            // nothing.
            String sun_sql = null;
            // A null argument passes the != "" test and adds its condition with null bound. pdc_1
            // must match exactly here.
            if (pdc_0 != "")
            {
                sun_sql = " and pdc_0 = :pdc_0 ";
                ora.AddParameters(":pdc_0", pdc_0);
            }
            if (pdc_1 != "")
            {
                sun_sql = sun_sql + "and pdc_1 = :pdc_1 ";
                ora.AddParameters(":pdc_1", pdc_1);
            }
            if (pdc_2 != "")
            {
                sun_sql = sun_sql + "and pdc_2 = :pdc_2 ";
                ora.AddParameters(":pdc_2", pdc_2);
            }
            if (pdc_3 != "")
            {
                sun_sql = sun_sql + "and pdc_3 = :pdc_3 ";
                ora.AddParameters(":pdc_3", pdc_3);
            }
            if (pdc_4 != "")
            {
                sun_sql = sun_sql + "and pdc_4 = :pdc_4 ";
                ora.AddParameters(":pdc_4", pdc_4);
            }
            if (fin_no != "")
            {
                sun_sql = sun_sql + "and fin_no = :fin_no ";
                ora.AddParameters(":fin_no", fin_no);
            }
            // The fixed conditions are status 'T', the given sheet_emp and a null over_mark,
            // followed by the optional filter. Each condition ends in a space, so "order by" can
            // follow directly.
            ora.Sql = "select m.job_no,m.sheet_no,m.sheet_emp,m.job_date,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,d.remark,over_mark,qc_empno from " +
                "stk_job_m m,stk_job_d d where m.job_no = d.job_no and status = 'T' and sheet_emp = :sheet_emp and over_mark is null " + sun_sql + "order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            // Bound after the filter values. The sheet_emp condition applies on every call.
            ora.AddParameters(":sheet_emp", _sheetemp);
            return Fast_StkJobD.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Selects the part all by stk_job_d.
        /// </summary>
        /// <param name="pdc_0">The pdc_0.</param>
        /// <param name="pdc_1">The pdc_1.</param>
        /// <param name="pdc_2">The pdc_2.</param>
        /// <param name="pdc_3">The pdc_3.</param>
        /// <param name="pdc_4">The pdc_4.</param>
        /// <param name="fin_no">The fin_no.</param>
        /// <returns>List&lt;Fast_StkJobD&gt;.</returns>
        public static List<Fast_StkJobD> SelectByPdcInfo(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            IDataProvider ora = Fast_StkJobD.CreateOracleProvider();
            String sun_sql = null;
            if (pdc_0 != "")
            {
                sun_sql = " and pdc_0 = :pdc_0 ";
                ora.AddParameters(":pdc_0", pdc_0);
            }
            if (pdc_1 != "")
            {
                // pdc_1 is a contains match here: "12" finds "A12B" as well as "12".
                sun_sql = sun_sql + "and pdc_1 like '%' || :pdc_1 || '%' ";
                ora.AddParameters(":pdc_1", pdc_1);
            }
            if (pdc_2 != "")
            {
                sun_sql = sun_sql + "and pdc_2 = :pdc_2 ";
                ora.AddParameters(":pdc_2", pdc_2);
            }
            if (pdc_3 != "")
            {
                sun_sql = sun_sql + "and pdc_3 = :pdc_3 ";
                ora.AddParameters(":pdc_3", pdc_3);
            }
            if (pdc_4 != "")
            {
                sun_sql = sun_sql + "and pdc_4 = :pdc_4 ";
                ora.AddParameters(":pdc_4", pdc_4);
            }
            if (fin_no != "")
            {
                sun_sql = sun_sql + "and fin_no = :fin_no ";
                ora.AddParameters(":fin_no", fin_no);
            }
            // Returns only status 'Q' lines, sorted by job_no rather than by the key columns.
            ora.Sql = "select m.job_no,m.sheet_no,m.sheet_emp,m.job_date,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,d.remark,over_mark,qc_empno from stk_job_m m," +
                "stk_job_d d where m.job_no = d.job_no and status = 'Q' " + sun_sql + "order by m.job_no";
            return Fast_StkJobD.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Selects the part all by stk_job_d.
        /// </summary>
        /// <param name="pdc_0">The pdc_0.</param>
        /// <param name="pdc_1">The pdc_1.</param>
        /// <param name="pdc_2">The pdc_2.</param>
        /// <param name="pdc_3">The pdc_3.</param>
        /// <param name="pdc_4">The pdc_4.</param>
        /// <param name="fin_no">The fin_no.</param>
        /// <returns>List&lt;Fast_StkJobD&gt;.</returns>
        public static List<Fast_StkJobD> SelectByPdcInfo_All(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            IDataProvider ora = Fast_StkJobD.CreateOracleProvider();
            String sun_sql = null;
            if (pdc_0 != "")
            {
                sun_sql = " and pdc_0 = :pdc_0 ";
                ora.AddParameters(":pdc_0", pdc_0);
            }
            if (pdc_1 != "")
            {
                sun_sql = sun_sql + "and pdc_1 = :pdc_1 ";
                ora.AddParameters(":pdc_1", pdc_1);
            }
            if (pdc_2 != "")
            {
                sun_sql = sun_sql + "and pdc_2 = :pdc_2 ";
                ora.AddParameters(":pdc_2", pdc_2);
            }
            if (pdc_3 != "")
            {
                sun_sql = sun_sql + "and pdc_3 = :pdc_3 ";
                ora.AddParameters(":pdc_3", pdc_3);
            }
            if (pdc_4 != "")
            {
                sun_sql = sun_sql + "and pdc_4 = :pdc_4 ";
                ora.AddParameters(":pdc_4", pdc_4);
            }
            if (fin_no != "")
            {
                sun_sql = sun_sql + "and fin_no = :fin_no ";
                ora.AddParameters(":fin_no", fin_no);
            }
            // No status or over_mark test, so lines in any state come back, sorted by the key
            // columns.
            ora.Sql = "select m.job_no,m.sheet_no,m.sheet_emp,m.job_date,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,d.remark,over_mark,qc_empno from stk_job_m m," +
                "stk_job_d d where m.job_no = d.job_no " + sun_sql + "order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            return Fast_StkJobD.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Selects the by time.
        /// </summary>
        /// <param name="t1">The t1.</param>
        /// <param name="t2">The t2.</param>
        /// <returns>List&lt;Fast_StkJobD&gt;.</returns>
        public static List<Fast_StkJobD> SelectByTime(DateTime t1, DateTime t2)
        {
            IDataProvider ora = Fast_StkJobD.CreateOracleProvider();
            // BETWEEN is inclusive at both ends and compares t1 and t2 as full date-time values.
            // Results come in job_date order.
            ora.Sql = "select m.job_no,m.sheet_no,m.sheet_emp,m.job_date,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,d.remark,over_mark,qc_empno from stk_job_m m,stk_job_d d " +
                " where m.job_no = d.job_no and m.job_date between :t1 and :t2 order by job_date";
            ora.AddParameters(":t1", t1);
            ora.AddParameters(":t2", t2);
            return Fast_StkJobD.CreateInstances(ora.ExecuteDataTable());
        }
    }
}
