using System;
using System.Collections.Generic;
using System.Data;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 客户产品 (cst_part): the customer's own part number for one of our products.
    /// </summary>
    public class Cst_Part : DataEntryBase<Cst_Part>
    {
        public Cst_Part() { }
        public Cst_Part(DataTable table, int rowIndex) : base(table, rowIndex) { }

        public string Fin_No { get; set; }
        public string Pdc_0 { get; set; }
        public string Pdc_1 { get; set; }
        public string Pdc_2 { get; set; }
        public string Pdc_3 { get; set; }
        public string Pdc_4 { get; set; }

        /// <summary>
        /// Null when the customer has no such part number.
        /// </summary>
        public static Cst_Part SelectByCstNo_PartNo(string cst_no, string part_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = "select pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no from cst_part where cst_no = :cst_no and part_no = :part_no";
            ora.AddParameters(":cst_no", cst_no);
            ora.AddParameters(":part_no", part_no);
            return CreateInstance(ora.ExecuteDataTable());
        }
    }
}
