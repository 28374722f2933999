/*
 * Reads and writes customer return requests in req_cret_m. Each request built from a query row
 * also loads the delivery it names through Out_Stk_M.SelectByDlvNo. Insert_Rool runs on the
 * caller's provider, so it joins the caller's transaction. Update_Fei and Update each open their
 * own provider and share AddApproval, which binds the mark, the approver and the key. AddDate
 * stores an unset date as null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 客诉 (req_cret_m): a customer's request to return goods of a delivery. Confirm_Mark is "N"
    /// when asked, "P" approved, "D" refused, "A" handled by purchasing, "Y" done.
    /// </summary>
    public class Req_Cret_M : DataEntryBase<Req_Cret_M>
    {
        public Req_Cret_M() { }
        public Req_Cret_M(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // Insert_Rool reads the delivery number from this property, so a request built with
            // the parameterless constructor needs it set before it is inserted.
            out_stk_m = Out_Stk_M.SelectByDlvNo((string)table.Rows[rowIndex]["DLV_NO"]);
        }

        /// <summary>
        /// Shared head of the three selects; each appends its own where clause right after the
        /// trailing space.
        /// </summary>
        private const string Columns = "select req_no,dlv_no,req_emp,req_date,reason,retn_type,confirm_mark,approve_emp,approve_date,approve_comment,check_date," +
            "qa_emp,qa_date,qa_comment,req_qa_no,process_emp,process_date,process_comment from req_cret_m ";

        public string Approve_Comment { get; set; }
        public DateTime Approve_Date { get; set; }
        public string Approve_Emp { get; set; }
        public DateTime Check_Date { get; set; }
        public string Confirm_Mark { get; set; }
        public Out_Stk_M out_stk_m { get; set; }
        public string Process_Comment { get; set; }
        public DateTime Process_Date { get; set; }
        public string Process_Emp { get; set; }
        public string Qa_Comment { get; set; }
        public DateTime Qa_Date { get; set; }
        public string Qa_Emp { get; set; }
        public string Reason { get; set; }
        public DateTime Req_Date { get; set; }
        public string Req_Emp { get; set; }
        public string Req_No { get; set; }
        public string Req_Qa_No { get; set; }
        public string Retn_Type { get; set; }

        /// <summary>
        /// Null when no request has the number.
        /// </summary>
        public static Req_Cret_M SelectByReqNo(string req_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where req_no = :req_no";
            ora.AddParameters(":req_no", req_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The requests on a delivery, newest last.
        /// </summary>
        public static List<Req_Cret_M> SelectByDlvNo(string dlvno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where dlv_no = :dlv_no order by req_no";
            ora.AddParameters(":dlv_no", dlvno);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The requests whose Confirm_Mark is the one given.
        /// </summary>
        public static List<Req_Cret_M> SelectByStatus(string confirm_mark)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where confirm_mark = :confirm_mark order by req_no";
            ora.AddParameters(":confirm_mark", confirm_mark);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Inside the caller's transaction, dated today and waiting for approval.
        /// </summary>
        public static bool Insert_Rool(IDataProvider ora, Req_Cret_M req_Cret_M)
        {
            // req_date comes from kimdate in the database, not from Req_Date, and confirm_mark is
            // written as 'N' whatever the property holds; the approval, QA and processing columns
            // are left unset.
            ora.Sql = "insert into req_cret_m(req_no,dlv_no,req_emp,req_date,reason,retn_type,confirm_mark) values(:req_no,:dlv_no,:req_emp,kimdate,:reason,:retn_type,'N')";
            ora.AddParameters(":req_no", req_Cret_M.Req_No);
            ora.AddParameters(":dlv_no", req_Cret_M.out_stk_m.Dlv_No);
            ora.AddParameters(":req_emp", req_Cret_M.Req_Emp);
            ora.AddParameters(":reason", req_Cret_M.Reason);
            ora.AddParameters(":retn_type", req_Cret_M.Retn_Type);
            // The provider's result is passed back unchanged; nothing is committed here, since the
            // caller owns the transaction.
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// Saves the mark with the approval (审批) of a request that was not checked.
        /// </summary>
        public static bool Update_Fei(Req_Cret_M req_cret_m)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update req_cret_m set confirm_mark = :confirm_mark,approve_emp = :approve_emp,approve_date = :approve_date,approve_comment = :approve_comment where req_no = :req_no";
            // AddApproval also binds :req_no, which covers this statement's where clause.
            AddApproval(ora, req_cret_m);
            // True only when exactly one row changed: an unknown req_no gives false.
            return ora.ExecuteNonQuery() == 1;
        }

        /// <summary>
        /// Saves the mark with the approval (审批) and purchasing's handling (处理).
        /// </summary>
        public static bool Update(Req_Cret_M req_cret_m)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update req_cret_m set confirm_mark = :confirm_mark,approve_emp = :approve_emp,approve_date = :approve_date,approve_comment = :approve_comment," +
                "process_emp = :process_emp,process_date = :process_date,process_comment = :process_comment where req_no = :req_no";
            AddApproval(ora, req_cret_m);
            ora.AddParameters(":process_emp", req_cret_m.Process_Emp);
            // Goes through AddDate like the approval date, so a request that has not been handled
            // stores a null process_date rather than year 1.
            AddDate(ora, ":process_date", req_cret_m.Process_Date);
            ora.AddParameters(":process_comment", req_cret_m.Process_Comment);
            // As in Update_Fei, a count other than one gives false.
            return ora.ExecuteNonQuery() == 1;
        }

        private static void AddApproval(IDataProvider ora, Req_Cret_M req_cret_m)
        {
            ora.AddParameters(":confirm_mark", req_cret_m.Confirm_Mark);
            ora.AddParameters(":approve_emp", req_cret_m.Approve_Emp);
            AddDate(ora, ":approve_date", req_cret_m.Approve_Date);
            ora.AddParameters(":approve_comment", req_cret_m.Approve_Comment);
            // The key is bound together with the approval fields, so any statement that uses this
            // helper must have :req_no in its where clause.
            ora.AddParameters(":req_no", req_cret_m.Req_No);
        }

        /// <summary>
        /// A date never set (year 1) is stored as no date.
        /// </summary>
        private static void AddDate(IDataProvider ora, string name, DateTime value)
        {
            // A request made with new and given no Approve_Date still holds DateTime.MinValue, the
            // year-1 default. That value is bound as a null string, so the column stays empty
            // instead of taking that date.
            if (value == DateTime.MinValue)
                ora.AddParameters(name, (string)null);
            else
                ora.AddParameters(name, value);
        }
    }
}
