/*
 * Reads and updates quality-check detail rows in stk_qc_d, each keyed by qc_no plus pdc_0 to pdc_4
 * and fin_no and joined to its stk_qc_m header. Four role queries (pur, sale, tec, qcm) list rows
 * whose role status is 'N' and whose status is 'T', and a fifth lists every row. All five share an
 * optional filter that sun_sql builds and sun_params binds, so those two methods must stay in
 * step. The Update_ methods write one role's status for one key and run on a provider the caller
 * passes in. Update_Qcm also sets status to '*', which removes the row from all four role queries.
 */
using System.Collections.Generic;
using Components;
using Interface;
 
namespace GALDETO.JT_Components
{
    public class Fast_StkQcD : DataEntryBase<Fast_StkQcD>
    {
        public Fast_StkQcD() { }

        /// <summary>
        /// Builds one detail from a result row, then loads its header with a separate query on the
        /// row's Qc_No, so listing N rows runs N extra queries. The Qc_No cell must hold a string;
        /// a DBNull value makes the cast throw.
        /// </summary>
        public Fast_StkQcD(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex) {
                stkqc_m =  Fast_StkQcM.SelectByQcNo((string)(table.Rows[rowIndex]["Qc_No"]));
        }
        /// <summary>
        /// Header loaded by the row constructor; it stays null when the parameterless constructor
        /// is used.
        /// </summary>
        public Fast_StkQcM stkqc_m { get; set; }
        
        /// <summary>
        /// Pdc_0 to Pdc_4, Fin_No and the header's qc_no form the key that every Update_ method
        /// matches in its where clause.
        /// </summary>
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public decimal Qty { get; set; }
        public decimal Weight { get; set; }
        public decimal Cost { get; set; }
        public decimal Price { get; set; }
        public string Remark { get; set; }
        public string Pur_Emp { get; set; }
        public string Pur_Status { get; set; }
        public string Sale_Emp { get; set; }
        public string Sale_Status { get; set; }
        public string Tec_Emp { get; set; }
        public string Tec_Status { get; set; }
        public string Qcm_Emp { get; set; }
        public string Qcm_Status { get; set; }

        public string Status { get; set; } 

