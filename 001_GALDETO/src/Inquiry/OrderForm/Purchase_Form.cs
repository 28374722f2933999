/*
 * 采购合同: this screen is not part of this source. The class is the plainest form that its caller
 * opens, titled with the menu text, so that the menu runs.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALDETO.Inquiry.OrderForm
{
    public class Purchase_Form : Form
    {
        public Purchase_Form()
        {
            this.Text = "采购合同";
        }

        /// <summary>
        /// Set by AskVen_Part_Form: the supplier and the priced lines of the contract.
        /// </summary>
        public string S_Ven_no { get; set; }
        public List<ListViewItem> Pur_ItemSource { get; set; }
    }
}
