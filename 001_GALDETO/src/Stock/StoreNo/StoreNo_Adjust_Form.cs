/*
 * 库位调整处理: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.StoreNo
{
    public class StoreNo_Adjust_Form : Form
    {
        public StoreNo_Adjust_Form()
        {
            this.Text = "库位调整处理";
        }
    }
}
