/*
 * 业务组别资料: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.BaseDate.Company.Sale
{
    public class SALE_TEAM : Form
    {
        public SALE_TEAM()
        {
            this.Text = "业务组别资料";
        }
    }
}
