/*
 * 样品查询: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Windows.Forms;

namespace GALDETO.QC.GiftManager
{
    public class Gift_Query_Form : Form
    {
        public Gift_Query_Form()
        {
            this.Text = "样品查询";
        }
    }
}
