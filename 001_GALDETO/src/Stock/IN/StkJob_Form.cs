/*
 * Records goods received against one of four kinds of source document and writes them as a stock
 * job: a header plus one detail per received line. A radio button picks the source kind and fills
 * comboBox1 with candidate documents. Committing a choice loads that document's lines into
 * myListView1, where column 7 holds the required quantity and columns 8 and 9 take the received
 * quantity and weight through floating text boxes placed over the clicked cell.
 * textBox_dlvno_Leave enables button1, which inserts the header and routes each filled row to
 * purchase_stk, process_stk, outprom_stk or sale_stk on one shared provider, chaining their
 * results into Scort. The fields pm, out_pro_m and req_cret_m hold the document loaded by the last
 * selection, so the checked radio button must still match that selection when the writers run.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;

using Components;
using Components.Business;

namespace GALDETO.Stock.IN
{
    /// <summary>
    /// 派工
    /// </summary>
    public partial class StkJob_Form : Form
    {
        /// <summary>
        /// Set by comboBox1_SelectionChangeCommitted for the purchase mode and read later by
        /// button1_Click and purchase_stk. out_pro_m plays the same role for both processing modes.
        /// </summary>
        Purchase_M pm;
        Out_Pro_M out_pro_m;
        /// <summary>
        /// Item under the pointer at the last MouseUp on the list; the editors still read and write
        /// the row given by Index, not this item.
        /// </summary>
        ListViewItem lvItem;
        /// <summary>
        /// Cleared only while an edit box is being hidden, so that Leave and Click handlers fired
        /// by the resulting focus change return without acting; the purchase and processing loaders
        /// also test it.
        /// </summary>
        bool qq = true;
        /// <summary>
        /// Non-null only after a sales return request is selected. clear() resets it, and
        /// myListView1_MouseUp opens the cell editors only while it is null, so sales return lines
        /// cannot be edited.
        /// </summary>
        Req_Cret_M req_cret_m = null;

        public StkJob_Form()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Index of the first selected row, or -1 when nothing is selected; every editing handler
        /// checks for -1 before touching a row.
        /// </summary>
        private int Index//返回为被选择项
        {
            get
            {
                int pos = -1;//初始化pos变量
                //如果被选择的个数大于0，pos则为被选择项索引
                if (myListView1.SelectedItems.Count > 0)
                {
                    pos = myListView1.SelectedItems[0].Index;
                }
                return pos;
            }
        }

        /// <summary>
        /// Loads purchase orders into comboBox1. The wait cursor set here is restored by clear().
        /// DataSource is set to null first so the old list is detached before the new one is bound.
        /// </summary>
        private void radioButton1_Click(object sender, EventArgs e)
        {
            if (!qq)
                return;
            this.Cursor = Cursors.WaitCursor;
            comboBox1.DataSource = null;
            List<Purchase_M> c1 = Purchase_M.SelectByOverMark(null);
            comboBox1.DataSource = c1;
            comboBox1.DisplayMember = "Pur_No";
            comboBox1.ValueMember = "Pur_No";
            clear();
        }

        /// <summary>
        /// Loads processing deliveries, keyed by Dlv_No, for the processing return mode;
        /// radioButton3_Click loads the same list for the returned goods mode but without the qq
        /// guard.
        /// </summary>
        private void radioButton2_Click(object sender, EventArgs e)
        {
            if (!qq)
                return;
            this.Cursor = Cursors.WaitCursor;
            comboBox1.DataSource = null;
            List<Out_Pro_M> c1 = Out_Pro_M.SelectByOutMade();
            comboBox1.DataSource = c1;
            comboBox1.DisplayMember = "Dlv_No";
            comboBox1.ValueMember = "Dlv_No";
            clear();
        }

        private void radioButton3_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            comboBox1.DataSource = null;
            List<Out_Pro_M> c1 = Out_Pro_M.SelectByOutMade();
            comboBox1.DataSource = c1;
            comboBox1.DisplayMember = "Dlv_No";
            comboBox1.ValueMember = "Dlv_No";
            clear();
        }

        /// <summary>
        /// Loads sales return requests with status "R". Selecting one sets req_cret_m, which
        /// disables cell editing.
        /// </summary>
        private void radioButton5_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            comboBox1.DataSource = null;
            List<Req_Cret_M> c1 = Req_Cret_M.SelectByStatus("R");
            comboBox1.DataSource = c1;
            comboBox1.DisplayMember = "Req_No";
            comboBox1.ValueMember = "Req_No";
            clear();
        }

        /// <summary>
        /// Resets the lines, the info labels, the remark and the delivery number, and disables
        /// button1. Any quantities typed so far are lost, so every reload starts a new entry.
        /// </summary>
        private void clear()
        {
            myListView1.Items.Clear();
            label_kind.Text = null;
            label_class.Text = null;
            label_ven.Text = null;
            textBox_remark.Text = null;
            button1.Enabled = false;
            textBox_dlvno.Text = null;
            req_cret_m = null;

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Fills the list for the committed document. In every mode, column 0 is a key or row
        /// number, columns 1 to 6 are the material, kind, diameter, length, pitch and plating
        /// codes, column 7 is the required quantity, and 8 and 9 are the received quantity and
        /// weight.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            clear();
            if (radioButton1.Checked)
            {
                // Column 0 holds the detail's Kind_No, which purchase_stk parses back as a decimal
                // to find the same purchase line.
                pm = Purchase_M.SelectByPurNo(comboBox1.SelectedValue.ToString());
                label_ven.Text = pm.ven_mast.Ven_Abbr;
                List<Purchase_D> pd = Purchase_D.SelectByPurNo_OverMarkIsNull(pm.Pur_No);
                for (int i = 0; i <= pd.Count - 1; i++)
                {
                    ListViewItem lt = new ListViewItem(pd[i].Kind_No.ToString());
                    lt.SubItems.Add(pd[i].wir_kind.Kind_No);
                    lt.SubItems.Add(pd[i].pdc_kind.Pdc_1);
                    lt.SubItems.Add(pd[i].pdc_size.Pdc_2);
                    lt.SubItems.Add(pd[i].pdc_size.Pdc_3);
                    lt.SubItems.Add(pd[i].pdc_size.Pdc_4);
                    lt.SubItems.Add(pd[i].fin_mast.Fin_No);
                    // Outstanding purchase quantity, for example Pur_Qty 100, Recv_Qty 30, In_Qty
                    // 20, Retn_Qty 5 gives 100 - 30 - 20 + 5 = 55.000. The received columns start
                    // empty, so the user must type each quantity.
                    lt.SubItems.Add((pd[i].Pur_Qty - pd[i].Recv_Qty - pd[i].In_Qty + pd[i].Retn_Qty).ToString("0.000"));
                    lt.SubItems.Add("");
                    lt.SubItems.Add("");
                    myListView1.Items.Add(lt);
                }
            }
            else if (radioButton2.Checked)
            {
                out_pro_m = Out_Pro_M.SelectByDlvNo(comboBox1.SelectedValue.ToString());
                label_ven.Text = out_pro_m.ven_mast.Ven_Abbr;
                List<Out_Pro_D> op = Out_Pro_D.SelectByDlvNo(out_pro_m.Dlv_No);
                for (int j = 0; j <= op.Count - 1; j++)
                {
                    // The delivery line stores the spec as sent. The matching process line
                    // provides the spec after processing, and the new length and plating are shown
                    // in columns 4 and 6.
                    Process_D pds = Process_D.SelectByProNo_OldPdc(out_pro_m.process_m.Pro_No, op[j].Pdc_0, op[j].Pdc_1, op[j].Pdc_2, op[j].Pdc_3, op[j].Pdc_4, op[j].Fin_No);
                    ListViewItem lt = new ListViewItem((j + 1).ToString());
                    lt.SubItems.Add(pds.Pdc_0);
                    lt.SubItems.Add(pds.Pdc_1);
                    lt.SubItems.Add(pds.Pdc_2);
                    lt.SubItems.Add(pds.New_Pdc_3);
                    lt.SubItems.Add(pds.Pdc_4);
                    lt.SubItems.Add(pds.New_Fin_No);
                    // Remaining delivered quantity, for example 200 - 10 - 50 - 40 = 100.000. It
                    // fills both the required and received columns, so every line counts as
                    // received unless the user changes it.
                    lt.SubItems.Add((op[j].Dlvd_Qty - op[j].Retn_Qty - op[j].In_Qty - op[j].Recv_Qty).ToString("0.000"));
                    lt.SubItems.Add((op[j].Dlvd_Qty - op[j].Retn_Qty - op[j].In_Qty - op[j].Recv_Qty).ToString("0.000"));
                    lt.SubItems.Add("");
                    // Subitems 10 and 11 have no column header and are not displayed. They carry
                    // the old length and plating that process_stk needs to find the original
                    // delivery line.
                    lt.SubItems.Add(pds.Old_Pdc_3);
                    lt.SubItems.Add(pds.Old_Fin_No);
                    // Every second row (row numbers 2, 4, ...) is tinted to ease reading across
                    // wide rows.
                    if ((j + 1) % 2 == 0)
                    {
                        lt.BackColor = Color.LightCyan;
                    }
                    myListView1.Items.Add(lt);
                }
            }
            else if (radioButton_return.Checked)
            {
                // For returned processing goods the delivery line's own spec is shown, so no extra
                // hidden subitems are added.
                out_pro_m = Out_Pro_M.SelectByDlvNo(comboBox1.SelectedValue.ToString());
                label_ven.Text = out_pro_m.ven_mast.Ven_Abbr;
                List<Out_Pro_D> op = Out_Pro_D.SelectByDlvNo(out_pro_m.Dlv_No);
                for (int j = 0; j <= op.Count - 1; j++)
                {
                    ListViewItem lt = new ListViewItem((j + 1).ToString());
                    lt.SubItems.Add(op[j].Pdc_0);
                    lt.SubItems.Add(op[j].Pdc_1);
                    lt.SubItems.Add(op[j].Pdc_2);
                    lt.SubItems.Add(op[j].Pdc_3);
                    lt.SubItems.Add(op[j].Pdc_4);
                    lt.SubItems.Add(op[j].Fin_No);
                    lt.SubItems.Add((op[j].Dlvd_Qty - op[j].Retn_Qty - op[j].In_Qty - op[j].Recv_Qty).ToString("0.000"));
                    lt.SubItems.Add((op[j].Dlvd_Qty - op[j].Retn_Qty - op[j].In_Qty - op[j].Recv_Qty).ToString("0.000"));
                    lt.SubItems.Add("");
                    if ((j + 1) % 2 == 0)
                    {
                        lt.BackColor = Color.LightCyan;
                    }
                    myListView1.Items.Add(lt);
                }
            }
            else if (radioButton5.Checked)
            {
                // label_ven is not set in this branch. Req_Qty is written into the required,
                // received and weight columns alike.
                req_cret_m = Req_Cret_M.SelectByReqNo(comboBox1.SelectedValue.ToString());
                List<Req_Cret_D> to = Req_Cret_D.SelectByReqNo(req_cret_m.Req_No);
                for (int k = 0; k <= to.Count - 1; k++)
                {
                    ListViewItem lt = new ListViewItem((k + 1).ToString());
                    lt.SubItems.Add(to[k].wir_kind.Kind_No);
                    lt.SubItems.Add(to[k].pdc_kind.Pdc_1);
                    lt.SubItems.Add(to[k].pdc_size.Pdc_2);
                    lt.SubItems.Add(to[k].pdc_size.Pdc_3);
                    lt.SubItems.Add(to[k].pdc_size.Pdc_4);
                    lt.SubItems.Add(to[k].fin_mast.Fin_No);
                    lt.SubItems.Add(to[k].Req_Qty.ToString("0.000"));
                    lt.SubItems.Add(to[k].Req_Qty.ToString("0.000"));
                    lt.SubItems.Add(to[k].Req_Qty.ToString("0.000"));
                    if ((k + 1) % 2 == 0)
                    {
                        lt.BackColor = Color.LightCyan;
                    }
                    myListView1.Items.Add(lt);
                }
            }
        }

        /// <summary>
        /// Looks up the product by the six spec codes of the selected row and shows its names,
        /// grade and size text below the list. In processing return mode these are the
        /// post-processing codes.
        /// </summary>
        private void myListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.Index > -1)
            {
                Components.Dictionary.Pdc_Info pt = Components.Dictionary.Pdc_Info.SelectByPdc123456(myListView1.Items[this.Index].SubItems[1].Text, myListView1.Items[this.Index].SubItems[2].Text,
                    myListView1.Items[this.Index].SubItems[3].Text, myListView1.Items[this.Index].SubItems[4].Text, myListView1.Items[this.Index].SubItems[5].Text,
                    myListView1.Items[this.Index].SubItems[6].Text);
                label_class.Text = pt.wir_kind.Kind_Name + "  " + pt.pdc_kind.Pdc_Name_C + " " + pt.fin_mast.Fin_Name_C + "  Class:" + pt.wir_kind.Kind_Grade;
                label_kind.Text = pt.pdc_size.Pdc_Size;
            }
        }

        /// <summary>
        /// Commits the quantity editor into column 8. An amount above the required quantity in
        /// column 7 asks for confirmation (for example, 60 against 55.000 prompts, and No clears
        /// the cell), and zero or negative amounts clear the cell.
        /// </summary>
        private void textBox_qty_Leave(object sender, EventArgs e)
        {
            if (this.Index > -1 && qq)
            {
                try
                {
                    if (textBox_qty.Text != "")
                    {
                        if (decimal.Parse(textBox_qty.Text) > decimal.Parse(myListView1.Items[this.Index].SubItems[7].Text))
                        {
                            MessageBoxButtons messButton = MessageBoxButtons.YesNo;
                            DialogResult dr = MessageBox.Show("收货数量大于需求数量,你确定继续操作吗？", "收货派工", messButton, MessageBoxIcon.Warning);
                            if (dr == DialogResult.Yes)
                            {
                                myListView1.Items[this.Index].SubItems[8].Text = textBox_qty.Text;
                            }
                            else
                            {
                                myListView1.Items[this.Index].SubItems[8].Text = null;
                            }

                        }
                        else if (decimal.Parse(textBox_qty.Text) <= 0m)
                        {
                            myListView1.Items[this.Index].SubItems[8].Text = null;
                        }
                        else
                        {
                            myListView1.Items[this.Index].SubItems[8].Text = textBox_qty.Text;
                        }
                        // Hiding the focused box moves focus elsewhere and can raise Leave and
                        // Click events; qq is false around this step so those handlers skip.
                        qq = false;
                        textBox_qty.Visible = false;
                        qq = true;
                    }
                    else
                    {
                        // An empty box is hidden without touching column 8, so the previous value
                        // stays.
                        textBox_qty.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    // Covers text that decimal.Parse rejects. Focus returns to the still-visible
                    // box so the user can correct it.
                    MessageBox.Show(ex.Message);
                    textBox_qty.Focus();
                }
            }
        }

        /// <summary>
        /// Enter (character 13) commits at once instead of waiting for focus to leave.
        /// </summary>
        private void textBox_qty_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textBox_qty_Leave(this, e);
            }
        }

        /// <summary>
        /// Commits the weight editor into column 9. The parse only validates the text, and the
        /// typed text is stored unchanged. Unlike the quantity editor, a parse failure does not
        /// refocus the box.
        /// </summary>
        private void textBox_weight_Leave(object sender, EventArgs e)
        {
            if (this.Index > -1 && qq)
            {
                try
                {
                    if (textBox_weight.Text != "")
                    {
                        decimal.Parse(textBox_weight.Text);
                        myListView1.Items[this.Index].SubItems[9].Text = textBox_weight.Text;
                        qq = false;
                        textBox_weight.Visible = false;
                        qq = true;
                    }
                    else
                    {
                        textBox_weight.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void textBox_weight_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textBox_weight_Leave(this, e);
            }
        }

        /// <summary>
        /// Enter in the delivery number box runs the same check as leaving it.
        /// </summary>
        private void textBox_dlvno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                textBox_dlvno_Leave(this, e);
        }
        /// <summary>
        /// The only place that enables button1: it needs a non-empty delivery number and at least
        /// one row whose column 8 is not empty. A row holding "0" still counts, and button1_Click
        /// checks zeros again.
        /// </summary>
        private void textBox_dlvno_Leave(object sender, EventArgs e)
        {
            try
            {
                int j = 0;
                if (textBox_dlvno.Text != "")
                {
                    for (int i = 0; i <= myListView1.Items.Count - 1; i++)
                    {
                        if (myListView1.Items[i].SubItems[8].Text != "")
                        {
                            j += 1;
                        }
                    }
                    if (j == 0)
                        button1.Enabled = false;
                    else
                        button1.Enabled = true;
                }
                else
                    button1.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Opens the quantity or weight editor when the click lands in the last two columns. The
        /// hit test measures from the list's right edge and leaves a 17-pixel margin there.
        /// </summary>
        private void myListView1_MouseUp(object sender, MouseEventArgs e)
        {
            lvItem = myListView1.GetItemAt(e.X, e.Y);//在鼠标划过的地方返回lv项
            if (lvItem != null)
            {
                if (req_cret_m == null)
                {
                    Rectangle location = lvItem.Bounds;
                    int width = myListView1.Width;
                    // With width 769 and both columns at 100, columnWidth is 217 and columnWidth1
                    // is 117, so x from 552 to 652 edits quantity and x from 652 to 752 edits
                    // weight.
                    int columnWidth = myListView1.Columns[8].Width + myListView1.Columns[9].Width + 17;
                    int columnWidth1 = myListView1.Columns[9].Width + 17;
                    if (e.X > width - columnWidth && e.X < width - columnWidth1)
                    {
                        // Item bounds are relative to the list, so the list's Top and the offset
                        // from its Right are added to place the box in form coordinates over the
                        // cell.
                        location.Y += myListView1.Top;
                        location.X += myListView1.Right - columnWidth;
                        location.Width = myListView1.Columns[8].Width;
                        textBox_qty.Text = myListView1.Items[this.Index].SubItems[8].Text;
                        textBox_qty.Bounds = location;
                        textBox_qty.BringToFront();
                        textBox_qty.Visible = true;
                        textBox_qty.Focus();
                    }
                    else if (e.X > width - columnWidth1 && e.X < width - 17)
                    {
                        location.Y += myListView1.Top;
                        location.X += myListView1.Right - columnWidth1;
                        location.Width = myListView1.Columns[9].Width;
                        textBox_weight.Text = myListView1.Items[this.Index].SubItems[9].Text;
                        textBox_weight.Bounds = location;
                        textBox_weight.BringToFront();
                        textBox_weight.Visible = true;
                        textBox_weight.Focus();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the candidate documents for the checked mode. Because each loader calls clear(),
        /// the lines and entered values are discarded.
        /// </summary>
        private void button_search_Click(object sender, EventArgs e)
        {
            if (radioButton1.Checked)
            {
                this.radioButton1_Click(this, e);
            }
            else if (radioButton2.Checked)
            {
                this.radioButton2_Click(this, e);
            }
            else if (radioButton_return.Checked)
            {
                this.radioButton3_Click(this, e);
            }
            else if (radioButton2.Checked)
            {
                this.radioButton2_Click(this, e);
            }
            else if (radioButton5.Checked)
            {
                this.radioButton5_Click(this, e);
            }
        }

        /// <summary>
        /// Running success flag for one dispatch. The header insert sets it, and each writer
        /// combines its calls with &amp;&amp;, so once it turns false the later database calls are
        /// not made at all.
        /// </summary>
        Boolean Scort = false;
        /// <summary>
        /// Validates the entries, then writes the job header and the details through the provider
        /// ora. The finally block runs RollbackConnection on every exit path, including the early
        /// returns.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Interface.IDataProvider ora = Components.Function.Evvetia_Fun.OpenOracleProvider();
            try
            {
                // Counts rows whose received quantity is empty or zero; if that is every row, the
                // method returns without a message.
                int g = 0;
                for (int k = 0; k <= myListView1.Items.Count - 1; k++)
                {
                    if (myListView1.Items[k].SubItems[8].Text == "" || decimal.Parse(myListView1.Items[k].SubItems[8].Text) == 0)
                        g++;
                }
                if (g == myListView1.Items.Count) return;
                int h = 0;
                if (textBox_dlvno.Text == "")
                {
                    MessageBox.Show("请输入送货单号", "派工入库", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Job number comes from the bill number entry with key "35".
                string order_no = GALDETO.JT_Components.Fast_OrderNo.NewOrderNo(Components.Dictionary.BillNo_M.SelectByNo("35").Order_No).Order_No;
                Stk_Job_M s_job_m = new Stk_Job_M() { Job_No = order_no };
                if (radioButton1.Checked)
                {
                    s_job_m.Sheet_Kind = "1";
                    s_job_m.Sheet_Emp = pm.Pur_Emp;
                    s_job_m.Sheet_No = pm.Pur_No;
                }
                else if (radioButton2.Checked)
                {
                    s_job_m.Sheet_Kind = "3";
                    s_job_m.Sheet_Emp = out_pro_m.process_m.Pro_Emp;
                    s_job_m.Sheet_No = out_pro_m.Dlv_No;
                }
                else if (radioButton_return.Checked)
                {
                    s_job_m.Sheet_Kind = "4";
                    s_job_m.Sheet_Emp = out_pro_m.process_m.Pro_Emp;
                    s_job_m.Sheet_No = out_pro_m.Dlv_No;
                }
                else if (radioButton5.Checked)
                {
                    // Year 1 is the default DateTime value, so a request with no check date gets
                    // kind "N" and a checked one gets "5". Purchase, processing return and
                    // returned goods use "1", "3" and "4".
                    if (req_cret_m.Check_Date.Year == 1)
                        s_job_m.Sheet_Kind = "N";
                    else
                        s_job_m.Sheet_Kind = "5";
                    s_job_m.Sheet_Emp = req_cret_m.Req_Emp;
                    s_job_m.Sheet_No = req_cret_m.Req_No;
                }
                s_job_m.Remark = textBox_remark.Text;
                s_job_m.Job_Emp = MainForm.userno;
                s_job_m.Dlv_No = textBox_dlvno.Text;

                // The header is inserted first, so each detail written below can refer to it
                // through stk_job_m.
                this.Scort = Stk_Job_M.Insert_Rool(ora, s_job_m);
                for (int i = 0; i <= myListView1.Items.Count - 1; i++)
                {
                    // Only rows with a received quantity are written; h counts the skipped empty
                    // rows.
                    if (myListView1.Items[i].SubItems[8].Text != "")
                    {
                        if (radioButton1.Checked)
                        {
                            purchase_stk(ora, s_job_m, i);
                        }
                        else if (radioButton2.Checked)
                        {
                            process_stk(ora, s_job_m, i);
                        }
                        else if (radioButton_return.Checked)
                        {
                            outprom_stk(ora, s_job_m, i);
                        }
                        else if (radioButton5.Checked)
                        {
                            sale_stk(ora, s_job_m, i);
                        }
                    }
                    else
                    {
                        h += 1;
                    }
                }
                // True when at least one row was written; the earlier zero check already returns
                // when no row has a usable quantity.
                if (h != myListView1.Items.Count)
                {
                    if (Scort)
                    {
                        ora.CloseConnection();
                        // The return is marked confirmed only once the job has been written. This
                        // update does not go through ora.
                        if (radioButton5.Checked)
                        {
                            req_cret_m.Confirm_Mark = "Y";
                            Req_Cret_M.Update_Fei(req_cret_m);
                        }
                        // Sends a notice about the new job to the user picked in comboBox_sendemp.
                        // That combo's value is the employee name, not a number.
                        Components.Function.Evvetia_Fun.Infotable_Insert("入库检验", s_job_m.Job_No, comboBox_sendemp.SelectedValue.ToString(), MainForm.usernm, "派工上架");
                        MessageBox.Show("收货派工成功！派工单号为《" + s_job_m.Job_No + "》", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloads the document list, which also clears the written lines.
                        this.button_search_Click(this, e);
                        return;
                    }
                    else
                    {
                        MessageBox.Show("收货派工失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("请输入收货数量", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                // Shows the provider's own error text first, then the exception message.
                MessageBox.Show(ora.Err_Mess);
                MessageBox.Show(ex.Message);
            }
            finally
            {
                ora.RollbackConnection();
            }
        }

        /// <summary>
        /// Adds the received quantity to the purchase line, for example Recv_Qty 30 plus 25 gives
        /// 55, and writes a job detail with status "Q" that uses the purchase price as both price
        /// and cost. A blank weight is stored as 0.
        /// </summary>
        private void purchase_stk(Interface.IDataProvider ora, Stk_Job_M sm, int i)
        {
            // The purchase line is found by order number and by the Kind_No kept in column 0.
            Purchase_D purchase_d = Purchase_D.SelectByPurNo_KindNo(pm.Pur_No, decimal.Parse(myListView1.Items[i].SubItems[0].Text));
            purchase_d.Recv_Qty += decimal.Parse(myListView1.Items[i].SubItems[8].Text);
            this.Scort = this.Scort && Purchase_D.Update_qty_Rool(ora, purchase_d);

            Stk_Job_D s_job_d = new Stk_Job_D();
            s_job_d.stk_job_m = sm;
            s_job_d.wir_kind = purchase_d.wir_kind;
            s_job_d.pdc_kind = purchase_d.pdc_kind;
            s_job_d.pdc_size = purchase_d.pdc_size;
            s_job_d.fin_mast = purchase_d.fin_mast;
            s_job_d.Qty = decimal.Parse(myListView1.Items[i].SubItems[8].Text);
            s_job_d.Price = purchase_d.Price;
            s_job_d.Cost = purchase_d.Price;
            s_job_d.Status = "Q";
            if (myListView1.Items[i].SubItems[9].Text == "")
            {
                s_job_d.Weight = 0;
            }
            else
            {
                s_job_d.Weight = decimal.Parse(myListView1.Items[i].SubItems[9].Text);
            }
            this.Scort = this.Scort && Stk_Job_D.Insert_Rool(ora, s_job_d);
        }

        /// <summary>
        /// For processing returns the delivery line is found by the spec as sent out, but the job
        /// detail records the spec after processing.
        /// </summary>
        private void process_stk(Interface.IDataProvider ora, Stk_Job_M sm, int i)
        {
            // Uses the hidden old length (subitem 10) and old plating (subitem 11) in place of the
            // displayed new values, because the delivery line stores the original spec.
            Components.Dictionary.Pdc_Info pdc_nbase = Components.Dictionary.Pdc_Info.SelectByPdc123456(
                myListView1.Items[i].SubItems[1].Text, myListView1.Items[i].SubItems[2].Text,
                myListView1.Items[i].SubItems[3].Text, myListView1.Items[i].SubItems[10].Text,
                myListView1.Items[i].SubItems[5].Text, myListView1.Items[i].SubItems[11].Text);
            Out_Pro_D out_pro_d = Out_Pro_D.SelectByDlvNo_PdcInfo(out_pro_m.Dlv_No, pdc_nbase);
            out_pro_d.Recv_Qty += decimal.Parse(myListView1.Items[i].SubItems[8].Text);
            this.Scort = this.Scort && Out_Pro_D.Update_Rool(ora, out_pro_d);

            Stk_Job_D s_job_d = new Stk_Job_D();
            s_job_d.stk_job_m = sm;
            s_job_d.wir_kind = pdc_nbase.wir_kind;
            s_job_d.pdc_kind = pdc_nbase.pdc_kind;
            // The size and plating for the job detail come from the displayed columns, which hold
            // the new length in column 4 and the new plating in column 6.
            s_job_d.pdc_size = Components.Dictionary.PDC_SIZE.SelectByPdc234(
                myListView1.Items[i].SubItems[3].Text, myListView1.Items[i].SubItems[4].Text,
                myListView1.Items[i].SubItems[5].Text);
            s_job_d.fin_mast = Components.Dictionary.Fin_Mast.SelectByFinNo(myListView1.Items[i].SubItems[6].Text);
            s_job_d.Qty = decimal.Parse(myListView1.Items[i].SubItems[8].Text);
            // Both price and cost take the delivery line's Cost.
            s_job_d.Price = out_pro_d.Cost;
            s_job_d.Cost = out_pro_d.Cost;
            s_job_d.Status = "Q";
            if (myListView1.Items[i].SubItems[9].Text == "")
            {
                s_job_d.Weight = 0;
            }
            else
            {
                s_job_d.Weight = decimal.Parse(myListView1.Items[i].SubItems[9].Text);
            }
            this.Scort = this.Scort && Stk_Job_D.Insert_Rool(ora, s_job_d);

        }

        /// <summary>
        /// Same flow as process_stk, but the displayed spec both finds the delivery line and fills
        /// the job detail, since no spec change is shown in this mode.
        /// </summary>
        private void outprom_stk(Interface.IDataProvider ora, Stk_Job_M sm, int i)
        {
            Components.Dictionary.Pdc_Info pdc_nbase = Components.Dictionary.Pdc_Info.SelectByPdc123456(
                myListView1.Items[i].SubItems[1].Text, myListView1.Items[i].SubItems[2].Text,
                myListView1.Items[i].SubItems[3].Text, myListView1.Items[i].SubItems[4].Text,
                myListView1.Items[i].SubItems[5].Text, myListView1.Items[i].SubItems[6].Text);
            Out_Pro_D out_pro_d = Out_Pro_D.SelectByDlvNo_PdcInfo(out_pro_m.Dlv_No, pdc_nbase);
            out_pro_d.Recv_Qty += decimal.Parse(myListView1.Items[i].SubItems[8].Text);
            this.Scort = this.Scort && Out_Pro_D.Update_Rool(ora, out_pro_d);
            Stk_Job_D s_job_d = new Stk_Job_D();
            s_job_d.stk_job_m = sm;
            s_job_d.wir_kind = pdc_nbase.wir_kind;
            s_job_d.pdc_kind = pdc_nbase.pdc_kind;
            s_job_d.pdc_size = pdc_nbase.pdc_size;
            s_job_d.fin_mast = pdc_nbase.fin_mast;
            s_job_d.Qty = decimal.Parse(myListView1.Items[i].SubItems[8].Text);
            s_job_d.Price = out_pro_d.Cost;
            s_job_d.Cost = out_pro_d.Cost;
            s_job_d.Status = "Q";
            if (myListView1.Items[i].SubItems[9].Text == "")
            {
                s_job_d.Weight = 0;
            }
            else
            {
                s_job_d.Weight = decimal.Parse(myListView1.Items[i].SubItems[9].Text);
            }
            this.Scort = this.Scort && Stk_Job_D.Insert_Rool(ora, s_job_d);
        }

        /// <summary>
        /// Writes a job detail for a sales return line; the request detail is read only for its
        /// price and cost, and no quantity on it is updated here.
        /// </summary>
        private void sale_stk(Interface.IDataProvider ora, Stk_Job_M sm, int i)
        {
            Components.Dictionary.Pdc_Info pdc_nbase = Components.Dictionary.Pdc_Info.SelectByPdc123456(
                myListView1.Items[i].SubItems[1].Text, myListView1.Items[i].SubItems[2].Text,
                myListView1.Items[i].SubItems[3].Text, myListView1.Items[i].SubItems[4].Text,
                myListView1.Items[i].SubItems[5].Text, myListView1.Items[i].SubItems[6].Text);
            Req_Cret_D req_cret_d = Req_Cret_D.SelectByReqNo_PdcInfo(req_cret_m.Req_No, pdc_nbase);
            Stk_Job_D s_job_d = new Stk_Job_D();
            s_job_d.stk_job_m = sm;
            s_job_d.wir_kind = pdc_nbase.wir_kind;
            s_job_d.pdc_kind = pdc_nbase.pdc_kind;
            s_job_d.pdc_size = pdc_nbase.pdc_size;
            s_job_d.fin_mast = pdc_nbase.fin_mast;
            s_job_d.Qty = decimal.Parse(myListView1.Items[i].SubItems[8].Text);
            s_job_d.Price = req_cret_d.Price;
            s_job_d.Cost = req_cret_d.Cost;
            s_job_d.Status = "Q";
            if (myListView1.Items[i].SubItems[9].Text == "")
            {
                s_job_d.Weight = 0;
            }
            else
            {
                s_job_d.Weight = decimal.Parse(myListView1.Items[i].SubItems[9].Text);
            }
            this.Scort = this.Scort && Stk_Job_D.Insert_Rool(ora, s_job_d);
        }

        /// <summary>
        /// Fills the recipient list with users from the "QC" job list; both display and value are
        /// EMPNM, so the notice in button1_Click goes out under the employee name.
        /// </summary>
        private void StkJob_Form_Load(object sender, EventArgs e)
        {
            List<Components.Dictionary.User_Job> sender_emp = Components.Dictionary.User_Job.SelectByJobNo("QC");
            comboBox_sendemp.DataSource = sender_emp;
            comboBox_sendemp.DisplayMember = "EMPNM";
            comboBox_sendemp.ValueMember = "EMPNM";
            
        }
    }
}
