/*
 * Shows a caller-supplied list of product rows and lets the user commit one supplier in the combo
 * box. Rows whose supplier-code cell contains that code are then marked and checked, and the
 * checked rows are exported to a purchase flow. The chosen code is kept in ven_no, which the
 * combo, item-check and export handlers share. Until a supplier is committed, ven_no is null, any
 * row may be checked and the export button stays disabled. Export opens a modal progress form
 * first, then a purchase form fed with what the progress form holds once it closes.
 */
using GALDETO.Inquiry.OrderForm;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GALDETO.Purchase.StkPurchase.Purchase.Request
{
    public partial class AskVen_Part_Form : Form
    {
        
        public AskVen_Part_Form()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Rows shown in the list, read only by Load, so it must be set before the form is shown;
        /// each item is added as is, so none may already belong to another ListView; when null,
        /// nothing is shown.
        /// </summary>
        public List<ListViewItem> Pur_ItemSource { get; set; }
        /// <summary>
        /// Combo box source, bound only when Pur_ItemSource is non-null; its items must expose
        /// DisplayText and ActualValue properties.
        /// </summary>
        public List<JT_Public.StringItemModel> New_Itemlist;
        /// <summary>
        /// Supplier code committed in the combo box; null until the first choice.
        /// </summary>
        string ven_no;
        private void AskVen_Part_Form_Load(object sender, EventArgs e)
        {
            if (Pur_ItemSource != null)
            {
                this.comboBox_ven.DataSource = New_Itemlist;
                this.comboBox_ven.DisplayMember = "DisplayText"; //说明该comboBox显示的内容
                this.comboBox_ven.ValueMember = "ActualValue"; //该comboBox的值
                foreach (var i in Pur_ItemSource)
                    myListview.Items.Add(i);
            }
        }

        private void checkBox_select_CheckedChanged(object sender, EventArgs e)
        {
            // Each assignment raises ItemChecked, so once a supplier is chosen the handler below
            // unchecks non-matching rows again and select-all keeps only matching rows.
            for (int i = 0; i <= myListview.Items.Count-1; i++)
            {
                    myListview.Items[i].Checked = checkBox_select.Checked;
            }
        }

        private void comboBox_ven_SelectionChangeCommitted(object sender, EventArgs e)
        {
            //选择供应后多余的供应商不能选择
            ven_no = comboBox_ven.SelectedValue.ToString();
            foreach (ListViewItem item in myListview.Items)
            {
                // Index 8 is the ninth column, the supplier-code cell; matching is by substring,
                // so a cell listing several codes matches if any part of its text contains ven_no.
                bool b = item.SubItems[8].Text.Contains(ven_no);
                if (!b)
                {
                    item.Selected = false;
                    item.Checked = false;
                    item.BackColor = Color.Transparent;
                }
                else
                {
                    item.Selected = true;
                    item.Checked = true;
                    item.BackColor = Color.Yellow;
                }
                    
            }
            // Export is enabled only here, so button_pur_Click always runs with ven_no set.
            button_pur.Enabled = true;
        }
        private void myListview_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            //选择供应后多余的供应商不能选择
            if (ven_no!=null)
            {
                if (e.Item.Index<myListview.Items.Count)
                {
                    // Rejects a check on any row whose supplier cell does not contain the chosen
                    // code; before a supplier is chosen every check is allowed.
                    bool b = myListview.Items[e.Item.Index].SubItems[8].Text.Contains(ven_no);
                    if (!b)
                    {
                        e.Item.Checked = false;
                    }
                }
            }
        }
        /// <summary>
        /// 采购物料代购合同
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_pur_Click(object sender, EventArgs e)
        {
            try
            {
                List<ListViewItem> list = new List<ListViewItem>();
                int n = 0;
                for (int i = 0; i <= myListview.Items.Count - 1; i++)
                {
                    if (myListview.Items[i].Checked)
                    {
                        string mat = myListview.Items[i].SubItems[1].Text;
                        string kind = myListview.Items[i].SubItems[2].Text;
                        string dia = myListview.Items[i].SubItems[3].Text;
                        string length = myListview.Items[i].SubItems[4].Text;
                        string pitch = myListview.Items[i].SubItems[5].Text;
                        string fin = myListview.Items[i].SubItems[6].Text;
                        string wt1000 = myListview.Items[i].SubItems[7].Text;
                        // The number keeps the row's position in the full list: checking the rows
                        // at indexes 1 and 4 gives "2" and "5", not "1" and "2"; the supplier-code
                        // column is not copied.
                        ListViewItem itp = new ListViewItem((i + 1).ToString());
                        itp.SubItems.Add(mat);
                        itp.SubItems.Add(kind);
                        itp.SubItems.Add(dia);
                        itp.SubItems.Add(length);
                        itp.SubItems.Add(pitch);
                        itp.SubItems.Add(fin);
                        itp.SubItems.Add(wt1000);
                        list.Add(itp);
                        n = n + 1;
                    }
                }
                // n always equals list.Count; with nothing checked, no form is opened.
                if (n == 0)
                {
                    MessageBox.Show("未选择，请选择导出产品", "导出提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                PurPrd_Progress_Form pur_form = new PurPrd_Progress_Form();
                pur_form.Ven_No = ven_no;
                pur_form.itemsource = list;
                pur_form.ShowDialog();
                // Runs only after the modal dialog closes and takes the supplier code and items
                // from the progress form's properties, not from this form's fields.
                Purchase_Form purchase_Form = new Purchase_Form() { S_Ven_no = pur_form.Ven_No, Pur_ItemSource = pur_form.Pur_Itemsource };
                purchase_Form.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
