/*
 * Reads and writes purchase order headers in the purchase_m table through the Oracle provider from
 * DataEntryBase, and holds one header as a Fast_Purchase_M. Every query here selects ven_no,
 * because the row constructor looks up the vendor for each row it builds. Insert_Rool runs on a
 * provider the caller passes in. Delete, Update and the selects each open their own provider.
 * Writes fill edit_date, and on insert also pur_date, from kimdate inside the SQL, so the
 * Edit_Date and Pur_Date properties are never sent to the database.
 */
using Components.Business;
using DataProvider.Entity;
using Interface;
using System;
using System.Collections.Generic;

namespace GALDETO.JT_Components
{
    public class Fast_Purchase_M : Components.DataEntryBase<Fast_Purchase_M>
    {
        public Fast_Purchase_M() { }

        /// <summary>
        /// Resolves the vendor for this row from its Ven_No column, which costs one lookup per row.
        /// The (string) cast throws InvalidCastException if that column holds DBNull, so any query
        /// that feeds this constructor must select a non-null ven_no.
        /// </summary>
        public Fast_Purchase_M(System.Data.DataTable table, int rowIndex) : base(table, rowIndex)
        {
            this.ven_mast = Components.Business.Ven_Mast.SelectByVenNo((string)table.Rows[rowIndex]["Ven_No"]);
        }

        public string Pur_No { get; set; }

        /// <summary>
        /// Vendor record for this order. Insert_Rool reads its Ven_No, so it must be set before an
        /// insert.
        /// </summary>
        public Components.Business.Ven_Mast ven_mast { get; set; }

        /// <summary>
        /// Dlv_date.
        /// </summary>
        /// <value>DateTime.</value>
        public DateTime Dlv_date { get; set; }

        public string Pay_Ways { get; set; }

        public string Dlv_Addr { get; set; }

        public string Remark { get; set; }

        public string Curr_No { get; set; }

        public string Pur_Emp { get; set; }

        /// <summary>
        /// SelectByVenNo and SelectByOverMark list only orders whose confirm_mark is 'Y'.
        /// </summary>
        public string Confirm_Mark { get; set; }

        public string Edit_Emp { get; set; }

        public DateTime Edit_Date { get; set; }

        public string Approve_Emp { get; set; }

        /// <summary>
        /// Pur_Date.
        /// kimdate 
        /// </summary>
        /// <value>DateTime.</value>
        public DateTime Pur_Date { get; set; }

        public string Deli_Method { get; set; }

        public string Deli_Fee { get; set; }

