/*
 * Gets a new document number by calling the database function sf_water_no with the given code. The
 * single value comes back as order_no and is mapped into the Order_No of one Fast_OrderNo.
 */
using System.Linq;
using Interface;
using Components;
using Components.Business;

namespace GALDETO.JT_Components
{
    public class Fast_OrderNo : DataEntryBase<Fast_OrderNo>
    {
        public Fast_OrderNo()
        {
        }

        public Fast_OrderNo(System.Data.DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }

        public string Order_No { get; set; }

        /// <summary>
        /// /新編號
        /// </summary>
        public static Fast_OrderNo NewOrderNo(string code)
        {

            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select sf_water_no(:code) as order_no from dual";
            ora.AddParameters(":code", code);



            return CreateInstance((ora.ExecuteDataTable()));
        }
    }
}
