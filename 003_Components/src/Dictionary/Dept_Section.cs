using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 行政课别 (dept_section), each under a department.
    /// </summary>
    public class Dept_Section : DataEntryBase<Dept_Section>
    {
        public Dept_Section() { }
        public Dept_Section(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string SectName { get; set; }
        public string SectNo { get; set; }
        public string DeptNo { get; set; }

        /// <summary>
        /// The sections of the department of that name, ordered by number.
        /// </summary>
        public static List<Dept_Section> SelectByDeptName(string deptName)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select s.sectno,s.sectname,s.deptno from dept_section s,department d where s.deptno = d.deptno and d.deptname = :deptname order by s.sectno";
            ora.AddParameters(":deptname", deptName);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The sections of the department, ordered by number.
        /// </summary>
        public static List<Dept_Section> SelectByDeptno(string deptNo)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select sectno,sectname,deptno from dept_section where deptno = :deptno order by sectno";
            ora.AddParameters(":deptno", deptNo);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no section has the name.
        /// </summary>
        public static Dept_Section SelectBySectName(string sectName)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select sectno,sectname,deptno from dept_section where sectname = :sectname";
            ora.AddParameters(":sectname", sectName);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no section has the number.
        /// </summary>
        public static Dept_Section SelectBySectno(string sectNo)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select sectno,sectname,deptno from dept_section where sectno = :sectno";
            ora.AddParameters(":sectno", sectNo);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
