/*
 * Reads and writes goods-receipt data: a header in in_stk_m, one in_stk_d line per item, and a
 * record in in_stk_c. The two query methods each open their own Oracle provider. They look up
 * receipt lines by the five pdc codes and fin_no and map the rows into Fast_InstkD objects: one
 * returns only the latest matching line, the other a filtered, sorted history. The two insert
 * methods use a provider the caller passes in. Each builds one PL/SQL begin…end block whose
 * statements and numbered bind names grow with the item list, binds the values in the same order,
 * and runs it in one call. Insert_QC_List_ALL also marks the matching stock-up lines as received
 * and links the stock-up list to the new receipt.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Interface;
using Components;
using Components.Business;

namespace GALDETO.JT_Components
{
    public class Fast_InstkD : DataEntryBase<Fast_InstkD>
    {
        public Fast_InstkD()
        {
        }

        public Fast_InstkD(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }

        public string Pur_No { get; set; }

        public string Ven_No { get; set; }
        public string Ven_Abbr { get; set; }
        public string In_No { get; set; }
        public DateTime In_Date { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
        public string Store_No { get; set; }
        public decimal Retn_Qty { get; set; }
        public decimal Stockup_Qty { get; set; }

        /// <summary>
        /// /最後購貨日期與價格 先inn最後購貨日
        /// </summary>
        public static Fast_InstkD SelectByPur_LastDay(string pdc_0, string pdc_1, string pdc_2, string pdc_3
            , string pdc_4, string fin_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // The inner query sorts every receipt line matching all six codes by receipt date,
            // newest first, and the outer rownum = 1 keeps only the first. The rownum test has to
            // sit outside the ordered subquery because Oracle numbers rows before ORDER BY is
            // applied. If two receipts share the same in_date, the query doesn't fix which one
            // comes back. Every code must match exactly; unlike SelectByInStkD_Sql, there is no
            // way to skip one.
            ora.Sql = "select * from (select m.in_no,m.in_date,m.ven_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,price,amount from in_stk_m m,In_Stk_d d " +
                                        "where m.in_no = d.in_no and   pdc_0 = :pdc_0 and   pdc_1 = :pdc_1 and   pdc_2 = :pdc_2 and   pdc_3 = :pdc_3 " +
                                      "and   pdc_4 = :pdc_4 and   fin_no  = :fin_no order by m.in_date desc ) where rownum = 1";
            ora.AddParameters(":pdc_0", pdc_0);
            ora.AddParameters(":pdc_1", pdc_1);
            ora.AddParameters(":pdc_2", pdc_2);
            ora.AddParameters(":pdc_3", pdc_3);
            ora.AddParameters(":pdc_4", pdc_4);
            ora.AddParameters(":fin_no", fin_no);

            return CreateInstance((ora.ExecuteDataTable()));
        }

        /// <summary>
        /// /採購+庫存
        /// </summary>
        public static bool Insert_QC_List_ALL(IDataProvider ora, In_Stk_M ism, List<Fast_InstkD> fid, In_Stk_C isc, string upno)
        {
            // The whole receipt goes to the database as a single anonymous PL/SQL block, so the
            // header insert, every line insert, the stock-up updates and the in_stk_c insert
            // travel in one call on the caller's provider. kimdate is written into the SQL text as
            // is, not bound, so the database supplies in_date.
            string sNo2 = "begin ";
            sNo2 = sNo2 + "insert into in_stk_m(in_no, in_date, ven_no, pur_no, ven_dlv_no, remark) values("
                + ":m_in_no,kimdate,:m_ven_no,:m_pur_no,:m_ven_dlv_no,:m_remark);";

            // Each pass appends one in_stk_d insert and one stk_up_d update whose bind names carry
            // the row index, so every line has its own parameters inside the block. For example,
            // row 0 uses :d_qty_0 and :u_qty_0, and row 1 uses :d_qty_1 and :u_qty_1. With an
            // empty list, the block holds only the header insert, the stk_up_m update and the
            // in_stk_c insert.
            for (int i = 0; i <= fid.Count - 1; i++)
            {
                string n = i.ToString();
                sNo2 = sNo2 + " insert into in_stk_d(in_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,qty,price,amount) values("
                   + ":d_in_no_" + n + ",:d_pdc_0_" + n + ",:d_pdc_1_" + n + ",:d_pdc_2_" + n + ","
                   + ":d_pdc_3_" + n + ",:d_pdc_4_" + n + ",:d_fin_no_" + n + ",:d_store_no_" + n + ",:d_qty_" + n +
                   ",:d_price_" + n + ",:d_amount_" + n + ");";

                // The stock-up line for the same item on list upno gets real_qty set to the
                // received quantity and status 'Y'. The match is on up_no plus all five pdc codes
                // and fin_no, so an item with no counterpart on the list simply updates no row.
                sNo2 = sNo2 + " update stk_up_d set real_qty = :u_qty_" + n + ", status = 'Y'  where up_no = :u_up_no_" + n + " and pdc_0 = :u_pdc_0_" + n + " and " +
                  "pdc_1 = :u_pdc_1_" + n + " and pdc_2 = :u_pdc_2_" + n + "  and pdc_3 = :u_pdc_3_" + n + " and pdc_4 = :u_pdc_4_" + n + " and " +
                  "fin_no = :u_fin_no_" + n + ";";
            }
            // Links the stock-up list to this receipt by storing the header's in_no on it.
            sNo2 = sNo2 + " update stk_up_m set in_no = :s_in_no where up_no = :s_up_no;";

            sNo2 = sNo2 + "insert into in_stk_c(in_no,process,in_date) values(:c_in_no,:c_process,kimdate);";
            sNo2 += " end;";
            ora.Sql = sNo2;

            // Values are bound in the order their placeholders appear in the block: the header
            // first, then each row's in_stk_d values followed by its stk_up_d values, then
            // stk_up_m and in_stk_c. Keep that order when adding statements.
            ora.AddParameters(":m_in_no", ism.In_No);
            ora.AddParameters(":m_ven_no", ism.ven_mast.Ven_No);
            ora.AddParameters(":m_pur_no", ism.Pur_No);
            ora.AddParameters(":m_ven_dlv_no", ism.Ven_Dlv_No);
            ora.AddParameters(":m_remark", ism.Remark);
            for (int i = 0; i <= fid.Count - 1; i++)
            {
                // n must be built exactly as in the first loop, so that each name bound here
                // matches a placeholder already in the SQL text.
                string n = i.ToString();
                ora.AddParameters(":d_in_no_" + n, fid[i].In_No);
                ora.AddParameters(":d_pdc_0_" + n, fid[i].Pdc_0);
                ora.AddParameters(":d_pdc_1_" + n, fid[i].Pdc_1);
                ora.AddParameters(":d_pdc_2_" + n, fid[i].Pdc_2);
                ora.AddParameters(":d_pdc_3_" + n, fid[i].Pdc_3);
                ora.AddParameters(":d_pdc_4_" + n, fid[i].Pdc_4);
                ora.AddParameters(":d_fin_no_" + n, fid[i].Fin_No);
                ora.AddParameters(":d_store_no_" + n, fid[i].Store_No);
                // Qty is bound twice, as the inserted line quantity and as real_qty on the
                // stock-up line, so both records carry the same number.
                ora.AddParameters(":d_qty_" + n, fid[i].Qty);
                ora.AddParameters(":d_price_" + n, fid[i].Price);
                ora.AddParameters(":d_amount_" + n, fid[i].Amount);

                ora.AddParameters(":u_qty_" + n, fid[i].Qty);
                ora.AddParameters(":u_up_no_" + n, upno);
                ora.AddParameters(":u_pdc_0_" + n, fid[i].Pdc_0);
                ora.AddParameters(":u_pdc_1_" + n, fid[i].Pdc_1);
                ora.AddParameters(":u_pdc_2_" + n, fid[i].Pdc_2);
                ora.AddParameters(":u_pdc_3_" + n, fid[i].Pdc_3);
                ora.AddParameters(":u_pdc_4_" + n, fid[i].Pdc_4);
                ora.AddParameters(":u_fin_no_" + n, fid[i].Fin_No);
            }
            ora.AddParameters(":s_in_no", ism.In_No);
            ora.AddParameters(":s_up_no", upno);
            // in_stk_c takes its in_no from isc's own in_stk_m, and each in_stk_d row takes it
            // from its line object, not from ism. The caller is therefore what ties these records
            // to one receipt number.
            ora.AddParameters(":c_in_no", isc.in_stk_m.In_No);
            ora.AddParameters(":c_process", isc.Process);

            return ora.ExecuteSQLString() ;

        }
        /// <summary>
        /// Writes the same receipt block as Insert_QC_List_ALL without any stock-up statements: the
        /// header, one in_stk_d insert per item with index-suffixed bind names, and the in_stk_c
        /// record, sent in one call on the caller's provider.
        /// </summary>
        public static bool Insert_List_ALL(IDataProvider ora, In_Stk_M ism, List<Fast_InstkD> fid, In_Stk_C isc)
        {
            string sNo2 = "begin ";
            sNo2 = sNo2 + "insert into in_stk_m(in_no, in_date, ven_no, pur_no, ven_dlv_no, remark) values("
                + ":m_in_no,kimdate,:m_ven_no,:m_pur_no,:m_ven_dlv_no,:m_remark);";
            for (int i = 0; i <= fid.Count - 1; i++)
            {
                string n = i.ToString();
                sNo2 = sNo2 + " insert into in_stk_d(in_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,store_no,qty,price,amount) values("
                   + ":d_in_no_" + n + ",:d_pdc_0_" + n + ",:d_pdc_1_" + n + ",:d_pdc_2_" + n + ","
                   + ":d_pdc_3_" + n + ",:d_pdc_4_" + n + ",:d_fin_no_" + n + ",:d_store_no_" + n + ",:d_qty_" + n +
                   ",:d_price_" + n + ",:d_amount_" + n + ");";
            }

            sNo2 = sNo2 + "insert into in_stk_c(in_no,process,in_date) values(:c_in_no,:c_process,kimdate);";
            sNo2 += " end;";
            ora.Sql = sNo2;

            // Binding follows the placeholder order in the block: the header, then each line's
            // eleven values, then in_stk_c.
            ora.AddParameters(":m_in_no", ism.In_No);
            ora.AddParameters(":m_ven_no", ism.ven_mast.Ven_No);
            ora.AddParameters(":m_pur_no", ism.Pur_No);
            ora.AddParameters(":m_ven_dlv_no", ism.Ven_Dlv_No);
            ora.AddParameters(":m_remark", ism.Remark);
            for (int i = 0; i <= fid.Count - 1; i++)
            {
                string n = i.ToString();
                ora.AddParameters(":d_in_no_" + n, fid[i].In_No);
                ora.AddParameters(":d_pdc_0_" + n, fid[i].Pdc_0);
                ora.AddParameters(":d_pdc_1_" + n, fid[i].Pdc_1);
                ora.AddParameters(":d_pdc_2_" + n, fid[i].Pdc_2);
                ora.AddParameters(":d_pdc_3_" + n, fid[i].Pdc_3);
                ora.AddParameters(":d_pdc_4_" + n, fid[i].Pdc_4);
                ora.AddParameters(":d_fin_no_" + n, fid[i].Fin_No);
                ora.AddParameters(":d_store_no_" + n, fid[i].Store_No);
                ora.AddParameters(":d_qty_" + n, fid[i].Qty);
                ora.AddParameters(":d_price_" + n, fid[i].Price);
                ora.AddParameters(":d_amount_" + n, fid[i].Amount);
            }
            ora.AddParameters(":c_in_no", isc.in_stk_m.In_No);
            ora.AddParameters(":c_process", isc.Process);

            return ora.ExecuteSQLString();

        }

        /// <summary>
        /// Builds the receipt-line history for a date range. A filter is added for each code that
        /// isn't an empty string, and a vendor filter unless ven_no is "*". For example, pdc_0 =
        /// "A1" and fin_no = "F2" with the other codes "" gives sNo2 = " and pdc_0 = :pdc_0 and
        /// fin_no = :fin_no ".
        /// </summary>
        public static List<Fast_InstkD> SelectByInStkD_Sql(string ven_no, string pdc_0, string pdc_1, string pdc_2, string pdc_3
            , string pdc_4, string fin_no, DateTime d1, DateTime d2)
        {
            // sNo2 starts as null, and C# concatenation treats null as empty, so when every code
            // is empty nothing is added to the WHERE clause. Fragments after the first begin with
            // "and" and rely on the trailing space of whatever comes before them.
            string sNo2 = null;
            string sNo1 = string.Empty;
            if (pdc_0 != "")
            {
                sNo2 = " and pdc_0 = :pdc_0 ";
            }
            if (pdc_1 != "")
            {
                sNo2 = sNo2 + "and pdc_1 = :pdc_1 ";
            }
            if (pdc_2 != "")
            {
                sNo2 = sNo2 + "and pdc_2 = :pdc_2 ";
            }
            if (pdc_3 != "")
            {
                sNo2 = sNo2 + "and pdc_3 = :pdc_3 ";
            }
            if (pdc_4 != "")
            {
                sNo2 = sNo2 + "and pdc_4 = :pdc_4 ";
            }
            if (fin_no != "")
            {
                sNo2 = sNo2 + "and fin_no = :fin_no ";
            }

            // "*" selects every vendor; any other value, including "", becomes an exact m.ven_no
            // match.
            if (ven_no != "*")
            {
                sNo1 = "and  m.ven_no = :ven_no ";
            }

            IDataProvider ora = CreateOracleProvider();
            // The join to ven_mast supplies ven_abbr, and between :d1 and :d2 includes both ends
            // of the range. Rows are sorted by vendor, receipt number and then the item codes.
            ora.Sql = "select m.pur_no,m.in_no,v.ven_abbr,m.in_date,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,price,amount from in_stk_d d,in_stk_m m,ven_mast v " +
                                      "where m.in_no = d.in_no " + sNo1 + "and m.in_date between :d1 and :d2 " + sNo2 + "and m.ven_no = v.ven_no " +
                                      "  order by m.ven_no,m.in_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";

            // Parameters are added only for the filters written into the SQL, in the order their
            // placeholders appear (ven_no, d1, d2, then the codes). The conditions here must stay
            // in step with the ones that built the text.
            if (ven_no != "*")
                ora.AddParameters(":ven_no", ven_no);
            ora.AddParameters(":d1", d1);                              
            ora.AddParameters(":d2", d2);                              
            if (pdc_0 != "")
                ora.AddParameters(":pdc_0", pdc_0);
            if (pdc_1 != "")
                ora.AddParameters(":pdc_1", pdc_1);
            if (pdc_2 != "")
                ora.AddParameters(":pdc_2", pdc_2);
            if (pdc_3 != "")
                ora.AddParameters(":pdc_3", pdc_3);
            if (pdc_4 != "")
                ora.AddParameters(":pdc_4", pdc_4);
            if (fin_no != "")
                ora.AddParameters(":fin_no", fin_no);

            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
