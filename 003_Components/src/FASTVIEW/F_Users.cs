using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.FASTVIEW
{
    /// <summary>
    /// A user not stopped with the short name of the user's company (users, branch).
    /// </summary>
    public class F_Users : DataEntryBase<F_Users>
    {
        public F_Users() { }
        public F_Users(DataTable table, int rowIndex) : base(table, rowIndex) { }

        private const string Columns = "select u.empno,u.empnm,u.loginname,u.sales,u.buyer,b.copabbr from users u left join branch b on b.branch_no = u.branch_no where u.stop = 'N' ";

        public string Buyer { get; set; }
        public string Copabbr { get; set; }
        public string EMPNM { get; set; }
        public string EMPNO { get; set; }
        public string LOGINNAME { get; set; }
        public string Sales { get; set; }

        /// <summary>
        /// Ordered by number.
        /// </summary>
        public static List<F_Users> SelectByUserOn()
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = Columns + "order by u.empno";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// 采购人员 (Buyer "Y"), ordered by number.
        /// </summary>
        public static List<F_Users> SelectByAllUserBuyer()
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = Columns + "and u.buyer = 'Y' order by u.empno";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
