/*
 * 库存查询_业务: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.Inventory.Query
{
    public class QUERY_STORE_SALE : Form
    {
        public QUERY_STORE_SALE()
        {
            this.Text = "库存查询_业务";
        }
    }
}
