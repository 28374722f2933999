using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 业务组别 (sale_team), each under a sales area.
    /// </summary>
    public class Sale_Team : DataEntryBase<Sale_Team>
    {
        public Sale_Team() { }
        public Sale_Team(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select team_no,team_name,area_no from sale_team ";

        public string Team_No { get; set; }
        public string Team_Name { get; set; }
        public string Area_No { get; set; }

        /// <summary>
        /// The teams of the area, ordered by number.
        /// </summary>
        public static List<Sale_Team> SelectByAreaNo(string area_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where area_no = :area_no order by team_no";
            ora.AddParameters(":area_no", area_no);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no team has the name.
        /// </summary>
        public static Sale_Team SelectByTeamName(string team_name)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where team_name = :team_name";
            ora.AddParameters(":team_name", team_name);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no team has the number.
        /// </summary>
        public static Sale_Team SelectByTeamNo(string team_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where team_no = :team_no";
            ora.AddParameters(":team_no", team_no);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
