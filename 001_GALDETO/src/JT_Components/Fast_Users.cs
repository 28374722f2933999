/*
 * Holds user records from the HQ users table and turns an employee number into a name using the
 * list cached on MainForm. It uses that cache instead of querying the database.
 */
using Components;
using DataProvider.Entity;
using Interface;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace GALDETO.JT_Components
{
    public class Fast_Users : Components.DataEntryBase<Fast_Users>
    {
        public Fast_Users()
        { }
        public Fast_Users(DataTable table, Int32 rowIndex)
            : base(table, rowIndex)
        { }
        public string EmpNo { get; set; }
        public string EmpNm { get; set; }
        public string Branch_No { get; set; }
        /// <summary>
        /// Rebuilds a dictionary keyed by EmpNo from MainForm.Users_List on every call. A duplicate
        /// EmpNo makes ToDictionary throw, and a null UserNo makes TryGetValue throw. An unknown
        /// number returns null.
        /// </summary>
        public static string UserName(string UserNo)
        {
            List<Fast_Users> Users = MainForm.Users_List;
            Dictionary<string, Fast_Users> List1 = Users.ToDictionary(p => p.EmpNo);
            Fast_Users users;
            if (List1.TryGetValue(UserNo, out users))
            {
                return users.EmpNm;
            }
            else
                return null;
        }

        /// <summary>
        /// Loads all users ordered by empno. Only the columns that match properties here end up on
        /// the objects.
        /// </summary>
        public static List<Fast_Users> SelectByAllUser()
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select empno,empnm,loginname,password,branch_no,sales,buyer,status,this_time,quit_time,allow,login_ip,computer_name,v_version,sp_function from users order by empno";

            return DataProvider.Entity.DataEntityBase<Fast_Users>.CreateInstances(ora.ExecuteDataTable());
        }

    }
}
