using System.Data;
using Interface;

namespace Components.FASTVIEW
{
    /// <summary>
    /// The department, area and team of a sales user (sale_user, sale_team, sale_area,
    /// sale_dept).
    /// </summary>
    public class F_SaleUsers : DataEntryBase<F_SaleUsers>
    {
        public F_SaleUsers() { }
        public F_SaleUsers(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string User_No { get; set; }
        public string Area_Name { get; set; }
        public string Dept_Name { get; set; }
        public string Team_Name { get; set; }

        /// <summary>
        /// Null when the user is in no sales team.
        /// </summary>
        public static F_SaleUsers SelectByEmpNo(string empno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select s.user_no,d.dept_name,a.area_name,t.team_name from sale_user s,sale_team t,sale_area a,sale_dept d " +
                      "where s.team_no = t.team_no and t.area_no = a.area_no and a.dept_no = d.dept_no and s.user_no = :empno";
            ora.AddParameters(":empno", empno);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
