using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 业务区域 (sale_area), each under a sales department.
    /// </summary>
    public class Sale_Area : DataEntryBase<Sale_Area>
    {
        public Sale_Area() { }
        public Sale_Area(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Area_No { get; set; }
        public string Area_Name { get; set; }
        public string Dept_No { get; set; }

        /// <summary>
        /// The areas of the department, ordered by number.
        /// </summary>
        public static List<Sale_Area> SelectByDeptNO(string dept_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select area_no,area_name,dept_no from sale_area where dept_no = :dept_no order by area_no";
            ora.AddParameters(":dept_no", dept_no);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
