/*
 * Maps rows of the product_m table to Product_M objects: SelectBy_ProNo looks up one product by
 * pro_no, and SelectBy_All reads every row. Both create an Oracle provider, set the SQL, run it
 * into a DataTable and pass that table to the generic entity factory. StringItemModel separately
 * pairs display text with a value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DataProvider;
using DataProvider.Entity;
using Components;
using Interface;

namespace GALDETO.JT_Public
{
    public class Product_M : DataEntryBase<Product_M>
    {
        public Product_M()
        { }
        /// <summary>
        /// Passes an already loaded table and a row position on to the base constructor.
        /// </summary>
        public Product_M(DataTable table, int rowIndex)
            : base(table, rowIndex)
        { }
		
				public string Pro_No { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public decimal Cost { get; set; }
        public decimal Pur_Price { get; set; }
        public decimal Sale_Price { get; set; }
        public string Edit_Emp { get; set; }
        public DateTime Edit_Date { get; set; }
        public string Remark { get; set; }
        public string Pdc_Name { get; set; }

        #region > 取回 <

        public static Product_M SelectBy_ProNo(string prono)
        {
            IDataProvider dp = CreateOracleProvider();
            dp.Sql = @"select pro_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,unit,box_qty,box_weight,cost,stkm_price,sale_price,remark,edit_emp,edit_date,pdc_name from product_m where pro_no = :pro_no ";
            // The value is bound as a parameter rather than spliced into the SQL text, so prono
            // needs no quoting.
            dp.AddParameters(":pro_no", prono);
            return DataEntityBase<Product_M>.CreateInstance(dp.ExecuteDataTable());
        }
		
		 public static List<Product_M> SelectBy_All()
        {
            IDataProvider dp = CreateOracleProvider();
            // There is no filter, so every row is returned, sorted by the five pdc columns and
            // then fin_no.
            dp.Sql = @"select pro_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,unit,box_qty,box_weight,cost,stkm_price,sale_price,remark,edit_emp,edit_date from product_m order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            return DataEntityBase<Product_M>.CreateInstances(dp.ExecuteDataTable());
        }
		
        #endregion
    }
	
	public class StringItemModel
{
    public StringItemModel()
    { }
    public string DisplayText { get; set; }
    public string ActualValue { get; set; }
    /// <summary>
    /// Sets both texts in one call; the parameterless constructor leaves them null.
    /// </summary>
    public StringItemModel(string text, string value)
    {
        DisplayText = text;
        ActualValue = value;
    }
}
}
