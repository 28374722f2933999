/*
 * 加工未交查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Purchase.Process
{
    public class QUERY_PRO_ORDER : Form
    {
        public QUERY_PRO_ORDER()
        {
            this.Text = "加工未交查询";
        }
    }
}
