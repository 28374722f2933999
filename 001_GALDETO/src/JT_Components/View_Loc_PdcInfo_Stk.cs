/*
 * Holds one row's order, customer, product-code, quantity, price and product name and size fields,
 * with the two DataEntryBase constructors. It has no query method of its own, so the caller must
 * supply a table whose rows it is built from.
 */
using System.Data;
using Components;


namespace GALDETO.JT_Components
{
    public class View_Loc_PdcInfo_Stk : DataEntryBase<View_Loc_PdcInfo_Stk>
    {
        #region C O N S T R U C T O R S

        public View_Loc_PdcInfo_Stk()
        {

        }

        /// <summary>
        /// Passes the table and row index unchanged to the base constructor, and adds nothing here.
        /// </summary>
        public View_Loc_PdcInfo_Stk(DataTable table, int rowIndex) : base(table, rowIndex)
        {

        }

        #endregion

        #region P R O P E R T I E S

        public decimal Kind_No
        { get; set; }

        public string Order_No
        { get; set; }

        public string Cst_No
        { get; set; }

        public string Edit_Emp
        { get; set; }

        public string Pdc_0
        { get; set; }

        public string Pdc_1
        { get; set; }

        public string Pdc_2
        { get; set; }

        public string Pdc_3
        { get; set; }

        public string Pdc_4
        { get; set; }

        public string Fin_No
        { get; set; }

        public decimal Order_Qty
        { get; set; }

        public decimal Price
        { get; set; }

        public decimal Dlvd_Qty
        { get; set; }

        public string Dlvd_Mark
        { get; set; }

        public string Remarks
        { get; set; }

        public decimal Rsv_Qty
        { get; set; }

        public string Pdc_Name
        { get; set; }

        public string Pdc_Size
        { get; set; }
        #endregion
    }
}
