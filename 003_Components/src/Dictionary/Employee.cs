/*
 * Reads and maintains employee rows, where a null stpdt marks someone on duty and a date marks
 * someone who left. The list queries split on that column, and the single lookups match by number
 * or by name. The write methods each return true only when exactly one row was affected. Insert
 * first reads the current highest empno and gives the new row the next five-digit number. Insert
 * and Update share Bind for the five editable columns, while UpdateOff and UpdateOn only set or
 * clear stpdt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Dictionary
{
    /// <summary>
    /// 员工资料 (employee). Stpdt is the day the employee left (离职); it is empty while the
    /// employee is on duty (在职).
    /// </summary>
    public class Employee : DataEntryBase<Employee>
    {
        public Employee() { }
        public Employee(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select empno,empnm,deptno,sectno,teamno,boss,stpdt from employee ";

        public string Boss { get; set; }
        public string DeptNo { get; set; }
        public string EmpNm { get; set; }
        public string EmpNO { get; set; }
        public string SectNo { get; set; }
        public DateTime Stpdt { get; set; }
        public string TeamNo { get; set; }

        /// <summary>
        /// 在职, ordered by number.
        /// </summary>
        public static List<Employee> SelectByAllON()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where stpdt is null order by empno";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// 离职, ordered by number.
        /// </summary>
        public static List<Employee> SelectByAllOFF()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where stpdt is not null order by empno";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no employee has the name.
        /// </summary>
        public static Employee SelectByEmpnm(string empnm)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where empnm = :empnm";
            ora.AddParameters(":empnm", empnm);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no employee has the number.
        /// </summary>
        public static Employee SelectByEmpno(string empno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where empno = :empno";
            ora.AddParameters(":empno", empno);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// A new employee, on duty, numbered one after the highest number (five digits: the
        /// first is 00001).
        /// </summary>
        public static bool Insert(Employee employee)
        {
            IDataProvider last = CreateOracleProvider();
            last.Sql = "select max(empno) as empno from employee";
            // An aggregate without group by returns one row even when the table is empty. On an
            // empty table that row holds a null, which the next line turns into 0.
            Employee max = CreateInstance(last.ExecuteDataTable());
            // Worked case: a highest empno of "00042" parses to 42, and the insert uses 43
            // formatted as "00043". With no rows the number is 0, so the first employee gets
            // "00001". A non-numeric highest empno makes decimal.Parse throw FormatException.
            decimal no = max.EmpNO == null ? 0 : decimal.Parse(max.EmpNO);

            IDataProvider ora = CreateOracleProvider();
            // stpdt is not in the column list, so the new row starts with it null, that is, on
            // duty.
            ora.Sql = "insert into employee(empno,empnm,deptno,sectno,teamno,boss) values(:empno,:empnm,:deptno,:sectno,:teamno,:boss)";
            ora.AddParameters(":empno", (no + 1).ToString("00000"));
            // Bind adds :empnm through :boss after :empno, matching the order of the placeholders
            // in the statement.
            Bind(ora, employee);
            return ora.ExecuteNonQuery() == 1;
        }

        public static bool Update(Employee employee)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update employee set empnm = :empnm,deptno = :deptno,sectno = :sectno,teamno = :teamno,boss = :boss where empno = :empno";
            // Here Bind comes first and :empno last, again following the placeholder order of the
            // update.
            Bind(ora, employee);
            ora.AddParameters(":empno", employee.EmpNO);
            // Returns false when no employee has the number.
            return ora.ExecuteNonQuery() == 1;
        }

        private static void Bind(IDataProvider ora, Employee employee)
        {
            ora.AddParameters(":empnm", employee.EmpNm);
            ora.AddParameters(":deptno", employee.DeptNo);
            ora.AddParameters(":sectno", employee.SectNo);
            ora.AddParameters(":teamno", employee.TeamNo);
            ora.AddParameters(":boss", employee.Boss);
        }

        /// <summary>
        /// 离职 today.
        /// </summary>
        public static bool UpdateOff(string empno)
        {
            IDataProvider ora = CreateOracleProvider();
            // Sets only the leaving date and leaves the other columns untouched. UpdateOn clears
            // it again.
            ora.Sql = "update employee set stpdt = trunc(kimdate) where empno = :empno";
            ora.AddParameters(":empno", empno);
            return ora.ExecuteNonQuery() == 1;
        }

        /// <summary>
        /// 复职.
        /// </summary>
        public static bool UpdateOn(string empno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update employee set stpdt = null where empno = :empno";
            ora.AddParameters(":empno", empno);
            return ora.ExecuteNonQuery() == 1;
        }
    }
}
