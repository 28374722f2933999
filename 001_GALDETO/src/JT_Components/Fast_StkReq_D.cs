/*
 * Reads stock request detail lines from stk_req_d. Each line is tied to a stk_req_m header by
 * req_no and identified by pdc_0 to pdc_4 plus fin_no. Queries select by the header's sheet_no, by
 * req_no or by cst_no. The cst_no and _Out variants also join stk_d on the six key columns to add
 * store_no and the stored quantity. SelectByReady_Out filters by optional key values: sun_sql
 * supplies the where fragment and sun_params the values, and both must test the same arguments.
 */
using System.Collections.Generic;
using Components;
using Interface; 

namespace GALDETO.JT_Components
{
    public class Fast_StkReq_D : DataEntryBase<Fast_StkReq_D>
    {
        public Fast_StkReq_D() { }

        public Fast_StkReq_D(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex) { }

        public string Sheet_No { get; set; }
        public string Req_No { get; set; }
        public string Sheet_Kind { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public decimal Req_Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Cost { get; set; }
        public decimal PrePare_Qty { get; set; }
        public string Status { get; set; }
        public string Store_No { get; set; }
        public decimal Store_Qty { get; set; }
        public string Pack_Remark { get; set; }

        /// <summary>
        /// Selects the lines of every request whose header sheet_no equals Order_no. Unlike
        /// SelectByReqNo, it does not select sheet_kind.
        /// </summary>
        public static List<Fast_StkReq_D> SelectByOrderNo(string Order_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select m.req_no,m.sheet_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,req_qty,cost,price,prepare_qty,pack_remark,status from stk_req_d d,stk_req_m m where m.sheet_no = :order_no and m.req_no = d.req_no order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":order_no", Order_no);
            return DataProvider.Entity.DataEntityBase<Fast_StkReq_D>.CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fast_StkReq_D> SelectByReqNo(string Req_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select m.req_no,m.sheet_no,sheet_kind,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,req_qty,cost,price,prepare_qty,pack_remark,status from stk_req_d d,stk_req_m m where m.req_no = :req_no and m.req_no = d.req_no order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":req_no", Req_no);
            return DataProvider.Entity.DataEntityBase<Fast_StkReq_D>.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Inner-joins stk_d on all six key columns. A line therefore yields one row per matching
        /// stock row and disappears when none matches. Example: a line stocked in two stores comes
        /// back twice, each copy with its own store_no and store_qty and the same req_qty.
        /// </summary>
        public static List<Fast_StkReq_D> SelectByCst_No(string cst_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select m.sheet_no,m.req_no,s.pdc_0,s.pdc_1,s.pdc_2,s.pdc_3,s.pdc_4,s.fin_no,req_qty,d.store_no,d.qty as store_qty,cost,price,prepare_qty,pack_remark,status " + 
                        " from stk_req_m m, stk_req_d s,stk_d d "+
                        "where cst_no = :cst_no and m.req_no = s.req_no and s.pdc_0 = d.pdc_0 and s.pdc_1 = d.pdc_1 and s.pdc_2 = d.pdc_2 and s.pdc_3 = d.pdc_3 " +
                       " and s.pdc_4 = d.pdc_4 and s.fin_no = d.fin_no order by req_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":cst_no", cst_no);
            return DataProvider.Entity.DataEntityBase<Fast_StkReq_D>.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Same join as SelectByCst_No, restricted to lines whose status is 'P' or 'S'.
        /// </summary>
        public static List<Fast_StkReq_D> SelectByCst_No_Out(string cst_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select m.sheet_no,m.req_no,s.pdc_0,s.pdc_1,s.pdc_2,s.pdc_3,s.pdc_4,s.fin_no,req_qty,d.store_no,d.qty as store_qty,cost,price,prepare_qty,pack_remark,status " +
                        " from stk_req_m m, stk_req_d s,stk_d d " +
                        "where cst_no = :cst_no and m.req_no = s.req_no and s.pdc_0 = d.pdc_0 and s.pdc_1 = d.pdc_1 and s.pdc_2 = d.pdc_2 and s.pdc_3 = d.pdc_3 and s.pdc_4 = d.pdc_4 " +
                        " and s.fin_no = d.fin_no and status in ('P','S') order by req_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":cst_no", cst_no);
            return DataProvider.Entity.DataEntityBase<Fast_StkReq_D>.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Joins stk_req_d directly to stk_d without the header, so sheet_no is not selected.
        /// Filters by req_no and status 'P' or 'S', and repeats a line once per store just as
        /// SelectByCst_No does.
        /// </summary>
        public static List<Fast_StkReq_D> SelectByReq_No_Out(string req_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select req_no,s.pdc_0,s.pdc_1,s.pdc_2,s.pdc_3,s.pdc_4,s.fin_no,req_qty,d.store_no,d.qty as store_qty,cost,price,prepare_qty,pack_remark,status " +
           " from  stk_req_d s,stk_d d " +
            "where  req_no = :req_no and s.pdc_0 = d.pdc_0 and s.pdc_1 = d.pdc_1 and s.pdc_2 = d.pdc_2 and s.pdc_3 = d.pdc_3 and s.pdc_4 = d.pdc_4 " +
           " and s.fin_no = d.fin_no and status in ('P','S') order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            ora.AddParameters(":req_no", req_no);
            return DataProvider.Entity.DataEntityBase<Fast_StkReq_D>.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Builds optional conditions as Fast_StkQcD does, but with no table prefix, and pdc_1 is a
        /// prefix match. Example: "AB" is bound to :f_pdc1, and pdc_1 like 'AB' || '%' matches
        /// "AB", "AB7" and "ABX2".
        /// </summary>
        private static string sun_sql(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            // The null start relies on C# treating null as empty in concatenation. If every
            // argument is empty the result is null, which adds nothing to the query.
            string sun_sql = null;
            if (pdc_0 != "")
            {
                sun_sql = " and pdc_0 = :f_pdc0 ";
            }
            if (pdc_1 != "")
            {
                sun_sql = sun_sql + "and pdc_1 like :f_pdc1 || '%' ";
            }
            if (pdc_2 != "")
            {
                sun_sql = sun_sql + "and pdc_2 = :f_pdc2 ";
            }
            if (pdc_3 != "")
            {
                sun_sql = sun_sql + "and pdc_3 = :f_pdc3 ";
            }
            if (pdc_4 != "")
            {
                sun_sql = sun_sql + "and pdc_4 = :f_pdc4 ";
            }
            if (fin_no != "")
            {
                sun_sql = sun_sql + "and fin_no = :f_finno ";
            }
            return sun_sql;
        }

        /// <summary>
        /// Must mirror sun_sql's tests one for one so that every placeholder it emitted gets a
        /// value. The pdc_1 value is bound without a wildcard; the '%' is appended inside the SQL.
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
        /// Lists lines in status 'P' that match the given key values, where "" means no filter for
        /// that column. The fragment sits between the join and the status test, and each piece ends
        /// in a space so the parts stay separated.
        /// </summary>
        public static List<Fast_StkReq_D> SelectByReady_Out(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            string sun_sql = JT_Components.Fast_StkReq_D.sun_sql(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);

            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select m.req_no,m.sheet_no,m.sheet_kind,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,req_qty,cost,price,prepare_qty,pack_remark,status " +
                      " from  stk_req_m m,stk_req_d d " +
                      "where  m.req_no = d.req_no " + sun_sql + "and status = 'P' order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            sun_params(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no);
            return DataProvider.Entity.DataEntityBase<Fast_StkReq_D>.CreateInstances(ora.ExecuteDataTable());
        }
    }
}
