/*
 * Reads and writes customer rows in cst_mast through the DataEntryBase<Cst_Mast> helpers. Each
 * static method takes a fresh provider from CreateOracleProvider, sets Sql with :name placeholders
 * and adds their values. Queries turn the resulting table into entities through CreateInstances or
 * CreateInstance. Writes go through ExecuteNonQuery, and those that return bool report true only
 * when exactly one row changed. Insert and Update share AddBasic, while the stop, shipping,
 * salesperson and tax fields each have their own update.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 客户资料 (cst_mast). Stop is "Y" for a customer that is no longer served, "N" for one that
    /// is; Allow is "Y" while goods may be shipped to the customer.
    /// </summary>
    public class Cst_Mast : DataEntryBase<Cst_Mast>
    {
        /// <summary>
        /// Lets callers build a record by setting properties, for Insert, Update or Tax.
        /// </summary>
        public Cst_Mast() { }

        /// <summary>
        /// Zip_Code is an int, which the column mapping skips, so it is read here.
        /// </summary>
        public Cst_Mast(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // Queries that do not select zip_code, such as SelectByAll_Normal, skip this read, and
            // so does a null zip code. In both cases Zip_Code stays 0.
            if (table.Columns.Contains("ZIP_CODE") && table.Rows[rowIndex]["ZIP_CODE"] != DBNull.Value)
                Zip_Code = Convert.ToInt32(table.Rows[rowIndex]["ZIP_CODE"]);
        }

        /// <summary>
        /// The trailing space after "from cst_mast" lets callers append "where ..." or "order by
        /// ..." directly. The list includes zip_code, so the constructor can read it.
        /// </summary>
        private const string Columns = "select cst_no,cst_abbr,cst_name,loca_no,type_no,tel_no1,tel_no2,fax_no,zip_code,cst_addr_1,cst_addr_2," +
            "boss,boss_ext,boss_mobie,contact_man1,contact_ext1,contact_mobie1,contact_man2,contact_mobie2,remark,sales_emp,class," +
            "cst_rebate,credit,dlv_days,rcv_days,rcv_term,currency,first_dlv_date,stop,allow,tax_name,tax_id,tax_addr,tax_tel,bank,acco_no,edit_emp " +
            "from cst_mast ";

        public string Cst_No { get; set; }
        public string Cst_Abbr { get; set; }
        public string Acco_No { get; set; }
        public string Allow { get; set; }
        public string Bank { get; set; }
        public string Boss { get; set; }
        public string Boss_Ext { get; set; }
        public string Boss_Mobie { get; set; }
        public string Class { get; set; }
        public string Contact_Ext1 { get; set; }
        public string Contact_Man1 { get; set; }
        public string Contact_Man2 { get; set; }
        public string Contact_Mobie1 { get; set; }
        public string Contact_Mobie2 { get; set; }
        public decimal Credit { get; set; }
        public string Cst_Addr_1 { get; set; }
        public string Cst_Addr_2 { get; set; }
        public string Cst_Name { get; set; }
        public decimal Cst_Rebate { get; set; }
        /// <summary>
        /// Although it is a DateTime, this column is the one Insert and StopCst set to kimdate.
        /// </summary>
        public DateTime Currency { get; set; }
        public decimal Dlv_Days { get; set; }
        /// <summary>
        /// Only Update writes edit_emp; Insert leaves it out.
        /// </summary>
        public string Edit_Emp { get; set; }
        public string Fax_No { get; set; }
        public DateTime First_Dlv_Date { get; set; }
        public string Loca_No { get; set; }
        public decimal Rcv_Days { get; set; }
        public string Rcv_Term { get; set; }
        public string Remark { get; set; }
        public string Sales_Emp { get; set; }
        public string Stop { get; set; }
        public string Tax_Addr { get; set; }
        public string Tax_Id { get; set; }
        public string Tax_Name { get; set; }
        public string Tax_Tel { get; set; }
        public string Tel_No1 { get; set; }
        public string Tel_No2 { get; set; }
        public string Type_No { get; set; }
        public int Zip_Code { get; set; }

        /// <summary>
        /// The customers still served, by number.
        /// </summary>
        public static List<Cst_Mast> SelectByAll_Normal()
        {
            IDataProvider ora = CreateOracleProvider();
            // Only number, short name and name are selected, so other properties keep their
            // defaults. coalesce counts a null stop as "N", so those customers are included.
            ora.Sql = "select cst_no,cst_abbr,cst_name from cst_mast where coalesce(stop,'N') <> 'Y' order by cst_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Every customer, stopped ones too, by number.
        /// </summary>
        public static List<Cst_Mast> SelectByAll()
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "order by cst_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The salesperson's customers, stopped ones too.
        /// </summary>
        public static List<Cst_Mast> SelectBySaleEmp(string empno)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where sales_emp = :sales_emp order by cst_no";
            // Parameters are added in the order their placeholders appear in the statement, here
            // and in every method below.
            ora.AddParameters(":sales_emp", empno);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The salesperson's customers still served.
        /// </summary>
        public static List<Cst_Mast> SelectByEmpno(string userno)
        {
            // Because the query coalesces null to "N", customers with no stop mark are returned as
            // well.
            return SelectByEmp_Stop(userno, "N");
        }

        /// <summary>
        /// The salesperson's customers whose stop mark is the one given ("N": still served).
        /// </summary>
        public static List<Cst_Mast> SelectByEmp_Stop(string emp_no, string stop)
        {
            IDataProvider ora = CreateOracleProvider();
            // Passing "Y" returns the salesperson's stopped customers. Any other value matches
            // only rows that store exactly that value.
            ora.Sql = Columns + "where sales_emp = :sales_emp and coalesce(stop,'N') = :stop order by cst_no";
            ora.AddParameters(":sales_emp", emp_no);
            ora.AddParameters(":stop", stop);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// Null when no customer has the number.
        /// </summary>
        public static Cst_Mast SelectByCstNo(string cst_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where cst_no = :cst_no";
            ora.AddParameters(":cst_no", cst_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The customers whose number, short name or name matches the like pattern.
        /// </summary>
        public static List<Cst_Mast> SelectByLikeCstNo_All(string pattern)
        {
            IDataProvider ora = CreateOracleProvider();
            // One parameter fills all three placeholders. No wildcards are added here, so the
            // caller's pattern must carry its own: "A%" matches customers whose number, short name
            // or name starts with A.
            ora.Sql = Columns + "where cst_no like :pattern or cst_abbr like :pattern or cst_name like :pattern order by cst_no";
            ora.AddParameters(":pattern", pattern);
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The first of SelectByLikeCstNo_All, or null.
        /// </summary>
        public static Cst_Mast SelectByAll_Cst_LikeCstNo(string pattern)
        {
            // Find with a predicate that is always true returns the first element, which is the
            // lowest cst_no because of the ordering, or null when the list is empty.
            return SelectByLikeCstNo_All(pattern).Find(x => true);
        }

        /// <summary>
        /// 未开票: the customers with sheets not wholly on invoices.
        /// </summary>
        public static List<Cst_Mast> SelectByCstNo_FaPiao_In()
        {
            IDataProvider ora = CreateOracleProvider();
            // A null print_mark counts as not printed, and so does "S". A customer whose sheets
            // are marked "S" therefore appears both here and in SelectByCstNo_FaPiao_Out.
            ora.Sql = Columns + "where cst_no in (select cst_no from cust_invoice where coalesce(print_mark,'N') <> 'Y') order by cst_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// 已开票: the customers with sheets on invoices, wholly or partly.
        /// </summary>
        public static List<Cst_Mast> SelectByCstNo_FaPiao_Out()
        {
            IDataProvider ora = CreateOracleProvider();
            // Rows whose print_mark is null or any value other than "Y" or "S" do not count here.
            ora.Sql = Columns + "where cst_no in (select cst_no from cust_invoice where print_mark in ('Y','S')) order by cst_no";
            return CreateInstances(ora.ExecuteDataTable());
        }

        /// <summary>
        /// A new customer, served and allowed shipping from today.
        /// </summary>
        public static bool Insert(Cst_Mast cst)
        {
            IDataProvider ora = CreateOracleProvider();
            // The statement fixes stop to 'N', allow to 'Y', and both currency and edit_date to
            // kimdate. Columns it does not name, such as class, credit, rcv_term and the tax
            // fields, are not set by this insert.
            ora.Sql = "insert into cst_mast(cst_no,cst_abbr,loca_no,type_no,cst_name,tel_no1,fax_no,zip_code,cst_addr_1,cst_addr_2,boss,boss_ext,boss_mobie," +
                "contact_man1,contact_ext1,contact_mobie1,remark,sales_emp,stop,allow,currency,edit_date) values(:cst_no,:cst_abbr,:loca_no,:type_no,:cst_name," +
                ":tel_no1,:fax_no,:zip_code,:cst_addr_1,:cst_addr_2,:boss,:boss_ext,:boss_mobie,:contact_man1,:contact_ext1,:contact_mobie1,:remark,:sales_emp," +
                "'N','Y',kimdate,kimdate)";
            ora.AddParameters(":cst_no", cst.Cst_No);
            // AddBasic adds its sixteen values in the order Insert's placeholders expect between
            // cst_no and sales_emp. That same order also fits Update, so a change to AddBasic must
            // keep both statements in step.
            AddBasic(ora, cst);
            ora.AddParameters(":sales_emp", cst.Sales_Emp);
            // A statement that changes no row returns false.
            return ora.ExecuteNonQuery() == 1;
        }

        /// <summary>
        /// Saves the basic and credit data of the customer.
        /// </summary>
        public static bool Update(Cst_Mast cst_mast)
        {
            // Salesperson, stop, allow and the tax fields are not touched here; they have their
            // own methods. Returns false when no row has the number.
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update cst_mast set cst_abbr = :cst_abbr,loca_no = :loca_no,type_no = :type_no,cst_name = :cst_name,tel_no1 = :tel_no1,fax_no = :fax_no," +
                "zip_code = :zip_code,cst_addr_1 = :cst_addr_1,cst_addr_2 = :cst_addr_2,boss = :boss,boss_ext = :boss_ext,boss_mobie = :boss_mobie," +
                "contact_man1 = :contact_man1,contact_ext1 = :contact_ext1,contact_mobie1 = :contact_mobie1,remark = :remark,rcv_term = :rcv_term,class = :class," +
                "cst_rebate = :cst_rebate,credit = :credit,dlv_days = :dlv_days,rcv_days = :rcv_days,edit_emp = :edit_emp,edit_date = kimdate where cst_no = :cst_no";
            AddBasic(ora, cst_mast);
            ora.AddParameters(":rcv_term", cst_mast.Rcv_Term);
            ora.AddParameters(":class", cst_mast.Class);
            ora.AddParameters(":cst_rebate", cst_mast.Cst_Rebate);
            ora.AddParameters(":credit", cst_mast.Credit);
            ora.AddParameters(":dlv_days", cst_mast.Dlv_Days);
            ora.AddParameters(":rcv_days", cst_mast.Rcv_Days);
            ora.AddParameters(":edit_emp", cst_mast.Edit_Emp);
            ora.AddParameters(":cst_no", cst_mast.Cst_No);
            return ora.ExecuteNonQuery() == 1;
        }

        private static void AddBasic(IDataProvider ora, Cst_Mast cst)
        {
            ora.AddParameters(":cst_abbr", cst.Cst_Abbr);
            ora.AddParameters(":loca_no", cst.Loca_No);
            ora.AddParameters(":type_no", cst.Type_No);
            ora.AddParameters(":cst_name", cst.Cst_Name);
            ora.AddParameters(":tel_no1", cst.Tel_No1);
            ora.AddParameters(":fax_no", cst.Fax_No);
            // The cast selects the Decimal overload of AddParameters. A customer read without a
            // zip code holds 0, so saving it through Insert or Update writes 0.
            ora.AddParameters(":zip_code", (decimal)cst.Zip_Code);
            ora.AddParameters(":cst_addr_1", cst.Cst_Addr_1);
            ora.AddParameters(":cst_addr_2", cst.Cst_Addr_2);
            ora.AddParameters(":boss", cst.Boss);
            ora.AddParameters(":boss_ext", cst.Boss_Ext);
            ora.AddParameters(":boss_mobie", cst.Boss_Mobie);
            ora.AddParameters(":contact_man1", cst.Contact_Man1);
            ora.AddParameters(":contact_ext1", cst.Contact_Ext1);
            ora.AddParameters(":contact_mobie1", cst.Contact_Mobie1);
            ora.AddParameters(":remark", cst.Remark);
        }

        /// <summary>
        /// 业务转移: the customer passes to another salesperson.
        /// </summary>
        public static bool Update(string cst_no, string empno)
        {
            // Only sales_emp changes; edit_date and edit_emp are left as they were.
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "update cst_mast set sales_emp = :sales_emp where cst_no = :cst_no";
            ora.AddParameters(":sales_emp", empno);
            ora.AddParameters(":cst_no", cst_no);
            return ora.ExecuteNonQuery() == 1;
        }

        /// <summary>
        /// 出货状态: "Y" allows shipping to the customer, "N" holds it.
        /// </summary>
        public static bool Move(string cst_no, string allow)
        {
            IDataProvider ora = CreateOracleProvider();
            // Whatever text the caller passes is stored; nothing here checks it against "Y" or
            // "N".
            ora.Sql = "update cst_mast set allow = :allow where cst_no = :cst_no";
            ora.AddParameters(":allow", allow);
            ora.AddParameters(":cst_no", cst_no);
            return ora.ExecuteNonQuery() == 1;
        }

        /// <summary>
        /// 停用 ("Y"), dated today.
        /// </summary>
        public static void StopCst(string cst_no, string stop)
        {
            IDataProvider ora = CreateOracleProvider();
            // currency is set to kimdate whether the customer is being stopped or served again.
            // The row count is not returned, so callers cannot tell whether the number existed.
            ora.Sql = "update cst_mast set stop = :stop,currency = kimdate where cst_no = :cst_no";
            ora.AddParameters(":stop", stop);
            ora.AddParameters(":cst_no", cst_no);
            ora.ExecuteNonQuery();
        }

        /// <summary>
        /// 启用 ("N"), dated today.
        /// </summary>
        public static void AllowCst(string cst_no, string stop)
        {
            // This runs the same statement as StopCst, so the stop value the caller passes decides
            // the result: passing "Y" here stops the customer.
            StopCst(cst_no, stop);
        }

        /// <summary>
        /// 税务资料
        /// </summary>
        public static bool Tax(Cst_Mast cst_mast)
        {
            IDataProvider ora = CreateOracleProvider();
            // Tax data saves do not set edit_date or edit_emp.
            ora.Sql = "update cst_mast set tax_name = :tax_name,tax_id = :tax_id,tax_addr = :tax_addr,tax_tel = :tax_tel,bank = :bank,acco_no = :acco_no where cst_no = :cst_no";
            ora.AddParameters(":tax_name", cst_mast.Tax_Name);
            ora.AddParameters(":tax_id", cst_mast.Tax_Id);
            ora.AddParameters(":tax_addr", cst_mast.Tax_Addr);
            ora.AddParameters(":tax_tel", cst_mast.Tax_Tel);
            ora.AddParameters(":bank", cst_mast.Bank);
            ora.AddParameters(":acco_no", cst_mast.Acco_No);
            ora.AddParameters(":cst_no", cst_mast.Cst_No);
            return ora.ExecuteNonQuery() == 1;
        }
    }
}
