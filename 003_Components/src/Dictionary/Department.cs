/*
 * Looks up departments in the department table, either as the full list ordered by deptno or as
 * one department found by deptno or by deptname. Every method opens its own Oracle provider and
 * maps the rows through the base class.
 */
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 行政部别 (department).
    /// </summary>
    public class Department : DataEntryBase<Department>
    {
        public Department() { }
        public Department(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string DeptName { get; set; }
        public string DeptNo { get; set; }

        /// <summary>
        /// Ordered by number.
        /// </summary>
        public static List<Department> SelectByAllDepartment()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select deptno,deptname from department order by deptno";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no department has the name.
        /// </summary>
        public static Department SelectByDetpName(string deptName)
        {
            IDataProvider ora = CreateOracleProvider();
            // Matching is on the exact name text, so a differently spelled name finds nothing.
            ora.Sql = "select deptno,deptname from department where deptname = :deptname";
            ora.AddParameters(":deptname", deptName);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no department has the number.
        /// </summary>
        public static Department SelectByDetpno(string deptNo)
        {
            IDataProvider ora = CreateOracleProvider();
            // Both single lookups select the same two columns, so the two lookups return the same
            // kind of filled Department, differing only in the key used.
            ora.Sql = "select deptno,deptname from department where deptno = :deptno";
            ora.AddParameters(":deptno", deptNo);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
