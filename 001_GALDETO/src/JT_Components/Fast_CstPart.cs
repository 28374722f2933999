/*
 * Maps cst_part, the parts recorded for each customer with product codes, part name, wrap_mark,
 * qc_method and remark, and holds its queries and writes. Lookups filter by customer, by a part
 * number fragment, or by the sales employee of the customer through cst_mast. They can also use
 * optional product-code filters, which sun_sql turns into extra conditions and bind parameters on
 * the same provider. Insert and Update handle single rows with bind parameters. Insert_Rool writes
 * many ListView rows as one PL/SQL block built from quoted literals. A few readers use
 * cst_part_tmp instead.
 */
using System;
using System.Collections.Generic;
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
    public class Fast_CstPart : DataEntryBase<Fast_CstPart>
    {
        public Fast_CstPart()
            : base()
        {
        }

        public Fast_CstPart(DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }

        public string Cst_No { get; set; }
        public string Cst_Abbr { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public string Part_No { get; set; }
        public string Part_Name { get; set; }
        public string Edit_Emp { get; set; }
        public DateTime Edit_Date { get; set; }
        public string Wrap_Mark { get; set; }
        public string Qc_Method { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// Only wrap_mark, qc_method and remark change, on the row found by customer and part
        /// number. The single update sits inside a begin/end block, and the result is true only
        /// when ExecuteNonQuery reports exactly 1.
        /// </summary>
        public static bool Update(string Cst_No,string prdno,string _wrap,string _qc_method,string _remark)
        {
            IDataProvider ora = CreateOracleProvider();
            string b = "begin ";
            b = b + "update cst_part set wrap_mark = :wrap_mark, qc_method = :qc_method,remark = :remark where cst_no = :cst_no and part_no = :part_no; ";
            b = b + " end;";
            ora.Sql = b;
            ora.AddParameters(":wrap_mark", _wrap);
            ora.AddParameters(":qc_method", _qc_method);
            ora.AddParameters(":remark", _remark);
            ora.AddParameters(":cst_no", Cst_No);
            ora.AddParameters(":part_no", prdno);
            return ora.ExecuteNonQuery() == 1;
        }

        /// <summary>
        /// Writes every property except Cst_Abbr and Edit_Date, since edit_date comes from kimdate.
        /// The result is true only when exactly one row was inserted.
        /// </summary>
        public static bool Insert(Fast_CstPart cp)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = @"insert into cst_part(cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_no,part_name,wrap_mark,qc_method,remark,edit_date,edit_emp) values(:cst_no,:pdc_0,:pdc_1,:pdc_2,:pdc_3,:pdc_4,:fin_no,:part_no,:part_name,:wrap_mark,:qc_method,:remark,kimdate,:edit_emp)";
            ora.AddParameters(":cst_no", cp.Cst_No);
            ora.AddParameters(":pdc_0", cp.Pdc_0);
            ora.AddParameters(":pdc_1", cp.Pdc_1);
            ora.AddParameters(":pdc_2", cp.Pdc_2);
            ora.AddParameters(":pdc_3", cp.Pdc_3);
            ora.AddParameters(":pdc_4", cp.Pdc_4);
            ora.AddParameters(":fin_no", cp.Fin_No);
            ora.AddParameters(":edit_emp", cp.Edit_Emp);
            ora.AddParameters(":part_name", cp.Part_Name);
            ora.AddParameters(":part_no", cp.Part_No);
            ora.AddParameters(":wrap_mark", cp.Wrap_Mark);
            ora.AddParameters(":qc_method", cp.Qc_Method);
            ora.AddParameters(":remark", cp.Remark);
            return ora.ExecuteNonQuery() == 1;
        }
        /// <summary>
        /// Each ListViewItem needs at least 9 subitems: 1 is part_no, 2 to 6 are pdc_0 to pdc_4, 7
        /// is fin_no and 8 is part_name; subitem 0 is not read. wrap_mark, qc_method and remark are
        /// left out, and every row gets Cst_No as customer and user_no as editor.
        /// </summary>
        public static bool Insert_Rool(IDataProvider ora,string Cst_No, List<ListViewItem> list, string user_no)
        {
            string b = "begin ";
            for (int i = 0; i <= list.Count - 1; i++)
            {
                b = b + "insert into cst_part(cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_no,part_name,edit_date,edit_emp) values(" + Lit(Cst_No) + "," + Lit(list[i].SubItems[2].Text) + "," + Lit(list[i].SubItems[3].Text) + "," + Lit(list[i].SubItems[4].Text) + "," + Lit(list[i].SubItems[5].Text) + "," + Lit(list[i].SubItems[6].Text) + "," + Lit(list[i].SubItems[7].Text) + "," + Lit(list[i].SubItems[1].Text) + "," + Lit(list[i].SubItems[8].Text) + ",  kimdate , " + Lit(user_no) + ");";
            }
            b = b + " end;";
            ora.Sql = b;
            return ora.ExecuteSQLString();
        }

        private static string Lit(string value)
        {
            // Uses the same quoting as the other classes, so O'Neil becomes 'O''Neil' and null is
            // treated as empty text.
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        public static List<Fast_CstPart> SelectByCstNo_PartNo_All(string cstno,string partno)
        {
            IDataProvider ora = CreateOracleProvider();
            // part_no is matched as a substring, so 12 finds A123 and 120. A % or _ typed into
            // partno acts as a LIKE wildcard.
            ora.Sql = @"select cst_no,part_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_name,wrap_mark,qc_method,remark from cst_part where cst_no = :cst_no and part_no like '%' || :part_no || '%'";
            ora.AddParameters(":cst_no", cstno);
            ora.AddParameters(":part_no", partno);
            return DataEntityBase<Fast_CstPart>.CreateInstances(ora.ExecuteDataTable());
        }

        public static Fast_CstPart SelectByCstNo_PartNo(string cstno, string partno)
        {
            IDataProvider ora = CreateOracleProvider();
            // Shares the substring query of the list version, so a fragment can match several
            // rows. Which of them is returned is left to CreateInstance.
            ora.Sql = @"select cst_no,part_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_name,wrap_mark,qc_method,remark from cst_part where cst_no = :cst_no and part_no like '%' || :part_no || '%'";
            ora.AddParameters(":cst_no", cstno);
            ora.AddParameters(":part_no", partno);
            return DataEntityBase<Fast_CstPart>.CreateInstance(ora.ExecuteDataTable());
        }

        public static List<Fast_CstPart> SelectByCstNo(string cst_no)
        {
            IDataProvider ora = CreateOracleProvider();           
            ora.Sql = @"select cst_no,part_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_name,wrap_mark,qc_method,remark from cst_part where cst_no = :cst_no order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":cst_no", cst_no);
            return DataEntityBase<Fast_CstPart>.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Appends an and-clause and its bind parameter for each filter that is not the empty
        /// string, and returns the clauses. It returns null when every filter is empty, and C#
        /// concatenates null as nothing, so the caller's query then has no extra filter. The
        /// parameters go onto the caller's provider, so this must run on the same ora whose Sql it
        /// extends. A null filter is not skipped: it adds a comparison with NULL, which matches no
        /// row.
        /// </summary>
        private static string sun_sql(
            IDataProvider ora,
            string  pdc_0,
            string  pdc_1,
            string  pdc_2,
            string  pdc_3,
            string  pdc_4,
            string  fin_no)
        {
            string b = null;
            if (pdc_0 != "")
            {
                // The first clause starts with a space and every clause ends with one, so clauses
                // join cleanly to each other and to the caller's "order by".
                b =  " and pdc_0 = :pdc_0 ";
                ora.AddParameters(":pdc_0", pdc_0);
            }
            if (pdc_1 != "")
            {
                b = b + "and pdc_1 = :pdc_1 ";
                ora.AddParameters(":pdc_1", pdc_1);
            }
            if (pdc_2 != "")
            {
                // pdc_2 alone is matched as a substring; the other codes must match exactly. For
                // example, pdc_2 'A' keeps rows with pdc_2 'XA1' as well as 'A'.
                b = b + "and pdc_2  like '%' || :pdc_2 || '%' ";
                ora.AddParameters(":pdc_2", pdc_2);
            }
            if (pdc_3 != "")
            {
                b = b + "and pdc_3 = :pdc_3 ";
                ora.AddParameters(":pdc_3", pdc_3);
            }
            if (pdc_4 != "")
            {
                b = b + "and pdc_4 = :pdc_4 ";
                ora.AddParameters(":pdc_4", pdc_4);
            }
            if (fin_no != "")
            {
                b = b + "and fin_no = :fin_no ";
                ora.AddParameters(":fin_no", fin_no);
            }
            return b;
        }

        /// <summary>
        /// With cm null, lists the parts of every customer whose cst_mast.sales_emp is user_no and
        /// adds cst_abbr from the join. Otherwise it lists one customer's parts and ignores
        /// user_no. Both branches apply the same product-code filters through sun_sql.
        /// </summary>
        public static List<Fast_CstPart> SelectByCstNo_PdcInfo(
            string user_no,
            Cst_Mast cm,
            string pdc_0,
            string pdc_1,
            string pdc_2,
            string pdc_3,
            string pdc_4,            
            string finno)
        {
            IDataProvider ora = CreateOracleProvider();
            if (cm == null)
            {
                // sun_sql runs while this string is built, so its parameters are added to ora
                // before :user_no.
                ora.Sql = @"select p.cst_no,c.cst_abbr,part_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_name,wrap_mark,qc_method,p.remark from cst_part p,cst_mast c where c.sales_emp = :user_no and p.cst_no = c.cst_no " + sun_sql(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, finno) +  "order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
                ora.AddParameters(":user_no", user_no);
            }
            else
            {
                ora.Sql = @"select cst_no,part_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_name,wrap_mark,qc_method,remark from cst_part where cst_no = :cst_no " + sun_sql(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, finno) +  "order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
                ora.AddParameters(":cst_no", cm.Cst_No);
            }                                    
            return DataEntityBase<Fast_CstPart>.CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fast_CstPart> SelectByUserNo(string user_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // Uses the same join as the cm == null case of SelectByCstNo_PdcInfo but without the
            // code filters, and orders by customer first.
            ora.Sql = @"select p.cst_no,c.cst_abbr,part_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_name,wrap_mark,qc_method,p.remark from cst_part p,cst_mast c where sales_emp = :user_no and p.cst_no = c.cst_no order by cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no"; 
            ora.AddParameters(":user_no", user_no);
            return DataEntityBase<Fast_CstPart>.CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fast_CstPart> SelectByNTFC()
        {
            IDataProvider ora = CreateOracleProvider();
            // The customer number is written into the SQL text rather than passed as a parameter.
            ora.Sql = @"select cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_no,part_name,wrap_mark,qc_method,remark from cst_part where cst_no = 'NTFC' order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            return DataEntityBase<Fast_CstPart>.CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fast_CstPart> SelectBySYFC()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = @"select cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_no,part_name,wrap_mark,qc_method,remark from cst_part where cst_no = 'SYFC' order by cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            return DataEntityBase<Fast_CstPart>.CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fast_CstPart> SelectByBJFC()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = @"select cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_no,part_name,wrap_mark,qc_method,remark from cst_part where cst_no = 'BJFC' order by cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            return DataEntityBase<Fast_CstPart>.CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fast_CstPart> SelectByCstNo_Tmp(string cst_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // Same columns and order as SelectByCstNo, but read from cst_part_tmp.
            ora.Sql = @"select cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_no,part_name,wrap_mark,qc_method,remark from cst_part_tmp where cst_no = :cst_no order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":cst_no", cst_no);
            return DataEntityBase<Fast_CstPart>.CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fast_CstPart> SelectByCstNo_Tmp_No()
        {
            IDataProvider ora = CreateOracleProvider();
            // Reads the whole named partition of cst_part_tmp with no filter and no ordering, so
            // rows come back in whatever order the database returns.
            ora.Sql = @"select cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_no,part_name,wrap_mark,qc_method,remark from cst_part_tmp PARTITION(CST_PART_NTFC) ";
            return DataEntityBase<Fast_CstPart>.CreateInstances(ora.ExecuteDataTable());
        }
    }
}
