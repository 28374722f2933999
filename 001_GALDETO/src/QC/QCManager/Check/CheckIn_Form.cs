/*
 * 入库检验: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.QC.QCManager.Check
{
    public class CheckIn_Form : Form
    {
        public CheckIn_Form()
        {
            this.Text = "入库检验";
        }
    }
}
