/*
 * Loads the view_cstpart rows for one cst_no as View_CstPart objects, sorted by the five product
 * codes and then fin_no. The class otherwise only carries the nine selected columns as properties.
 */
using System.Collections.Generic;
using System.Data;
using Components;

namespace GALDETO.JT_Components
{
    public class View_CstPart : DataEntryBase<View_CstPart>
    {
        #region C O N S T R U C T O R S

        public View_CstPart()
        {

        }

        public View_CstPart(DataTable table, int rowIndex) : base(table, rowIndex)
        {

        }

        #endregion

        #region P R O P E R T I E S

        public string Cst_No { set; get; }
        public string Pdc_0 { set; get; }
        public string Pdc_1 { set; get; }
        public string Pdc_2 { set; get; }
        public string Pdc_3 { set; get; }
        public string Pdc_4 { set; get; }
        public string Fin_No { set; get; }
        public string Part_No { set; get; }
        public string Part_Name { set; get; }

        #endregion

        #region M E T H O D S

        public static List<View_CstPart> SelectByCstNo(string cst_no)
        {
            var ora = CreateOracleProvider();

            ora.Sql =
                "select cst_no,pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no,part_no,part_name from view_cstpart where cst_no = :cst_no order by pdc_0,pdc_1,pdc_2,pdc_3,pdc_4,fin_no";

            // The customer number is bound as a parameter rather than spliced into the SQL text,
            // so quotes in it need no escaping and the same statement text serves every value.
            ora.AddParameters(":cst_no", cst_no);
            var table = ora.ExecuteDataTable();

            return CreateInstances(table);
        }

        #endregion

    }
}
