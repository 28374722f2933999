/*
 * 库存查询_采购: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.Inventory.Query
{
    public class QUERY_STORE_PUR : Form
    {
        public QUERY_STORE_PUR()
        {
            this.Text = "库存查询_采购";
        }
    }
}
