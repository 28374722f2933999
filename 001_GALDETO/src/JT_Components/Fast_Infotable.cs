/*
 * Maps infotable, messages between employees with a sheet number, kind, sender, receiver, content
 * and a confirm_mark that Update moves from '0' to '1'. SelectByReceiveStatus lists a receiver's
 * messages by that mark. Update marks a receiver's unread messages as read, and Delete removes
 * selected sheets for one receiver in a single PL/SQL block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Components;
using Components.Business;
using DataProvider;
using DataProvider.Entity;
using Interface;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace GALDETO.JT_Components
{
    public class Fast_Infotable : DataEntryBase<Fast_Infotable>
    {
        public Fast_Infotable()
            : base()
        {
        }

        public Fast_Infotable(DataTable table, int rowIndex)
            : base(table, rowIndex)
        {
        }

        public string Sheet_No { get; set; }
        public string Sheet_Kind { get; set; }
        public DateTime Send_Date { get; set; }
        public DateTime Receive_Date { get; set; }
        public string Confirm_Mark { get; set; }
        public string Receive_Emp { get; set; }
        public string Send_Emp { get; set; }
        public string Content { get; set; }

        /// <summary>
        /// Each ListViewItem needs at least 4 subitems, with subitem 3 as the sheet number. Only
        /// rows addressed to _empnm are removed, so another receiver's copy of the same sheet
        /// stays.
        /// </summary>
        public static bool Delete(IDataProvider ora, List<ListViewItem> list,string _empnm)
        {
            string b = "begin ";
            for (int i = 0; i <= list.Count - 1; i++)
            {
                b = b + " delete infotable where sheet_no = " + Lit(list[i].SubItems[3].Text) + " and   receive_emp = " + Lit(_empnm) + ";";
            }
            b = b + " end;";
            ora.Sql = b;
            return ora.ExecuteSQLString();
        }

        private static string Lit(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }

        /// <summary>
        /// Marks every unread ('0') message for the receiver as read ('1'). The result is true once
        /// the update has run, however many messages it marked.
        /// </summary>
        public static bool Update(string receive_emp )
        {
            IDataProvider ora = CreateOracleProvider();
            // receive_date is stamped with kimdate only on rows switched from '0' to '1', so
            // messages already read keep their earlier date.
            ora.Sql = @"update infotable set confirm_mark = '1',receive_date = kimdate where receive_emp = :receive_emp and confirm_mark = '0' ";
            ora.AddParameters(":receive_emp", receive_emp);
            return ora.ExecuteNonQuery() >= 0;
        }

        public static List<Fast_Infotable> SelectByReceiveStatus(string emp,string status)
        {
            IDataProvider ora = CreateOracleProvider();
            // With status '0' this lists the receiver's unread messages and with '1' the read
            // ones, in no set order.
            ora.Sql = @"select sheet_no,sheet_kind,send_date,send_emp,receive_emp,content,receive_date,confirm_mark from infotable where receive_emp = :receive_emp and   confirm_mark = :status";
            ora.AddParameters(":receive_emp", emp);
            ora.AddParameters(":status", status);
            return DataEntityBase<Fast_Infotable>.CreateInstances(ora.ExecuteDataTable());
        }
    }
}
