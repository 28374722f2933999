/*
 * Reads and updates supplier part rows in ven_part. The filtered queries share a WHERE clause
 * built by sun_sql and parameters added by sun_params. The two helpers test the same arguments in
 * the same order, so each placeholder in the SQL gets exactly one bound value. The other lookups
 * use fixed SQL with every key bound, and Update writes price and order terms back for one
 * supplier and part.
 */
using Components;
using DataProvider.Entity;
using Interface;
using GALDETO.JT_Public;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GALDETO.JT_Components
{
    public class Fast_Ven_Part : GALDETO.JT_Public.Pdc_Info_Basic<Fast_Ven_Part>
    {
        public Fast_Ven_Part()
        {
        }

        public Fast_Ven_Part(DataTable table, Int32 rowIndex) : base(table, rowIndex)
        {
        }

        public string Ven_No { get; set; }

        public string Ven_Abbr { get; set; }

        public string Part_No { get; set; }

        public decimal Price { get; set; }

        public decimal Order_Qty { get; set; }

        public decimal Order_Day { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Adds one condition for each non-empty argument and joins them with "and". If pdc_0 is
        /// empty, the text starts with "and", which is replaced by "where". Example: only pdc_2 =
        /// "A" gives "and pdc_2 = :pdc_2 " and then "where  pdc_2 = :pdc_2 ". When all arguments
        /// are empty the result is null. A null argument is not equal to "", so it still adds a
        /// condition.
        /// </summary>
        private static string sun_sql(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            string pl = null;
            if (pdc_0 != "")
            {
                pl = "where pdc_0 = :pdc_0 ";
            }
            if (pdc_1 != "")
            {
                // pdc_1 is compared with like, so the caller can pass SQL wildcards for it. The
                // other fields need an exact match.
                pl = pl + "and pdc_1 like :pdc_1 ";
            }
            if (pdc_2 != "")
            {
                pl = pl + "and pdc_2 = :pdc_2 ";
            }
            if (pdc_3 != "")
            {
                pl = pl + "and pdc_3 = :pdc_3 ";
            }
            if (pdc_4 != "")
            {
                pl = pl + "and pdc_4 = :pdc_4 ";
            }
            if (fin_no != "")
            {
                pl = pl + "and fin_no = :fin_no ";
            }
            if (pl != null)
            {
                if (pl.Substring(0, 3) == "and") pl = "where " + pl.Remove(0, 3);
            }
            return pl;
        }
        /// <summary>
        /// Must test exactly the same arguments as sun_sql. A placeholder with no parameter, or a
        /// parameter with no placeholder, breaks the query.
        /// </summary>
        private static void sun_params(IDataProvider ora, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            if (pdc_0 != "") ora.AddParameters(":pdc_0", pdc_0);
            if (pdc_1 != "") ora.AddParameters(":pdc_1", pdc_1);
            if (pdc_2 != "") ora.AddParameters(":pdc_2", pdc_2);
            if (pdc_3 != "") ora.AddParameters(":pdc_3", pdc_3);
            if (pdc_4 != "") ora.AddParameters(":pdc_4", pdc_4);
            if (fin_no != "") ora.AddParameters(":fin_no", fin_no);
        }
        /// <summary>
        /// Returns true only when exactly one row matched ven_no and part_no. Zero or several
        /// matched rows give false.
        /// </summary>
        public static bool Update(Fast_Ven_Part vp)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update ven_part set price = :price, order_qty = :order_qty," +
            "order_day = :order_day, remark = :remark where ven_no = :ven_no and part_no = :part_no";
            ora.AddParameters(":price", vp.Price);
            ora.AddParameters(":order_qty", vp.Order_Qty);
            ora.AddParameters(":order_day", vp.Order_Day);
            ora.AddParameters(":remark", vp.Remark);
            ora.AddParameters(":ven_no", vp.Ven_No);
            ora.AddParameters(":part_no", vp.Part_No);
            return ora.ExecuteNonQuery() == 1;
        }
        /// <summary>
        /// Fetches one supplier part by ven_no and part_no through CreateInstance, the single-row
        /// mapper.
        /// </summary>
        public static Fast_Ven_Part SelectByVenPart(string venno, string partno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select part_no,ven_no,ven_abbr,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,price,order_qty,order_day,R_PDC_1000_WT,remark " +
                      "from ven_part where ven_no = :ven_no and part_no = :partno";
            ora.AddParameters(":ven_no", venno);
            ora.AddParameters(":partno", partno);
            return DataProvider.Entity.DataEntityBase<Fast_Ven_Part>.CreateInstance(ora.ExecuteDataTable());
        }
        public static List<Fast_Ven_Part> SelectByAll()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select part_no,ven_no,ven_abbr,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,price,order_qty,order_day,R_PDC_1000_WT,remark" +
                      " from ven_part order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            return DataProvider.Entity.DataEntityBase<Fast_Ven_Part>.CreateInstances(ora.ExecuteDataTable());
        }
        /// <summary>
        /// Every key is compared with =, including empty ones, so nothing is skipped. All six
        /// product keys and the supplier must match.
        /// </summary>
        public static Fast_Ven_Part SelectByVen_PdcInfo(string venno, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select part_no,ven_no,ven_abbr,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,price,order_qty,order_day,R_PDC_1000_WT,remark " +
                      "from ven_part where ven_no = :ven_no " +
                      "and   pdc_0 = :pdc_0 " +
                      "and   pdc_1 = :pdc_1 " +
                      "and   pdc_2 = :pdc_2 " +
                      "and   pdc_3 = :pdc_3 " +
                      "and   pdc_4 = :pdc_4 " +
                      "and   fin_no  = :fin_no ";
            ora.AddParameters(":ven_no", venno);
            ora.AddParameters(":pdc_0", pdc_0);
            ora.AddParameters(":pdc_1", pdc_1);
            ora.AddParameters(":pdc_2", pdc_2);
            ora.AddParameters(":pdc_3", pdc_3);
            ora.AddParameters(":pdc_4", pdc_4);
            ora.AddParameters(":fin_no", fin_no);
            return DataProvider.Entity.DataEntityBase<Fast_Ven_Part>.CreateInstance(ora.ExecuteDataTable());
        }
        public static List<Fast_Ven_Part> SelectByPdcInfo(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            // A null pl joins as empty text, so with no filters the query returns every ven_part
            // row.
            string pl = sun_sql(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select part_no,ven_abbr,ven_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,price,order_qty,order_day,R_PDC_1000_WT,remark " +
                      "from ven_part " + pl;
            sun_params(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return DataProvider.Entity.DataEntityBase<Fast_Ven_Part>.CreateInstances(ora.ExecuteDataTable());
        }
        public static Fast_Ven_Part SelectByPdcInfo_1(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            string pl = sun_sql(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            IDataProvider ora = CreateOracleProvider();
            // rownum = 1 keeps only the first matching row, and which row that is follows no order
            // clause.
            ora.Sql = "select part_no,ven_abbr,ven_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,price,order_qty,order_day,R_PDC_1000_WT,remark " +
                      "from ven_part " + pl + " and rownum = 1";
            sun_params(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return DataProvider.Entity.DataEntityBase<Fast_Ven_Part>.CreateInstance(ora.ExecuteDataTable());
        }
    }
}
