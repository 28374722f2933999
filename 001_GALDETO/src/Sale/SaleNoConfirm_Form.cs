/*
 * 销售预留查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Sale
{
    public class SaleNoConfirm_Form : Form
    {
        public SaleNoConfirm_Form()
        {
            this.Text = "销售预留查询";
        }
    }
}
