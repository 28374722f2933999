/*
 * Inserts and reads purchase contract headers (采购合同). Insert_Rool writes on the caller's provider,
 * so it can share the caller's work with the line inserts in Purchase_D, whose insert takes the
 * contract number from its purchase_m. The selects open their own provider. Every object built
 * from a row also loads its supplier by ven_no, including the partial rows of SelectByOverMark.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 采购合同. Confirm_Mark is "N" until the contract is approved, then "Y".
    /// </summary>
    public class Purchase_M : DataEntryBase<Purchase_M>
    {
        public Purchase_M() { }
        public Purchase_M(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // Needs ven_no in the row; both queries below select it.
            ven_mast = Ven_Mast.SelectByVenNo((string)table.Rows[rowIndex]["Ven_No"]);
        }

        public string Confirm_Mark { get; set; }
        public string Curr_No { get; set; }
        public string Deli_Fee { get; set; }
        public string Deli_Method { get; set; }
        public string Dlv_Addr { get; set; }
        public DateTime Dlv_date { get; set; }
        public string Edit_Emp { get; set; }
        public string Pay_Ways { get; set; }
        public string Pur_Emp { get; set; }
        public string Pur_No { get; set; }
        public string Remark { get; set; }
        public Ven_Mast ven_mast { get; set; }

        /// <summary>
        /// pur_date and edit_date are the database's time.
        /// </summary>
        public static bool Insert_Rool(IDataProvider provider, Purchase_M purh_m)
        {
            // edit_date and pur_date take kimdate in the statement text rather than a bound value,
            // so no property of the object sets them. Confirm_Mark is bound exactly as given.
            provider.Sql = "insert into purchase_m(pur_no,ven_no,dlv_date,pay_ways,dlv_addr,remark,curr_no,edit_emp,edit_date,confirm_mark,pur_emp,pur_date,deli_method,deli_fee) " +
                "values(:pur_no,:ven_no,:dlv_date,:pay_ways,:dlv_addr,:remark,:curr_no,:edit_emp,kimdate,:confirm_mark,:pur_emp,kimdate,:deli_method,:deli_fee)";
            provider.AddParameters(":pur_no", purh_m.Pur_No);
            // The supplier number comes from ven_mast, which must be set.
            provider.AddParameters(":ven_no", purh_m.ven_mast.Ven_No);
            provider.AddParameters(":dlv_date", purh_m.Dlv_date);
            provider.AddParameters(":pay_ways", purh_m.Pay_Ways);
            provider.AddParameters(":dlv_addr", purh_m.Dlv_Addr);
            provider.AddParameters(":remark", purh_m.Remark);
            provider.AddParameters(":curr_no", purh_m.Curr_No);
            provider.AddParameters(":edit_emp", purh_m.Edit_Emp);
            provider.AddParameters(":confirm_mark", purh_m.Confirm_Mark);
            provider.AddParameters(":pur_emp", purh_m.Pur_Emp);
            provider.AddParameters(":deli_method", purh_m.Deli_Method);
            provider.AddParameters(":deli_fee", purh_m.Deli_Fee);
            return provider.ExecuteSQLString();
        }

        public static Purchase_M SelectByPurNo(string pur_no)
        {
            IDataProvider ora = CreateOracleProvider();
            // Dlv_date, pur_emp and confirm_mark are read back; pur_date and edit_date are not
            // selected.
            ora.Sql = "select pur_no,ven_no,dlv_date,pay_ways,dlv_addr,remark,curr_no,edit_emp,confirm_mark,pur_emp,deli_method,deli_fee " +
                "from purchase_m where pur_no = :pur_no";
            ora.AddParameters(":pur_no", pur_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Approved contracts with lines whose over_mark is the one given (null: lines still
        /// open), newest first. Only the number and the supplier are filled.
        /// </summary>
        public static List<Purchase_M> SelectByOverMark(string over_mark)
        {
            IDataProvider ora = CreateOracleProvider();
            // A null over_mark selects open lines. Any other value is bound instead: "Y" gives
            // "d.over_mark = :over_mark" with :over_mark bound to "Y".
            string mark = "d.over_mark is null";
            if (over_mark != null)
            {
                mark = "d.over_mark = :over_mark";
                ora.AddParameters(":over_mark", over_mark);
            }
            // distinct collapses the many lines of one contract into a single row. A contract
            // appears if any of its lines has the mark, even when its other lines do not.
            ora.Sql = "select distinct m.pur_no,m.ven_no from purchase_m m,purchase_d d where m.pur_no = d.pur_no and m.confirm_mark = 'Y' and " +
                mark + " order by m.pur_no desc";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
