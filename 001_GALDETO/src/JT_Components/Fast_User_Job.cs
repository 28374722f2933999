/*
 * Reads job-role assignments from the HQ database through CreateOracleHQ. All but the first query
 * join user_job to users, so each result also carries the employee name. Each method builds its
 * own provider, binds values by name and maps the rows into Fast_User_Job objects.
 */
using Components;
using Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GALDETO.JT_Components
{
    public class Fast_User_Job : Components.DataEntryBase<Fast_User_Job>
    {
        public Fast_User_Job()
        {
        }

        public Fast_User_Job(DataTable table, Int32 rowIndex)
            : base(table, rowIndex)
        {
        }
        public string JobNo { get; set; }
        public string Empno { get; set; }
        public string Empnm { get; set; }
        /// <summary>
        /// Selects only jobno and empno, so Empnm stays unset on the returned objects.
        /// </summary>
        public static List<Fast_User_Job> SelectByEmpNo(string empno)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select jobno,empno from user_job where empno = :empno";
            ora.AddParameters(":empno", empno);
            return DataProvider.Entity.DataEntityBase<Fast_User_Job>.CreateInstances(ora.ExecuteDataTable());
        }
        /// <summary>
        /// Returns everyone holding either of two job numbers. Passing the same value for both
        /// simply matches that one job.
        /// </summary>
        public static List<Fast_User_Job> SelectBy_INJobNo(string jobno, string jobno1)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select u.jobno,u.empno,s.empnm from user_job u,users s where u.jobno in(:jobno,:jobno1) and u.empno = s.empno";
            ora.AddParameters(":jobno", jobno);
            ora.AddParameters(":jobno1", jobno1);
            return DataProvider.Entity.DataEntityBase<Fast_User_Job>.CreateInstances(ora.ExecuteDataTable());
        }
        /// <summary>
        /// Narrows SelectBy_INJobNo to a single employee, so it returns that user's rows only for
        /// the two given job numbers.
        /// </summary>
        public static List<Fast_User_Job> SelectBy_INUser_JobNo(string userno, string jobno, string jobno1)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select u.jobno,u.empno,s.empnm from user_job u,users s where u.jobno in(:jobno,:jobno1) and u.empno = :userno and u.empno = s.empno";
            ora.AddParameters(":userno", userno);
            ora.AddParameters(":jobno", jobno);
            ora.AddParameters(":jobno1", jobno1);
            return DataProvider.Entity.DataEntityBase<Fast_User_Job>.CreateInstances(ora.ExecuteDataTable());
        }
        /// <summary>
        /// Returns holders of one job number other than the given employee. The single bound value
        /// fills the not in clause, so exactly one empno is excluded.
        /// </summary>
        public static List<Fast_User_Job> SelectByJobNo_Else(string jobno, string empno)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select u.jobno,u.empno,s.empnm from user_job u,users s where u.jobno in (:jobno) and u.empno = s.empno and u.empno not in :empno";
            ora.AddParameters(":jobno", jobno);
            ora.AddParameters(":empno", empno);

            return DataProvider.Entity.DataEntityBase<Fast_User_Job>.CreateInstances(ora.ExecuteDataTable());
        }
        /// <summary>
        /// Unfiltered: one row per user_job entry whose empno exists in users.
        /// </summary>
        public static List<Fast_User_Job> SelectByAll()
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select u.jobno,u.empno,s.empnm from user_job u,users s where u.empno = s.empno ";
            return DataProvider.Entity.DataEntityBase<Fast_User_Job>.CreateInstances(ora.ExecuteDataTable());
        }
    }
}