        public string Qc_Yn { get; set; }
        #region  insert_all
        /// <summary>
        /// Insert_Rools the specified ora.
        /// insert purchase_m 中的 pur_date，edit_date 是 kimdate db level
        /// </summary>
        /// <param name="ora">The ora.</param>
        /// <param name="pm">The pm.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        public static bool Insert_Rool(IDataProvider ora, Fast_Purchase_M pm)
        {
            // pur_date and edit_date take kimdate rather than a bound value, and approve_emp is
            // not in the column list, so Pur_Date, Edit_Date and Approve_Emp on pm are not written
            // here.
            ora.Sql = "insert into purchase_m(pur_no,ven_no,dlv_date,pay_ways,dlv_addr,remark,curr_no,edit_emp,edit_date,confirm_mark, pur_emp,pur_date,deli_method,deli_fee,qc_yn) values(:pur_no,:ven_no,:dlv_date," +
                ":pay_ways,:dlv_addr,:remark,:curr_no,:edit_emp,kimdate,:confirm_mark, :pur_emp,kimdate,:deli_method,:deli_fee,:qc_yn)";
            ora.AddParameters(":pur_no", pm.Pur_No);
            // Throws NullReferenceException if pm.ven_mast was never set.
            ora.AddParameters(":ven_no", pm.ven_mast.Ven_No);
            ora.AddParameters(":dlv_date", pm.Dlv_date);
            ora.AddParameters(":pay_ways", pm.Pay_Ways);
            ora.AddParameters(":dlv_addr", pm.Dlv_Addr);
            ora.AddParameters(":remark", pm.Remark);
            ora.AddParameters(":curr_no", pm.Curr_No);
            ora.AddParameters(":pur_emp", pm.Pur_Emp);
            ora.AddParameters(":deli_method", pm.Deli_Method);
            ora.AddParameters(":deli_fee", pm.Deli_Fee);
            ora.AddParameters(":edit_emp", pm.Edit_Emp);
            ora.AddParameters(":confirm_mark", pm.Confirm_Mark);
            ora.AddParameters(":qc_yn", pm.Qc_Yn);
            // The statement runs on the caller's provider, not one opened here, and the method
            // returns whatever ExecuteSQLString reports.
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Delete the specified pur_no.
        /// </summary>
        /// <param name="pur_no">The pur_no.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        public static bool Delete(String pur_no)
        {
            IDataProvider ora = Fast_Purchase_M.CreateOracleProvider();
            ora.Sql = "delete purchase_m where pur_no = :pur_no";
            ora.AddParameters("pur_no", pur_no);
            // True only when exactly one row was removed, so an unknown pur_no gives false.
            return (ora.ExecuteNonQuery() == 1);
        }

        /// <summary>
        /// Updates the specified purchase.
        /// </summary>
        /// <param name="pm">The pm.</param>
        /// <returns><c>true</c> if successful, <c>false</c> otherwise.</returns>
        public static bool Update(Fast_Purchase_M pm)
        {
            IDataProvider ora = Fast_Purchase_M.CreateOracleProvider();
            // Only dlv_date, edit_emp, confirm_mark and qc_yn change, plus edit_date set to
            // kimdate. Vendor, payment, address and the other header columns keep their stored
            // values.
            ora.Sql = "update purchase_m set dlv_date = :dlv_date,edit_date = kimdate,edit_emp = :edit_emp,confirm_mark = :confirm_mark, qc_yn = :qc_yn " +
                " where pur_no = :pur_no";
            ora.AddParameters(":pur_no", pm.Pur_No);
            ora.AddParameters(":edit_emp", pm.Edit_Emp);
            ora.AddParameters(":dlv_date", pm.Dlv_date);
            ora.AddParameters(":confirm_mark", pm.Confirm_Mark);
            ora.AddParameters(":qc_yn", pm.Qc_Yn);
            // Returns true only if exactly one row matched pur_no, so a missing order yields
            // false.
            return (ora.ExecuteNonQuery() == 1);
        }

        /// <summary>
        /// Selects the by pur no.
        /// </summary>
        /// <param name="pur_no">The pur_no.</param>
        /// <returns>Fast_Purchase_M.</returns>
        public static Fast_Purchase_M SelectByPurNo(string pur_no)
        {
            IDataProvider ora = Fast_Purchase_M.CreateOracleProvider();
            // Lists the same sixteen columns as SelectByAll and SelectByConfrim_Mark.
            ora.Sql = "select pur_no,ven_no,dlv_date,pay_ways,dlv_addr,remark,edit_date,edit_emp,curr_no, pur_emp,confirm_mark,approve_emp,pur_date,"
                + "deli_method,deli_fee,qc_yn from purchase_m where pur_no = :pur_no";
            ora.AddParameters(":pur_no", pur_no);
            return Fast_Purchase_M.CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Selects the by ven no.
        /// </summary>
        /// <param name="ven_no">The ven_no.</param>
        /// <returns>List&lt;Fast_Purchase_M&gt;.</returns>
        public static List<Fast_Purchase_M> SelectByVenNo(string ven_no)
        {
            IDataProvider ora = Fast_Purchase_M.CreateOracleProvider();
            // Joins each confirmed ('Y') header of the vendor to its purchase_d lines and keeps it
            // when at least one line has a null over_mark. distinct collapses the join, so an
            // order with three open lines comes back once, in pur_no order.
            ora.Sql = "select distinct m.pur_no,ven_no,dlv_date,pay_ways,dlv_addr,remark,edit_date,edit_emp,curr_no, pur_emp," +
                "confirm_mark,approve_emp,pur_date,deli_method,deli_fee,qc_yn from purchase_m m,purchase_d d where m.ven_no = :ven_no and   m.pur_no = d.pur_no " +
                "and   m.confirm_mark = 'Y' and   d.over_mark is null order by pur_no";
            ora.AddParameters(":ven_no", ven_no);
            return Fast_Purchase_M.CreateInstances(ora.ExecuteDataTable());
        }


        /// <summary>
        /// Selects the by all.
        /// </summary>
        /// <returns>List&lt;Fast_Purchase_M&gt;.</returns>
        public static List<Fast_Purchase_M> SelectByAll()
        {
            IDataProvider ora = Fast_Purchase_M.CreateOracleProvider();
            ora.Sql = "select pur_no,ven_no,dlv_date,pay_ways,dlv_addr,remark,edit_date,edit_emp,curr_no, pur_emp,confirm_mark,approve_emp,pur_date,"
                + "deli_method,deli_fee,qc_yn from purchase_m order by pur_no";
            // No filter: every header in purchase_m, in ascending pur_no order.
            return Fast_Purchase_M.CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Selects the by confrim mark.
        /// </summary>
        /// <param name="status">The status.</param>
        /// <returns>List&lt;Fast_Purchase_M&gt;.</returns>
        public static List<Fast_Purchase_M> SelectByConfrim_Mark(string status)
        {
            IDataProvider ora = Fast_Purchase_M.CreateOracleProvider();
            // Exact match on confirm_mark. Passing 'Y' gives the confirmed headers that
            // SelectByVenNo and SelectByOverMark start from, but without their open-line test.
            ora.Sql = "select pur_no,ven_no,dlv_date,pay_ways,dlv_addr,remark,edit_date,edit_emp,curr_no, pur_emp,confirm_mark,approve_emp,pur_date,"
                + "deli_method,deli_fee,qc_yn from purchase_m where confirm_mark = :confirm_mark order by pur_no ";
            ora.AddParameters(":confirm_mark", status);
            return Fast_Purchase_M.CreateInstances(ora.ExecuteDataTable());
        }


        /// <summary>
        /// Selects the by over mark.
        /// </summary>
        /// <param name="over_mark">The over_mark.</param>
        /// <returns>List&lt;Fast_Purchase_M&gt;.</returns>
        public static List<Fast_Purchase_M> SelectByOverMark(String over_mark)
        {
            IDataProvider ora = Fast_Purchase_M.CreateOracleProvider();
            // For a null over_mark, the query lists confirmed orders that have at least one detail
            // line with a null over_mark, newest pur_no first. It selects only pur_no and ven_no,
            // which still gives the row constructor the vendor key it needs.
            if (over_mark == null)
            {
                ora.Sql = "select distinct m.pur_no,m.ven_no from purchase_m m,purchase_d d where m.pur_no = d.pur_no and m.confirm_mark = 'Y' " +
                    "and d.over_mark is null order by pur_no desc";
            }


            return Fast_Purchase_M.CreateInstances(ora.ExecuteDataTable());
        }


        #endregion
    }
}