        /// <summary>
        /// Sets pur_status on the detail that matches all seven key values. The statement runs on
        /// the caller's provider, so the caller decides which connection carries it, and the result
        /// is whatever ExecuteSQLString reports.
        /// </summary>
        public static bool Update_pur(IDataProvider ora, string qcno, string pdc0, string pdc1, string pdc2, string pdc3, string pdc4, string finno ,string _status)
        {
            ora.Sql = "update stk_qc_d set pur_status  = :status where qc_no = :qcno and pdc_0 = :pdc0 and pdc_1 = :pdc1 and pdc_2 = :pdc2 and pdc_3 = :pdc3 and pdc_4 = :pdc4 and fin_no = :finno ";
            ora.AddParameters(":status", _status);
            ora.AddParameters(":qcno", qcno);
            ora.AddParameters(":pdc0", pdc0);
            ora.AddParameters(":pdc1", pdc1);
            ora.AddParameters(":pdc2", pdc2);
            ora.AddParameters(":pdc3", pdc3);
            ora.AddParameters(":pdc4", pdc4);
            ora.AddParameters(":finno", finno);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Same key match as Update_pur, but writes sale_status.
        /// </summary>
        public static bool Update_sale(IDataProvider ora, string qcno, string pdc0, string pdc1, string pdc2, string pdc3, string pdc4, string finno, string _status)
        {
            ora.Sql = "update stk_qc_d set sale_status  = :status where qc_no = :qcno and pdc_0 = :pdc0 and pdc_1 = :pdc1 and pdc_2 = :pdc2 and pdc_3 = :pdc3 and pdc_4 = :pdc4 and fin_no = :finno ";
            ora.AddParameters(":qcno", qcno);
            ora.AddParameters(":pdc0", pdc0);
            ora.AddParameters(":pdc1", pdc1);
            ora.AddParameters(":pdc2", pdc2);
            ora.AddParameters(":pdc3", pdc3);
            ora.AddParameters(":pdc4", pdc4);
            ora.AddParameters(":finno", finno);
            ora.AddParameters(":status", _status);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Same key match as Update_pur, but writes tec_status.
        /// </summary>
        public static bool Update_tec(IDataProvider ora, string qcno, string pdc0, string pdc1, string pdc2, string pdc3, string pdc4, string finno, string _status)
        {
            ora.Sql = "update stk_qc_d set tec_status  = :status where qc_no = :qcno and pdc_0 = :pdc0 and pdc_1 = :pdc1 and pdc_2 = :pdc2 and pdc_3 = :pdc3 and pdc_4 = :pdc4 and fin_no = :finno ";
            ora.AddParameters(":qcno", qcno);
            ora.AddParameters(":pdc0", pdc0);
            ora.AddParameters(":pdc1", pdc1);
            ora.AddParameters(":pdc2", pdc2);
            ora.AddParameters(":pdc3", pdc3);
            ora.AddParameters(":pdc4", pdc4);
            ora.AddParameters(":finno", finno);
            ora.AddParameters(":status", _status);
            return ora.ExecuteSQLString();
        }
        /// <summary>
        /// Also records the employee in qcm_emp and sets status to '*' in the same statement. Every
        /// role query requires status 'T', so once this succeeds the row no longer appears in any
        /// of them.
        /// </summary>
        public static bool Update_Qcm(IDataProvider ora, string qcno, string pdc0, string pdc1, string pdc2, string pdc3, string pdc4, string finno, string _status, string empno)
        {
            ora.Sql = "update stk_qc_d set status = '*' , qcm_status  = :status,qcm_emp = :empno where qc_no = :qcno and pdc_0 = :pdc0 and pdc_1 = :pdc1 and pdc_2 = :pdc2 and pdc_3 = :pdc3 and pdc_4 = :pdc4 and fin_no = :finno ";
            ora.AddParameters(":status", _status);
            ora.AddParameters(":empno", empno);
            ora.AddParameters(":qcno", qcno);
            ora.AddParameters(":pdc0", pdc0);
            ora.AddParameters(":pdc1", pdc1);
            ora.AddParameters(":pdc2", pdc2);
            ora.AddParameters(":pdc3", pdc3);
            ora.AddParameters(":pdc4", pdc4);
            ora.AddParameters(":finno", finno);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Builds the optional extra where conditions, one "and d.column = :placeholder" for each
        /// non-empty argument, in fixed order. Example: pdc_0 "" and pdc_1 "A1" give "and d.pdc_1 =
        /// :f_pdc1 ".
        /// </summary>
        private static string sun_sql(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            // Starting from null works because C# concatenation treats null as empty. If every
            // argument is empty the method returns null, which the callers' + also turns into
            // nothing.
            string sun_sql = null;
            if (pdc_0 != "")
            {
                // Only this first fragment begins with a space. The later fragments rely on the
                // preceding text ending in a space, and every caller's where clause and every
                // fragment here does.
                sun_sql = " and d.pdc_0 = :f_pdc0 ";
            }
            if (pdc_1 != "")
            {
                sun_sql = sun_sql + "and d.pdc_1 = :f_pdc1 ";
            }
            if (pdc_2 != "")
            {
                sun_sql = sun_sql + "and d.pdc_2 = :f_pdc2 ";
            }
            if (pdc_3 != "")
            {
                sun_sql = sun_sql + "and d.pdc_3 = :f_pdc3 ";
            }
            if (pdc_4 != "")
            {
                sun_sql = sun_sql + "and d.pdc_4 = :f_pdc4 ";
            }

            if (fin_no != "")
            { 
                sun_sql = sun_sql + "and d.fin_no = :f_finno ";
            }

            // Each fragment ends in a space, so callers can append "order by" directly after the
            // result.
            return sun_sql;
        }

        /// <summary>
        /// Binds a value for exactly the placeholders sun_sql emitted, using the same non-empty
        /// tests. If the two methods' tests ever differ, the query carries a placeholder with no
        /// value or a value with no placeholder.
        /// </summary>
        private static void sun_params(IDataProvider ora, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            if (pdc_0 != "")
            {
                ora.AddParameters(":f_pdc0", pdc_0);
            }
            if (pdc_1 != "")
            {
                ora.AddParameters(":f_pdc1", pdc_1);
            }
            if (pdc_2 != "")
            {
                ora.AddParameters(":f_pdc2", pdc_2);
            }
            if (pdc_3 != "")
            {
                ora.AddParameters(":f_pdc3", pdc_3);
            }
            if (pdc_4 != "")
            {
                ora.AddParameters(":f_pdc4", pdc_4);
            }
            if (fin_no != "")
            {
                ora.AddParameters(":f_finno", fin_no);
            }
        }

        /// <summary>
        /// Lists details still awaiting a purchasing decision by empno: pur_status 'N', status 'T'
        /// and pur_emp equal to empno. Any non-empty key arguments narrow the list further, and
        /// rows are sorted by the key columns. Pass "" for a key argument to leave that column
        /// unfiltered.
        /// </summary>
        public static List<Fast_StkQcD> SelectByStkJobD_Pur_Sql(string empno, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            string sun_sql = JT_Components.Fast_StkQcD.sun_sql(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

            IDataProvider ora = CreateOracleProvider();
            // m.qc_no and d.remark are qualified because stk_qc_m also has qc_no and remark
            // columns (see Fast_StkQcM.SelectByQcNo), and Oracle rejects an unqualified name that
            // both tables share.
            ora.Sql = "select m.qc_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,d.remark,pur_emp,pur_status,sale_emp,sale_status,tec_emp,tec_status,qcm_emp,qcm_status " +
                        "from stk_qc_m m,stk_qc_d d " +
                        "where m.qc_no = d.qc_no and pur_status = 'N' and status = 'T' and pur_emp = :empno " + sun_sql + "order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";

            ora.AddParameters(":empno", empno);
            sun_params(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return DataProvider.Entity.DataEntityBase<JT_Components.Fast_StkQcD>.CreateInstances(ora.ExecuteDataTable());

        }

        /// <summary>
        /// Same as the purchasing query, but filters on sale_status and sale_emp.
        /// </summary>
        public static List<Fast_StkQcD> SelectByStkJobD_Sale_Sql(string empno, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            string sun_sql = JT_Components.Fast_StkQcD.sun_sql(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select m.qc_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,d.remark,pur_emp,pur_status,sale_emp,sale_status,tec_emp,tec_status,qcm_emp,qcm_status " +
                        "from stk_qc_m m,stk_qc_d d " +
                        "where m.qc_no = d.qc_no and sale_status = 'N' and status = 'T' and sale_emp = :empno " + sun_sql + "order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";

            ora.AddParameters(":empno", empno);
            sun_params(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return DataProvider.Entity.DataEntityBase<JT_Components.Fast_StkQcD>.CreateInstances(ora.ExecuteDataTable());

        }

        /// <summary>
        /// Same as the purchasing query, but filters on tec_status and tec_emp.
        /// </summary>
        public static List<Fast_StkQcD> SelectByStkJobD_Tec_Sql(string empno, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            string sun_sql = JT_Components.Fast_StkQcD.sun_sql(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select m.qc_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,d.remark,pur_emp,pur_status,sale_emp,sale_status,tec_emp,tec_status,qcm_emp,qcm_status " +
                        "from stk_qc_m m,stk_qc_d d " +
                        "where m.qc_no = d.qc_no and tec_status = 'N' and status = 'T' and tec_emp = :empno " + sun_sql + "order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";

            ora.AddParameters(":empno", empno);
            sun_params(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return DataProvider.Entity.DataEntityBase<JT_Components.Fast_StkQcD>.CreateInstances(ora.ExecuteDataTable());

        }

        /// <summary>
        /// Unlike the other role queries this one has no employee filter. Any detail with
        /// qcm_status 'N' and status 'T' is listed, narrowed only by the key arguments.
        /// </summary>
        public static List<Fast_StkQcD> SelectByStkJobD_Qcm_Sql(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            string sun_sql = JT_Components.Fast_StkQcD.sun_sql(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select m.qc_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,d.remark,pur_emp,pur_status,sale_emp,sale_status,tec_emp,tec_status,qcm_emp,qcm_status " +
                        "from stk_qc_m m,stk_qc_d d " +
                        "where m.qc_no = d.qc_no and qcm_status = 'N' and status = 'T' " + sun_sql + "order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";

            sun_params(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return DataProvider.Entity.DataEntityBase<JT_Components.Fast_StkQcD>.CreateInstances(ora.ExecuteDataTable());

        }

        /// <summary>
        /// Lists details regardless of any status, narrowed only by the key arguments. With all six
        /// arguments empty it returns every joined row in key order.
        /// </summary>
        public static List<Fast_StkQcD> SelectByStkJobD_All_Sql(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            string sun_sql = JT_Components.Fast_StkQcD.sun_sql(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select m.qc_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,d.remark,pur_emp,pur_status,sale_emp,sale_status,tec_emp,tec_status,qcm_emp,qcm_status " +
                        "from stk_qc_m m,stk_qc_d d " + 
                        "where m.qc_no = d.qc_no " + sun_sql + "order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";

            sun_params(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return DataProvider.Entity.DataEntityBase<JT_Components.Fast_StkQcD>.CreateInstances(ora.ExecuteDataTable());

        }
    }
}
