/*
 * Finds confirmed purchase orders that still have open detail lines and returns them as
 * Fast_Pur_Qc_In objects built from the result table. SelectByQC_IN keeps orders whose qc_yn is
 * 'Y', SelectByPUR_IN those whose qc_yn is 'N', and the two queries are otherwise identical.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Components;
using Interface;

namespace GALDETO.Fast_Select
{
    public class Fast_Pur_Qc_In : DataEntryBase<Fast_Pur_Qc_In>

    {
        #region C O N S T R U C T O R S

        public Fast_Pur_Qc_In()
        {
            
        }

        public Fast_Pur_Qc_In(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            
        }

        #endregion

        #region P R O P E R T I E S

        public string Pur_No { set; get; }
        public string Ven_No { set; get; }
        public string Ven_Abbr { set; get; }
        public DateTime Dlv_date { set; get; }
        public string Pay_Ways { set; get; }
        public string Dlv_Addr { set; get; }
        public string Remark { set; get; }
        public string Curr_No { set; get; }
        public string Pur_Emp { set; get; }
        public string Confirm_Mark { set; get; }
        public string Edit_Emp { set; get; }
        public DateTime Edit_Date { set; get; }
        public string Approve_Emp { set; get; }
        public DateTime Pur_Date { set; get; }
        public string Deli_Method { set; get; }
        public string Deli_Fee { set; get; }
        public string Qc_Yn { set; get; }
        #endregion

        #region M E T H O D S

        /// <summary>
        /// Joining purchase_m to purchase_d gives one row per detail line, so distinct collapses
        /// them to one (pur_no, ven_no) row per order. An order is listed if at least one of its
        /// lines has a null over_mark, and the descending sort puts the highest order numbers
        /// first.
        /// </summary>
        public static List<Fast_Pur_Qc_In> SelectByQC_IN()
        {
            var ora = CreateOracleProvider();

            ora.Sql =
                "select distinct m.pur_no,m.ven_no from purchase_m m,purchase_d d where m.pur_no = d.pur_no and m.confirm_mark = 'Y' and qc_yn = 'Y' and d.over_mark is null order by pur_no desc";

            var table = ora.ExecuteDataTable();
            return CreateInstances(table);
        }
        /// <summary>
        /// Any change to the join or filters here should be matched in SelectByQC_IN so that the
        /// two lists keep differing only by qc_yn. Only pur_no and ven_no are selected, so the
        /// other properties have no column to come from.
        /// </summary>
        public static List<Fast_Pur_Qc_In> SelectByPUR_IN()
        {
            var ora = CreateOracleProvider();

            ora.Sql =
                "select distinct m.pur_no,m.ven_no from purchase_m m,purchase_d d where m.pur_no = d.pur_no and m.confirm_mark = 'Y' and qc_yn = 'N' and d.over_mark is null order by pur_no desc";

            var table = ora.ExecuteDataTable();
            return CreateInstances(table);
        }

        #endregion
    }
}
