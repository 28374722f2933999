/*
 * 入库检验报告: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.QC.QCManager.REPORT
{
    public class CheckIn_List_Form : Form
    {
        public CheckIn_List_Form()
        {
            this.Text = "入库检验报告";
        }
    }
}
