/*
 * Maps the process_m header of a processing order and offers its audit update and its lookup by
 * pro_no. Building an instance from a row also loads the vendor, so each header read costs a
 * second query. Fast_Process_D fills its process_m property through SelectByProNo.
 */
using System;
using System.Data;
using Interface;
using Components;
using DataProvider.Entity;
using Components.Business;

namespace GALDETO.JT_Components
{
    /// <summary>
    /// Fast_Process_M非DataEntryBase类的继承属性类
    /// 对应表格:Process_M
    /// 加工转跟踪单主表
    /// </summary>
    public class Fast_Process_M : DataEntryBase<Fast_Process_M>
    {
        public Fast_Process_M()
        {
        }

        public Fast_Process_M(DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
            // The cast throws when Ven_No is DBNull, so any query feeding this constructor has to
            // return a vendor number.
            ven_mast = Ven_Mast.SelectByVenNo((string)table.Rows[rowIndex]["Ven_No"]);
        }

        public string Pro_No
        {
            get;
            set;
        }

        public Ven_Mast ven_mast
        {
            get;
            set;
        }

        public string Pro_Emp
        {
            get;
            set;
        }

        public DateTime Pro_Date
        {
            get;
            set;
        }

        public string Dlvd_Addr
        {
            get;
            set;
        }

        public string Retn_Addr
        {
            get;
            set;
        }

        public DateTime Retn_Date
        {
            get;
            set;
        }

        public string Remarks
        {
            get;
            set;
        }

        public string Confirm_Mark
        {
            get;
            set;
        }

        public string Approve_Emp
        {
            get;
            set;
        }

        public string Edit_Emp
        {
            get;
            set;
        }

        public DateTime Edit_Date
        {
            get;
            set;
        }

        #region 方法
        /// <summary>
        /// Records approval. Approve_Emp goes to approve_emp through :audit_emp, together with
        /// Confirm_Mark and Edit_Emp, and edit_date is set to kimdate. Returns true only when
        /// exactly one row changed, so an unknown pro_no gives false.
        /// </summary>
        public static bool Update_Audit(Fast_Process_M _fpm)
        {
            IDataProvider ora = CreateOracleProvider();

            ora.Sql = "update Process_M set approve_emp = :audit_emp,confirm_mark = :confirm_mark,edit_emp = :edit_emp, edit_date = kimdate where pro_no = :pro_no";
            ora.AddParameters(":pro_no", _fpm.Pro_No);
            ora.AddParameters(":audit_emp", _fpm.Approve_Emp);
            ora.AddParameters(":confirm_mark", _fpm.Confirm_Mark);
            ora.AddParameters(":edit_emp", _fpm.Edit_Emp);


            return (ora.ExecuteNonQuery() == 1);
        }

        /// <summary>
        /// Selects every mapped column, including ven_no, which the row constructor needs.
        /// </summary>
        public static Fast_Process_M SelectByProNo(string pro_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select  pro_no,ven_no,pro_emp,pro_date,dlvd_addr,retn_addr,retn_date,remarks,edit_emp,edit_date,approve_emp,confirm_mark  from Process_M where pro_no = :pro_no";
            ora.AddParameters(":pro_no", pro_no);
            return CreateInstance(ora.ExecuteDataTable());
        }


        #endregion
    }
}
