using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 行政组别 (team), each under a section.
    /// </summary>
    public class Team : DataEntryBase<Team>
    {
        public Team() { }
        public Team(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string TEAMNAME { get; set; }
        public string TEAMNO { get; set; }
        public string SECTNO { get; set; }

        /// <summary>
        /// The teams of the section of that name, ordered by number.
        /// </summary>
        public static List<Team> SelectBySectName(string sectName)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select t.teamno,t.teamname,t.sectno from team t,dept_section s where t.sectno = s.sectno and s.sectname = :sectname order by t.teamno";
            ora.AddParameters(":sectname", sectName);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The teams of the section, ordered by number.
        /// </summary>
        public static List<Team> SelectBySectno(string sectNo)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select teamno,teamname,sectno from team where sectno = :sectno order by teamno";
            ora.AddParameters(":sectno", sectNo);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no team has the name.
        /// </summary>
        public static Team SelectByTeamName(string teamName)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select teamno,teamname,sectno from team where teamname = :teamname";
            ora.AddParameters(":teamname", teamName);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no team has the number.
        /// </summary>
        public static Team SelectByTeamno(string teamNo)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select teamno,teamname,sectno from team where teamno = :teamno";
            ora.AddParameters(":teamno", teamNo);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
