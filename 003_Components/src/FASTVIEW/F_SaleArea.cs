using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.FASTVIEW
{
    /// <summary>
    /// 业务区域 looked up by the name of its department (sale_area, sale_dept).
    /// </summary>
    public class F_SaleArea : DataEntryBase<F_SaleArea>
    {
        public F_SaleArea() { }
        public F_SaleArea(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Area_No { get; set; }
        public string Area_Name { get; set; }

        /// <summary>
        /// The areas of the department of that name, ordered by number.
        /// </summary>
        public static List<F_SaleArea> SelectByDeptName(string dept_name)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select a.area_no,a.area_name from sale_area a,sale_dept d where a.dept_no = d.dept_no and d.dept_name = :dept_name order by a.area_no";
            ora.AddParameters(":dept_name", dept_name);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
