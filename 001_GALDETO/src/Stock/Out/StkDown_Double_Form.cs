/*
 * 出库批量发货: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;
using Components.Business;

namespace GALDETO.Stock.Out
{
    public class StkDown_Double_Form : Form
    {
        public StkDown_Double_Form()
        {
            this.Text = "出库批量发货";
        }

        /// <summary>
        /// The stock-preparation request that SaleBack_View_Form hands over.
        /// </summary>
        public Stk_Req_M new_stkreq_m { get; set; }
    }
}
