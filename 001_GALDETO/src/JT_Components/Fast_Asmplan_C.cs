/*
 * Maps one asm_plan_c row, a request (req_no) filed against an assembly plan, and links it to its
 * asm_plan_m header. SelectByPlanId matches plan id and request number together, and a row built
 * from a table loads its header with a second query.
 */
using System;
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
    public class Fast_Asmplan_C : DataEntryBase<Fast_Asmplan_C>
    {
        public Fast_Asmplan_C()
            : base()
        {
        }

        public Fast_Asmplan_C(DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
             // The row must hold a non-null string in Plan_Id, because the cast throws on DBNull.
             // Each row built this way runs one extra header query.
             _fam = Fast_Asmplan_M.SelectByPlanId((string)table.Rows[rowIndex]["Plan_Id"]);
        }

        public Fast_Asmplan_M _fam { get; set; }
        public string Req_No { get; set; }
        public decimal Qty { get; set; }
        public DateTime Req_Date { get; set; }
        public string Remark { get; set; }

        public static Fast_Asmplan_C SelectByPlanId(string prono,string _req_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = @"select plan_id,qty,req_no,req_date,remark from asm_plan_c where plan_id = :pro_no and req_no = :req_no";
            ora.AddParameters(":pro_no", prono);
            ora.AddParameters(":req_no", _req_no);
            return DataEntityBase<Fast_Asmplan_C>.CreateInstance(ora.ExecuteDataTable());
        }

    }
}
