/*
 * Queries stock in one of two modes chosen by the top radio buttons: by product code (material,
 * kind, three size parts and finish) or by store location. The find button fills listView1 with
 * one row per stock record. Selecting a row reads that row's six code columns back as keys and
 * fills five location lists, each with its own total. Handlers on the code text boxes look up and
 * display the name for each part as it is entered, moving focus forward on success. The selection
 * handler depends on the column order that button_find_Click writes, so the two must change
 * together.
 */
using Components.Business;
using Components.Dictionary;
using Components.Function;
using Components.Public;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GALDETO.Stock.Inventory.Query
{
    public partial class QUERY_STORE_STK : Form
    {
        public QUERY_STORE_STK()
        {
            // Builds every control and wires the event handlers, so it must run before any control
            // is touched.
            InitializeComponent();
        }
        /// <summary>
        /// Position of the first selected row in listView1, or -1 when nothing is selected. It
        /// re-reads the selection on every access.
        /// </summary>
        private int Index
        {
            get
            {
                int Index = -1;
                if (listView1.SelectedItems.Count > 0)
                    Index = listView1.SelectedItems[0].Index;
                return Index;
            }

        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        private void button_find_Click(object sender, EventArgs e)
        {
            try
            {
                // Empties the location detail panes, so details from an earlier selection never
                // sit beside a new result list.
                clear();
                listView1.Items.Clear();

                // All six inputs are read in both modes, but only the product-code branch uses
                // them.
                string p0 = textBox_p0.Text;
                string p1 = textBox_p1.Text;
                string p2 = textBox_p2.Text;
                string p3 = textBox_p3.Text;
                string p4 = textBox_p4.Text;
                string finno = textBox_finno.Text;
                
                if (radioButton_pdc.Checked == true)
                {

                    // The raw box texts, including empty ones, are passed unchanged; the query
                    // decides how blanks filter.
                    List<Evvetia_Fun> PCs = Evvetia_Fun.SelectByStkM_Sql(p0, p1, p2, p3, p4, finno);


                    // Column layout is the row number, then subitems 1 to 6 for the six code
                    // parts, then the quantity. listView1_SelectedIndexChanged reads subitems 1 to
                    // 6 back as lookup keys, so this order must match it. Quantities show three
                    // decimals, for example 12.5 becomes "12.500".
                    for (int i = 0; i <= PCs.Count - 1; i++)
                    {
                        ListViewItem lit = new ListViewItem((i + 1).ToString());
                        lit.SubItems.Add(PCs[i].Pdc_0);
                        lit.SubItems.Add(PCs[i].Pdc_1);
                        lit.SubItems.Add(PCs[i].Pdc_2);
                        lit.SubItems.Add(PCs[i].Pdc_3);
                        lit.SubItems.Add(PCs[i].Pdc_4);
                        lit.SubItems.Add(PCs[i].Fin_No);
                        lit.SubItems.Add(PCs[i].Qty.ToString("0.000"));
                        listView1.Items.Add(lit);
                    }
                }
                else if (radioButton_storeno.Checked == true)
                {
                    List<Stk_D> stks = null;
                    // Only the normal-location choice uses the combo box's store number. The other
                    // four query by a fixed status text and ignore the combo box.
                    if (radioButton_normal.Checked == true)
                        stks = Stk_D.SelectByStoreNo(comboBox_Storeno.Text);
                    else if (radioButton_pro.Checked == true)
                        stks = Stk_D.SelectByStatusStoreno("加返");
                    else if (radioButton_return.Checked == true)
                        stks = Stk_D.SelectByStatusStoreno("退");
                    else if (radioButton_status.Checked == true)
                        stks = Stk_D.SelectByStatusStoreno("委出收入");
                    else if (radioButton_fail.Checked == true)
                        stks = Stk_D.SelectByStatusStoreno("残");
                    // Writes the same column layout as the product-code branch, so selecting a row
                    // works the same way in either mode.
                    for (int i = 0; i <= stks.Count - 1; i++)
                    {
                        ListViewItem lit = new ListViewItem((i + 1).ToString());
                        lit.SubItems.Add(stks[i].wir_kind.Kind_No);
                        lit.SubItems.Add(stks[i].pdc_kind.Pdc_1);
                        lit.SubItems.Add(stks[i].pdc_size.Pdc_2);
                        lit.SubItems.Add(stks[i].pdc_size.Pdc_3);
                        lit.SubItems.Add(stks[i].pdc_size.Pdc_4);
                        lit.SubItems.Add(stks[i].fin_mast.Fin_No);
                        lit.SubItems.Add(stks[i].Qty.ToString("0.000"));
                        listView1.Items.Add(lit);
                    }

                }
            }
            catch (Exception ex)
            {
                // Any failure shows the exception message. Rows already added stay in the list.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 清除里面的空间资料
        /// </summary>
        private void clear()
        {
            listView_fail.Items.Clear();
            listView_normal.Items.Clear();
            label_nor_qty.Text = "0.0";

            label_status_qty.Text = "0.0";

            label_pro_qty.Text = "0.0";

            label_faill_qty.Text = "0.0";

            label_return_qty.Text = "0.0";

            label_status_qty.Text = "0.0";

            listView_fail.Items.Clear();
            listView_normal.Items.Clear();
            listView_pro.Items.Clear();
            listView_return.Items.Clear();
            listView_staus.Items.Clear();

        }
        /// <summary>
        /// 查询库位数量明细
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Skips events raised while no row is selected.
                if (Index > -1)
                {
                    decimal Qty;
                    Qty = 0;

                    // Details are cleared before the lookup, so if the product is not found the
                    // panes stay empty.
                    clear();

                    // Subitems 1 to 6 of the selected row are the material, kind, the three size
                    // parts and the finish. Together they identify the product.
                    Pdc_Info pDC = Pdc_Info.SelectByPdc123456(listView1.Items[Index].SubItems[1].Text, listView1.Items[Index].SubItems[2].Text,
                        listView1.Items[Index].SubItems[3].Text, listView1.Items[Index].SubItems[4].Text,
                        listView1.Items[Index].SubItems[5].Text, listView1.Items[Index].SubItems[6].Text);
                    if (pDC == null)
                        return;
                    // Copies the selected row into the input boxes, so a later product-code query
                    // starts from this product.
                    textBox_p0.Text = listView1.Items[Index].SubItems[1].Text;
                    textBox_p1.Text = listView1.Items[Index].SubItems[2].Text;
                    textBox_p2.Text = listView1.Items[Index].SubItems[3].Text;
                    textBox_p3.Text = listView1.Items[Index].SubItems[4].Text;
                    textBox_p4.Text = listView1.Items[Index].SubItems[5].Text;
                    textBox_finno.Text = listView1.Items[Index].SubItems[6].Text;
                    // Shows the material name followed by its grade in angle brackets with 级
                    // appended. textBox_p0_Leave uses the same format without 级.
                    label_pdc0.Text = pDC.wir_kind.Kind_Name + "<" + pDC.wir_kind.Kind_Grade + "级>";
                    label_kind.Text = pDC.pdc_kind.Pdc_Name_C;
                    label1.Text = pDC.pdc_size.Pdc_Size;
                    label_finno.Text = pDC.fin_mast.Fin_Name_C;

                    // Four status-based lookups (return, defect, processing, consigned) plus one
                    // for normal locations. Each returns per-location quantities for this product.
                    List<Stk_D> ReturnDs = Stk_D.SelectByStore_Qty(pDC,"退");
                    List<Stk_D> FailDs = Stk_D.SelectByStore_Qty(pDC, "残");

                    List<Stk_D> ProDs = Stk_D.SelectByStore_Qty(pDC, "加返"); 
                    List<Stk_D> StatusDs = Stk_D.SelectByStore_Qty(pDC, "委出收入");
                    List<Stk_D> PduDs = Stk_D.SelectByPrdUse_Status(pDC);


                    //退货库位
                    if (ReturnDs.Count > 0)
                    {
                        Qty = 0;

                        for (int i = 0; i <= ReturnDs.Count - 1; i++)
                        {
                            ListViewItem lit = new ListViewItem(ReturnDs[i].Store_No);
                            lit.SubItems.Add(ReturnDs[i].Qty.ToString("0.000"));
                            listView_return.Items.Add(lit);
                            Qty = Qty + ReturnDs[i].Qty;
                        }
                        label_return_qty.Text = Qty.ToString("0.000");
                    }
                    //残次库位
                    if (FailDs.Count > 0)
                    {
                        Qty = 0;
                        for (int i = 0; i <= FailDs.Count - 1; i++)
                        {
                            ListViewItem lit = new ListViewItem(FailDs[i].Store_No);
                            lit.SubItems.Add(FailDs[i].Qty.ToString("0.000"));
                            listView_fail.Items.Add(lit);
                            Qty = Qty + FailDs[i].Qty;

                        }
                        label_faill_qty.Text = Qty.ToString("0.000");
                    }
                    //加工库位
                    if (ProDs.Count > 0)
                    {
                        Qty = 0;

                        for (int i = 0; i <= ProDs.Count - 1; i++)
                        {
                            ListViewItem lit = new ListViewItem(ProDs[i].Store_No);
                            lit.SubItems.Add(ProDs[i].Qty.ToString("0.000"));
                            listView_pro.Items.Add(lit);
                            Qty = Qty + ProDs[i].Qty;
                        }
                        label_pro_qty.Text = Qty.ToString("0.000");
                    }
                    //状态库位
                    if (StatusDs.Count > 0)
                    {
                        Qty = 0;
                        for (int i = 0; i <= StatusDs.Count - 1; i++)
                        {
                            ListViewItem lit = new ListViewItem(StatusDs[i].Store_No);
                            lit.SubItems.Add(StatusDs[i].Qty.ToString("0.000"));
                            listView_staus.Items.Add(lit);
                            Qty = Qty + StatusDs[i].Qty;
                        }
                        label_status_qty.Text = Qty.ToString("0.000");

                    }
                    //正常库位
                    if (PduDs.Count > 0)
                    {
                        // Normal-location rows come from a separate query, not from a status text
                        // like the other four blocks.
                        Qty = 0;
                        for (int i = 0; i <= PduDs.Count - 1; i++)
                        {
                            ListViewItem lit = new ListViewItem(PduDs[i].Store_No);
                            lit.SubItems.Add(PduDs[i].Qty.ToString("0.000"));
                            listView_normal.Items.Add(lit);
                            Qty = Qty + PduDs[i].Qty;
                        }
                        label_nor_qty.Text = Qty.ToString("0.000");

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 材质框
        /// </summary>
        private void textBox_p0_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) runs the same lookup as leaving the box. On success that lookup
            // moves focus on, which raises the real Leave event and runs the lookup again.
            if (e.KeyChar == 13)
            {
                textBox_p0_Leave(this, e);
            }
        }
        /// <summary>
        /// 材质框
        /// </summary>
        private void textBox_p0_Leave(object sender, EventArgs e)
        {
            string p0 = textBox_p0.Text;
            // An empty box skips the lookup and leaves the previous name label as it was.
            if (p0 == "") return;

            Wir_Kind wr = Wir_Kind.SelectByKindNo(p0);
            // For an unknown code the label is untouched and focus stays in the box.
            if (wr != null)
            {
                label_pdc0.Text = wr.Kind_Name + "<" + wr.Kind_Grade + ">";
                textBox_p1.Focus();
            }
        }
        /// <summary>
        /// 品种
        /// </summary>
        private void textBox_p1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_p1_Leave(this, e);
            }
        }
        /// <summary>
        /// 品种
        /// </summary>
        private void textBox_p1_Leave(object sender, EventArgs e)
        {
            string p1 = textBox_p1.Text;
            // Same rule as the material box: empty input keeps the old label.
            if (p1 == "") return;
            Pdc_Kind pk = Pdc_Kind.SelectByPdc1(p1);
            if (pk != null)
            {
                label_kind.Text = pk.Pdc_Name_C;
                textBox_p2.Focus();
            }
        }
        /// <summary>
        /// P4
        /// </summary>
        private void textBox_p4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_p4_Leave(this, e);
            }
        }
        /// <summary>
        /// P4
        /// </summary>
        private void textBox_p4_Leave(object sender, EventArgs e)
        {
            // textBox_p2 and textBox_p3 have no handlers of their own, so the size label is only
            // updated from here, using all three size parts together.
            string p2 = textBox_p2.Text;
            string p3 = textBox_p3.Text;
            string p4 = textBox_p4.Text;
            PDC_SIZE ps = PDC_SIZE.SelectByPdc234(p2, p3, p4);
            // The label is updated only when p2, p3 and p4 are all non-empty. With any part blank,
            // the lookup result above is discarded.
            if (!(p2 != "" && p3 != "") || p4 == "")
                return;
            if (ps != null)
            {
                label1.Text = ps.Pdc_Size;
                textBox_finno.Focus();
            }
        }
        /// <summary>
        /// 镀别框
        /// </summary>
        private void textBox_finno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_finno_Leave(this, e);
            }
        }
        /// <summary>
        /// 镀别框
        /// </summary>
        private void textBox_finno_Leave(object sender, EventArgs e)
        {
            string finno = textBox_finno.Text;
            // Finish is the last input, so a match updates the label without moving focus.
            if (finno == "") return;

            Fin_Mast fm = Fin_Mast.SelectByFinNo(finno);
            if (fm != null)
            {
                label_finno.Text = fm.Fin_Name_C;
            }
        }

        private void Stock_stock_Form_Load(object sender, EventArgs e)
        {
            // Fills the store combo box with Store_No as both the shown text and the value.
            List<Evvetia_Fun> wms_stores = Evvetia_Fun.SelectByAllStore();
            comboBox_Storeno.DataSource = wms_stores;
            comboBox_Storeno.ValueMember = "Store_No";
            comboBox_Storeno.DisplayMember = "Store_No";
            // Starts with no store shown, so a normal-location query uses empty text until a store
            // is picked.
            comboBox_Storeno.Text = null;
        }

        private void radioButton_storeno_Click(object sender, EventArgs e)
        {
            // The two mode buttons each enable exactly one input panel. panel_store starts
            // disabled to match radioButton_pdc being checked at start.
            if (radioButton_storeno.Checked == true)
            {
                panel_pdcinfo.Enabled = false;
                panel_store.Enabled = true;

            }
        }

        private void radioButton_pdc_Click(object sender, EventArgs e)
        {
            if (radioButton_pdc.Checked == true)
            {
                panel_pdcinfo.Enabled = true;
                panel_store.Enabled = false;
            }
        }
    }
}
