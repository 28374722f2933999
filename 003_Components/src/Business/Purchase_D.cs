/*
 * Reads, inserts and updates purchase contract lines (采购合同明细), keyed by contract number and
 * Kind_No. The product's names come from Pdc_Names, which looks them up from the row's codes, and
 * inserts bind those codes back from the names. The insert and the update run on a provider the
 * caller passes in, while the selects open their own.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Components.Dictionary;
using Interface;

namespace Components.Business
{
    /// <summary>
    /// 采购合同明细, numbered by Kind_No within its contract. Over_Mark is null while the line is
    /// open.
    /// </summary>
    public class Purchase_D : Pdc_Names<Purchase_D>
    {
        public Purchase_D() { }
        public Purchase_D(DataTable table, int rowIndex) : base(table, rowIndex)
        {
            // Convert.ToInt32 turns the column's numeric value into the int property.
            Kind_No = Convert.ToInt32(table.Rows[rowIndex]["Kind_No"]);
        }

        private const string Columns = "select kind_no,pur_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,r_pdc_1000_kg,pur_qty,recv_qty,retn_qty,in_qty,price from purchase_d ";

        public decimal In_Qty { get; set; }
        public int Kind_No { get; set; }
        public decimal Price { get; set; }
        public decimal Pur_Qty { get; set; }
        public string Pur_No { get; set; }
        public Purchase_M purchase_m { get; set; }
        public decimal R_Pdc_1000_Kg { get; set; }
        public decimal Recv_Qty { get; set; }
        public decimal Retn_Qty { get; set; }

        public static bool Insert_Rool(IDataProvider provider, Purchase_D purh_d)
        {
            provider.Sql = "insert into purchase_d(kind_no,pur_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,r_pdc_1000_kg,pur_qty,price) " +
                "values(:kind_no,:pur_no,:pdc_0,:pdc_1,:pdc_2,:pdc_3,:pdc_4,:fin_no,:r_pdc_1000_kg,:pur_qty,:price)";
            // Kind_No is bound as a decimal, as SelectByPurNo_KindNo also binds it.
            provider.AddParameters(":kind_no", (decimal)purh_d.Kind_No);
            // The contract number comes from purchase_m, not from Pur_No, so purchase_m must be
            // set before an insert.
            provider.AddParameters(":pur_no", purh_d.purchase_m.Pur_No);
            // Binds :pdc_0 to :fin_no from the four name look-ups, so all four must be non-null.
            purh_d.AddCodes(provider);
            provider.AddParameters(":r_pdc_1000_kg", purh_d.R_Pdc_1000_Kg);
            provider.AddParameters(":pur_qty", purh_d.Pur_Qty);
            provider.AddParameters(":price", purh_d.Price);
            return provider.ExecuteSQLString();
        }

        /// <summary>
        /// Saves the line's received quantity (收货数量).
        /// </summary>
        public static bool Update_qty_Rool(IDataProvider ora, Purchase_D purchase_d)
        {
            // Only recv_qty is written. The key uses the line's own Pur_No, not purchase_m, so a
            // line loaded by a select can be saved directly.
            ora.Sql = "update purchase_d set recv_qty = :recv_qty where pur_no = :pur_no and kind_no = :kind_no";
            ora.AddParameters(":recv_qty", purchase_d.Recv_Qty);
            ora.AddParameters(":pur_no", purchase_d.Pur_No);
            ora.AddParameters(":kind_no", (decimal)purchase_d.Kind_No);
            return ora.ExecuteSQLString();
        }

        public static Purchase_D SelectByPurNo_KindNo(string pur_No, decimal kind_no)
        {
            IDataProvider ora = CreateOracleProvider();
            ora.Sql = Columns + "where pur_no = :pur_no and kind_no = :kind_no";
            ora.AddParameters(":pur_no", pur_No);
            ora.AddParameters(":kind_no", kind_no);
            return CreateInstance(ora.ExecuteDataTable());
        }

        /// <summary>
        /// The contract's open lines.
        /// </summary>
        public static List<Purchase_D> SelectByPurNo_OverMarkIsNull(string pur_No)
        {
            IDataProvider ora = CreateOracleProvider();
            // Lines come in Kind_No order. Any line with an over_mark value is left out.
            ora.Sql = Columns + "where pur_no = :pur_no and over_mark is null order by kind_no";
            ora.AddParameters(":pur_no", pur_No);
            return CreateInstances(ora.ExecuteDataTable());
        }
    }
}
