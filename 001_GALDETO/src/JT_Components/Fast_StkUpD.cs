/*
 * Maps rows of the stk_up_d table into Fast_StkUpD objects, one object per row, through the base
 * constructor that takes a DataTable and a row index. Each static query opens its own provider
 * from CreateOracleProvider, binds its values by name and passes the result table to
 * CreateInstances, so callers never handle SQL or connections.
 */
using Components;
using Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GALDETO.JT_Components
{
    public class Fast_StkUpD : Components.DataEntryBase<Fast_StkUpD>
    {
        public Fast_StkUpD()
        {
        }

		public Fast_StkUpD(DataTable table, Int32 rowIndex): base(table, rowIndex)
		{
		}
		public string UpNo{get;set;}
		public string Pdc_0{get;set;}
		public string Pdc_1{get;set;}
		public string Pdc_2{get;set;}
		public string Pdc_3{get;set;}
		public string Pdc_4{get;set;}
		public string Fin_No{get;set;}
		public decimal Qty{get;set;}
		public decimal Weight{get;set;}
		public decimal Cost{get;set;}
		public decimal Price{get;set;}
		public string Status{get;set;}
		public decimal Real_Qty{get;set;}
		public decimal Real_Weigth{get;set;}
		/// <summary>
		/// Returns the detail lines of one up_no whose status is U or T. The status set is fixed in
		/// the SQL, and only up_no comes from the caller.
		/// </summary>
		public static List<Fast_StkUpD> SelectByUpNo_RUKU(string up_no)
		{
			IDataProvider ora=CreateOracleProvider();
			ora.Sql="select up_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,real_qty,real_weight " +
" from stk_up_d where up_no = :up_no " +
"and   status in('U','T')";
			ora.AddParameters(":up_no",up_no);
        	return  DataProvider.Entity.DataEntityBase<Fast_StkUpD>.CreateInstances(ora.ExecuteDataTable());
		}
		/// <summary>
		/// Same columns as SelectByUpNo_RUKU, but the caller chooses one exact status instead of
		/// the fixed U/T pair.
		/// </summary>
		public static List<Fast_StkUpD> SelectByUpNo_Status(string up_no,string status)
		{
			 IDataProvider ora=CreateOracleProvider();
			ora.Sql="select up_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,weight,cost,price,status,real_qty,real_weight " +
" from stk_up_d where up_no = :up_no " +
"and   status = :status";
			ora.AddParameters(":up_no",up_no);
			ora.AddParameters(":status",status);
        	return  DataProvider.Entity.DataEntityBase<Fast_StkUpD>.CreateInstances(ora.ExecuteDataTable());
		}
    }
}
