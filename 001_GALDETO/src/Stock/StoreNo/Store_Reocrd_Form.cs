/*
 * 库位调整记录: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.Stock.StoreNo
{
    public class Store_Reocrd_Form : Form
    {
        public Store_Reocrd_Form()
        {
            this.Text = "库位调整记录";
        }
    }
}
