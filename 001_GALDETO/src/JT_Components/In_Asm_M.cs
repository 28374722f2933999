/*
 * A head row of in_asm_m, filled from a DataTable row by the base constructor.
 * In_Asm_D.Insert_List_ALL reads its In_No, Plan_Id, Dlv_No and Remark.
 */
using Components;
using DataProvider.Entity;
using Interface;
using System;
using System.Data;

namespace GALDETO.JT_Components
{
    public class In_Asm_M : Components.DataEntryBase<In_Asm_M>
    {
        public In_Asm_M()
        {

        }
        public In_Asm_M(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex)
        {

        }
        public string In_No { get; set; }
        public string Plan_Id { get; set; }
        public string Dlv_No { get; set; }
        public DateTime In_Date { get; set; }
        public string Confirm_Mark { get; set; }
        public string Remark { get; set; }
    }
}
