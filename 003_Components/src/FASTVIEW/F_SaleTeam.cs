using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.FASTVIEW
{
    /// <summary>
    /// 业务组别 looked up by the name of its area (sale_team, sale_area).
    /// </summary>
    public class F_SaleTeam : DataEntryBase<F_SaleTeam>
    {
        public F_SaleTeam() { }
        public F_SaleTeam(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Team_No { get; set; }
        public string Team_Name { get; set; }

        /// <summary>
        /// The teams of the area of that name, ordered by number.
        /// </summary>
        public static List<F_SaleTeam> SelectByAreaName(string area_name)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select t.team_no,t.team_name from sale_team t,sale_area a where t.area_no = a.area_no and a.area_name = :area_name order by t.team_no";
            ora.AddParameters(":area_name", area_name);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
