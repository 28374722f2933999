using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Function
{
    /// <summary>
    /// 通用的函数: the transaction provider, messages between users, and the look-ups that the
    /// screens share.
    /// </summary>
    public class Evvetia_Fun : DataEntryBase<Evvetia_Fun>
    {
        public Evvetia_Fun() { }
        public Evvetia_Fun(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string EMPNO { get; set; }
        public string EMPNM { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }
        public string Fin_No { get; set; }
        public decimal Qty { get; set; }
        public decimal Price { get; set; }
        public decimal Amount { get; set; }
        public string Store_No { get; set; }

        /// <summary>
        /// 使用期限. No date is set in this source, so it is the earliest date, and the screens
        /// that check it refuse to run.
        /// </summary>
        public static DateTime Date_UseBefore
        {
            get { return DateTime.MinValue; }
        }

        /// <summary>
        /// A provider with its transaction already begun. Callers chain the *_Rool methods on it
        /// and end with CloseConnection (commit); a step that fails rolls the whole transaction
        /// back.
        /// </summary>
        public static IDataProvider OpenOracleProvider()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.OpenConnection();
            return ora;
        }

        /// <summary>
        /// 发送信息, inside the caller's transaction.
        /// </summary>
        public static bool Infotable_Insert(IDataProvider ora, string sheet_kind, string sheet_no, string receive_emp, string send_emp, string content)
        {
            ora.Sql = "insert into infotable(sheet_no,sheet_kind,send_date,send_emp,receive_emp,content,confirm_mark) values(:sheet_no,:sheet_kind,kimdate,:send_emp,:receive_emp,:content,'0')";
            ora.AddParameters(":sheet_no", sheet_no);
            ora.AddParameters(":sheet_kind", sheet_kind);
            ora.AddParameters(":send_emp", send_emp);
            ora.AddParameters(":receive_emp", receive_emp);
            ora.AddParameters(":content", content);
            return ora.ExecuteSQLString();
        }

        /// <summary>
        /// 发送信息 on its own.
        /// </summary>
        public static bool Infotable_Insert(string sheet_kind, string sheet_no, string receive_emp, string send_emp, string content)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "insert into infotable(sheet_no,sheet_kind,send_date,send_emp,receive_emp,content,confirm_mark) values(:sheet_no,:sheet_kind,kimdate,:send_emp,:receive_emp,:content,'0')";
            ora.AddParameters(":sheet_no", sheet_no);
            ora.AddParameters(":sheet_kind", sheet_kind);
            ora.AddParameters(":send_emp", send_emp);
            ora.AddParameters(":receive_emp", receive_emp);
            ora.AddParameters(":content", content);
            return ora.ExecuteNonQuery() == 1;
        }

        /// <summary>
        /// The users who hold the job, by number; an empty empno leaves nobody out, another
        /// number leaves that user out.
        /// </summary>
        public static List<Evvetia_Fun> SelectByJobNo(string empno, string jobno)
        {
            IDataProvider ora = CreateOracleHQ();
            ora.Sql = "select u.empno,u.empnm from users u,user_job j where j.jobno = :jobno and u.empno = j.empno and u.empno <> coalesce(:empno,' ') order by u.empno";
            ora.AddParameters(":jobno", jobno);
            ora.AddParameters(":empno", empno);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// 金额: an amount as the screens show totals, with thousands separators and two
        /// decimals.
        /// </summary>
        public static string Fin_Amount(decimal all_amount)
        {
            return all_amount.ToString("#,##0.00");
        }

        /// <summary>
        /// 库存: the stock totals (stk_m) of the products that match the codes given (an empty
        /// code matches any), with their stock price and amount.
        /// </summary>
        public static List<Evvetia_Fun> SelectByStkM_Sql(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,qty,price,qty * price as amount from stk_m where qty <> 0" +
                Components.Business.Pdc_Filter.Where(ora, pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no) + " order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// 库位: every location that holds stock records.
        /// </summary>
        public static List<Evvetia_Fun> SelectByAllStore()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select distinct store_no from stk_d where store_no is not null order by store_no";
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}

