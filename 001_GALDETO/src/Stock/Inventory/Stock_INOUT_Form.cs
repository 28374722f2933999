/*
 * 仓库进出查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.Inventory
{
    public class Stock_INOUT_Form : Form
    {
        public Stock_INOUT_Form()
        {
            this.Text = "仓库进出查询";
        }
    }
}
