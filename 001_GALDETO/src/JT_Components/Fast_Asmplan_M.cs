/*
 * Maps asm_plan_m, the header row of an assembly plan, and holds its queries. The select methods
 * share one column list and differ only in the filter: plan id, confirm_mark, a plan_date range,
 * or none. Fast_Asmplan_C and Fast_Asmplan_D reach the header through SelectByPlanId. Update_Audit
 * records the approver and confirm mark. SelectByUse_Out finds confirmed plans that still have
 * open quantity on some line.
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
    public class Fast_Asmplan_M : DataEntryBase<Fast_Asmplan_M>
    {
        public Fast_Asmplan_M()
            : base()
        {
        }

        public Fast_Asmplan_M(DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }

        public string Plan_Id { get; set; }
        public string Barcode { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public string Pdc_Name { get; set; }

        public decimal Qty { get; set; }
        public decimal Dlvd_Qty { get; set; }
        public decimal In_Qty { get; set; }
        public decimal Out_Qty { get; set; }        
        public string Confirm_Mark { get; set; }
        public decimal Cost { get; set; }
        public string Plan_Emp { get; set; }
        public DateTime Plan_Date { get; set; }
        public string Edit_Emp { get; set; }
        public DateTime Edit_Date { get; set; }
        public string Remark { get; set; }
        public string Approve_Emp { get; set; }

        /// <summary>
        /// Writes approve_emp, confirm_mark and edit_emp from the entity and stamps edit_date with
        /// kimdate. The result is true only when exactly one row changed, so an unknown plan id
        /// gives false.
        /// </summary>
        public static bool Update_Audit(Fast_Asmplan_M _fpm)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = @"update asm_plan_m set approve_emp = :approve_emp,confirm_mark = :confirm_mark,edit_emp = :edit_emp, edit_date = kimdate where plan_id = :plan_id";
            ora.AddParameters(":plan_id", _fpm.Plan_Id);
            ora.AddParameters(":approve_emp", _fpm.Approve_Emp);
            ora.AddParameters(":confirm_mark", _fpm.Confirm_Mark);
            ora.AddParameters(":edit_emp", _fpm.Edit_Emp);
            return ora.ExecuteNonQuery() == 1;
        }

        public static Fast_Asmplan_M SelectByPlanId(string prono)
        {
            IDataProvider ora = CreateOracleProvider();
            // Matches plan_id exactly, so the result is the single header of that plan or nothing.
            ora.Sql = @"select plan_id,barcode,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pdc_name,qty,confirm_mark,plan_emp,plan_date,remark,edit_emp,edit_date,approve_emp,in_qty,out_qty,dlvd_qty from asm_plan_m where plan_id = :pro_no ";
            ora.AddParameters(":pro_no", prono);
            return DataEntityBase<Fast_Asmplan_M>.CreateInstance(ora.ExecuteDataTable());
        }

        public static List<Fast_Asmplan_M> SelectByAll()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = @"select plan_id,barcode,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pdc_name,qty,confirm_mark,plan_emp,plan_date,remark,edit_emp,edit_date,approve_emp,in_qty,out_qty,dlvd_qty from asm_plan_m order by plan_id";
            return DataEntityBase<Fast_Asmplan_M>.CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fast_Asmplan_M> SelectByStatus(string _status)
        {
            IDataProvider ora = CreateOracleProvider();
            // Only plans whose confirm_mark equals _status exactly are returned, ordered by plan
            // id.
            ora.Sql = @"select plan_id,barcode,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pdc_name,qty,confirm_mark,plan_emp,plan_date,remark,edit_emp,edit_date,approve_emp,in_qty,out_qty,dlvd_qty from asm_plan_m where confirm_mark = :status order by plan_id";
            ora.AddParameters(":status", _status);
            return DataEntityBase<Fast_Asmplan_M>.CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fast_Asmplan_M> SelectByDate(DateTime d1, DateTime d2)
        {
            IDataProvider ora = CreateOracleProvider();
            // BETWEEN includes both bounds, so a plan dated exactly d1 or d2 is returned. If d2 is
            // at midnight, a plan_date later that same day falls outside the range.
            ora.Sql = @"select plan_id,barcode,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,pdc_name,qty,confirm_mark,plan_emp,plan_date,remark,edit_emp,edit_date,approve_emp,in_qty,out_qty,dlvd_qty from asm_plan_m where plan_date between :d1 and :d2 order by plan_id";
            ora.AddParameters(":d1", d1);
            ora.AddParameters(":d2", d2);
            return DataEntityBase<Fast_Asmplan_M>.CreateInstances(ora.ExecuteDataTable());
        }

        public static List<Fast_Asmplan_M> SelectByUse_Out()
        {
            IDataProvider ora = CreateOracleProvider();
            // Only plan_id is selected, so that is the one column available to the entities. A
            // plan qualifies when its header has confirm_mark 'Y' and at least one line has
            // dlvd_mark 'N' and a positive remainder. For example, qty 10, dlvd_qty 6 and
            // stockup_qty 3 leave 1 and count, while stockup_qty 4 leaves 0 and does not. DISTINCT
            // lists a plan once however many lines qualify.
            ora.Sql = @"select distinct m.plan_id from asm_plan_d d,asm_plan_m m where d.dlvd_mark = 'N' and m.confirm_mark = 'Y' and d.qty - d.dlvd_qty - d.stockup_qty > 0 and m.plan_id = d.plan_id order by plan_id desc";
            return DataEntityBase<Fast_Asmplan_M>.CreateInstances(ora.ExecuteDataTable());
        }
    }
}
