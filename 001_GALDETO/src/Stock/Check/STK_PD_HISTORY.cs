/*
 * 盘点查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.Check
{
    public class STK_PD_HISTORY : Form
    {
        public STK_PD_HISTORY()
        {
            this.Text = "盘点查询";
        }
    }
}
