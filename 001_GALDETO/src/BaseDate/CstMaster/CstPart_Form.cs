/*
 * 客户产品: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.BaseDate.CstMaster
{
    public class CstPart_Form : Form
    {
        public CstPart_Form()
        {
            this.Text = "客户产品";
        }
    }
}
