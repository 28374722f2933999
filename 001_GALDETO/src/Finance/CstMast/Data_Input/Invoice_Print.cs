/*
 * Lets a user choose a customer, load delivery-sheet lines that are not yet invoiced or already
 * invoiced, tick lines up to a 10000 net amount, print them as a paged VAT goods list and save
 * them under an invoice code and number. In unbilled mode control runs from the customer combo to
 * the query button, which fills the sheet list. The sheet combo then loads every sheet under the
 * chosen sheet's voucher and sums the a_ totals, row ticks update the running totals, and print
 * and save follow. In billed mode the sheet combo lists invoice numbers instead, and picking one
 * shows that invoice's lines. Tick handling is steered by two shared int flags, suppressTotals and
 * allowCheck, and printing keeps its page position in form fields that must be reset before each
 * job.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using Components.Finance;
using Components.Business;

namespace GALDETO.Finance.CstMast.Data_Input
{
    /// <summary>
    /// Form for building and saving the VAT goods list; all state lives in its fields and controls,
    /// and the designer method at the end wires every handler below.
    /// </summary>
    public class Invoice_Print : System.Windows.Forms.Form
    {
        /// <summary>
        /// Index of the selected row, or -1 when nothing is selected.
        /// </summary>
        private int Index
        {
            get
            {
                int index = -1;

                // MultiSelect is off in the designer, so SelectedItems[0] is the only selected
                // row.
                if (this.listView1.SelectedItems.Count > 0) index = this.listView1.SelectedItems[0].Index;
                return index;
            }
        }
        #region 字段
        /// <summary>
        /// Customer chosen in the customer combo; its Cst_Name is printed as the buyer on every
        /// page, so a customer must be chosen before printing.
        /// </summary>
        Cst_Mast cst_mast;
        /// <summary>
        /// Sheets returned by the last query; the sheet combo's Enter handler searches it to accept
        /// a typed sheet number.
        /// </summary>
        List<Cust_Invoice> Invoice_list;
        /// <summary>
        /// Customer number for the query, taken from the typed text in upper case or from the
        /// combo's selected value.
        /// </summary>
        string cst_no = string.Empty;
        /// <summary>
        /// Running net amount, tax and quantity of the ticked rows in unbilled mode, or of the
        /// shown invoice in billed mode; they feed the on-screen totals and the printed grand
        /// total.
        /// </summary>
        decimal amount = 0;
        decimal tax_amount = 0;
        decimal qty = 0;
        /// <summary>
        /// Voucher number of the selected sheet, also shown in label_voucher; save reads the label,
        /// not this field.
        /// </summary>
        string voucher_no = string.Empty;
        /// <summary>
        /// Set to 1 while rows are loaded or bulk-ticked, so listView1_ItemChecked skips its
        /// per-row adding.
        /// </summary>
        int suppressTotals = 0;
        /// <summary>
        /// While 0, listView1_ItemCheck cancels every check change; code that ticks rows sets it to
        /// 1 around the change.
        /// </summary>
        int allowCheck = 0;
        /// <summary>
        /// Totals over every loaded row of the voucher, summed as rows are added; select-all copies
        /// them into the running totals and refuses when a_amount exceeds 10000.
        /// </summary>
        decimal a_amount = 0;
        decimal a_tax_amount = 0;
        decimal a_qty = 0;
        /// <summary>
        /// Invoice code and number set by waring from the text boxes (unbilled) or labels (billed);
        /// printed in the page header and stored on each saved line.
        /// </summary>
        string fadai = string.Empty;
        string fapiao = string.Empty;
        #endregion
        #region 变量定义
        /// <summary>
        /// Paging state kept between PrintPage calls of one job: the page being drawn, the list
        /// index to resume from and the next serial number; list_clear resets all three.
        /// </summary>
        public int CurrentPage = 0;        // 当前页码
        public int rowCount = 0;            //当前项目号
        public int row_no = 1;              //当前的行号
        /// <summary>
        /// Rows per printed page; it also sets the page count and the bands where brush_content
        /// writes the subtotal and the total.
        /// </summary>
        private const int pageRowCount = 25; //每页定义行数   
        /// <summary>
        /// Applied after the origin is moved to the margin bounds, so the table starts 60 units
        /// left of the margin and the title 60 units above it.
        /// </summary>
        public int leftMargin = -60;        // 每行左边起始位置
        public int topMargin = -60;         // 每行上端起始位置
        /// <summary>
        /// Top of the column-heading row; printed row j is drawn at ly + rowGap * j, so with the
        /// defaults row 1 sits at 125.
        /// </summary>
        public int ly = 100;                // 表标题上端起始位置
        public int rowGap = 25;             // 行间距
        /// <summary>
        /// Set to -30 while column 3 (goods name) is laid out and to 0 otherwise, so that column
        /// prints 30 units narrower than on screen.
        /// </summary>
        public int lw = 0;                  // 修改列宽补差值(L_p)

        private const int l_p = 2;          // 序号与凭证号列间距

        public Font headerFont = new Font("黑体", 15f, FontStyle.Bold);   // 标题字体
        public Font titleFont = new Font("Arial", 8f, FontStyle.Regular); // 子标题字体
        public Font lieFont = new Font("Arial", 8f, FontStyle.Bold);      // 列标题字体
        public Font footerFont = new Font("Arial", 5f);                   // 脚注中内容字体
        public Font font = new Font("Arial", 8f, FontStyle.Regular);      // 表格中内容字体
        #endregion
        #region 初始化
        /// <summary>
        /// Builds the designer controls; data is bound later, in the Load handler.
        /// </summary>
        public Invoice_Print()
        {
            InitializeComponent();
        }

        private void Invoice_Print_Load(object sender, EventArgs e)
        {
            // Customers offered in unbilled mode; the combo shows Cst_Abbr and yields Cst_No as
            // its value.
            List<Components.Business.Cst_Mast> cst_mast = Components.Business.Cst_Mast.SelectByCstNo_FaPiao_In();

            this.comboBox_cst.DataSource = cst_mast;
            this.comboBox_cst.DisplayMember = "Cst_Abbr";
            this.comboBox_cst.ValueMember = "Cst_No";
            // Clearing Text shows no customer as chosen; the query button stays disabled, as set
            // in the designer, until one is committed.
            this.comboBox_cst.Text = null;

            this.listView1.BackColor = Color.LightCyan;
        }

        private void comboBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter looks the customer up by the typed number in upper case; other keys pass
            // through unchanged.
            if (e.KeyChar == '\r')
            {
                cst_no = this.comboBox_cst.Text.ToUpper();
                cst_mast = Cst_Mast.SelectByCstNo(cst_no);
                // An unknown number disables the query button, so no query can run for it.
                if (cst_mast == null)
                {
                    this.button1.Enabled = false;
                    MessageBox.Show("未找到该客户！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The box is rewritten to number plus abbreviation for display, while cst_no
                    // keeps the bare number used by the query.
                    this.comboBox_cst.Text = cst_mast.Cst_No + "        " + cst_mast.Cst_Abbr;
                    this.button1.Enabled = true;
                    // A new customer invalidates the sheet list and everything loaded from it.
                    this.comboBox_dlv.DataSource = null;
                    this.clear_all();
                }
            }
        }

        private void comboBox_cst_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectedValue is Cst_No because ValueMember is set to that property.
            cst_no = this.comboBox_cst.SelectedValue.ToString();
            cst_mast = Cst_Mast.SelectByCstNo(cst_no);
            this.comboBox_dlv.DataSource = null;
            this.button1.Enabled = true;
            this.clear_all();
        }

        private void radioButton1_Click(object sender, EventArgs e)
        {
            // Unbilled mode shows the voucher panel, the select-all and clear boxes and the
            // editable invoice code and number, gives rows checkboxes and hides the modify button.
            this.panel3.Visible = true;
            this.panel4.Visible = false;
            this.panel_check.Visible = true;
            this.textBox_fadai.Visible = true;
            this.textBox_fapiao.Visible = true;
            this.label_faidai.Visible = false;
            this.label_fapiao.Visible = false;
            this.listView1.CheckBoxes = true;
            this.comboBox_dlv.DataSource = null;
            this.comboBox_inv.DataSource = null;
            this.button_modfiy.Visible = false;

            // Reuses the Load handler to rebind the customer combo to the unbilled customer list.
            this.Invoice_Print_Load(this, e);
            this.clear_all();
        }

        private void radioButton2_Click(object sender, EventArgs e)
        {
            // Billed mode binds the customers from the billed lookup; DataSource is set to null
            // first so the new list replaces the old binding.
            List<Components.Business.Cst_Mast> cst_mast = Components.Business.Cst_Mast.SelectByCstNo_FaPiao_Out();

            this.comboBox_cst.DataSource = null;
            this.comboBox_cst.DataSource = cst_mast;
            this.comboBox_cst.ValueMember = "Cst_No";
            this.comboBox_cst.DisplayMember = "Cst_Abbr";
            this.comboBox_cst.Text = null;
            this.panel3.Visible = false;
            this.panel4.Visible = true;
            // panel4 with the invoice-number combo takes panel3's place, and the read-only code
            // and number labels move onto the spot of the hidden text boxes.
            this.panel4.Location = new Point(236, 38);
            this.panel_check.Visible = false;
            this.textBox_fadai.Visible = false;
            this.textBox_fapiao.Visible = false;
            this.label_faidai.Visible = true;
            this.label_fapiao.Visible = true;
            this.label_faidai.Location = new Point(833, 40);
            this.label_fapiao.Location = new Point(833, 78);
            // Nothing is ticked or saved in billed mode, so save is disabled and rows lose their
            // checkboxes.
            this.button_save_change(false);
            this.listView1.CheckBoxes = false;
            this.comboBox_dlv.DataSource = null;
            this.button_modfiy.Visible = true;


            this.clear_all();
        }
        #endregion
        #region 其它功能
        private void checkBox1_Click(object sender, EventArgs e)                        //全选
        {
            // An empty list has nothing to select.
            if (this.listView1.Items.Count == 0) return;
            // a_amount covers every loaded row, so selecting all of them would pass the 10000
            // limit; the list is unticked instead and a warning is shown.
            if (a_amount > 10000)
            {
                checkBox2_Click(this, e);
                MessageBox.Show("不能全选，开票金额已超过一万！", "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // suppressTotals and allowCheck stay 1 through the loop: allowCheck lets each check
            // through listView1_ItemCheck, and suppressTotals stops listView1_ItemChecked from
            // adding rows one by one. The totals are copied from the precomputed a_ sums.
            for (int i = 0; i <= this.listView1.Items.Count - 1; i++)
            {
                suppressTotals = 1; allowCheck = 1;
                this.listView1.Items[i].Checked = true;
                this.listView1.Items[i].BackColor = Color.MistyRose;
                amount = a_amount;
                qty = a_qty;
                tax_amount = a_tax_amount;
            }
            // Shows the a_ totals, which equal the running totals just copied.
            display("1");
            this.button_save_change(true);
            // The flags drop only after every row is ticked, so later single clicks are counted
            // again.
            suppressTotals = 0;
            allowCheck = 0;
            // The two boxes act as buttons; using one unticks the other.
            this.checkBox2.Checked = false;
        }

        /// <summary>
        /// clear() runs afterwards and zeroes the totals and resets suppressTotals and allowCheck,
        /// so the per-row subtractions made while unchecking do not matter.
        /// </summary>
        private void checkBox2_Click(object sender, EventArgs e)                       //清空
        {
            // Only ticked rows are changed; allowCheck lets each untick through
            // listView1_ItemCheck.
            for (int i = 0; i <= this.listView1.Items.Count - 1; i++)
            {
                if (this.listView1.Items[i].Checked)
                {
                    allowCheck = 1;
                    this.listView1.Items[i].Checked = false;
                    this.listView1.Items[i].BackColor = Color.LightCyan;
                }
            }
            this.button_save_change(false);
            this.clear();
            this.checkBox1.Checked = false;
        }

        /// <summary>
        /// Status "1" shows the whole-voucher a_ totals unformatted; any other value shows the
        /// running totals with two decimals. Net plus tax gives the full amount, for example 200 +
        /// 34 = 234.00.
        /// </summary>
        private void display(string status)                                             //显示金额
        {
            if (status == "1")
            {
                this.label_amount.Text = a_amount.ToString();
                this.label_taxamount.Text = a_tax_amount.ToString();
                this.label_allamount.Text = (a_amount + a_tax_amount).ToString();
                this.label_qty.Text = a_qty.ToString();
            }
            else
            {
                this.label_amount.Text = amount.ToString("0.00");
                this.label_taxamount.Text = tax_amount.ToString("0.00");
                this.label_allamount.Text = (amount + tax_amount).ToString("0.00");
                this.label_qty.Text = qty.ToString("0.00");
            }
        }

        /// <summary>
        /// Resets the running totals, their labels and both flags; the a_ totals and the rows stay.
        /// </summary>
        private void clear()                                                            //清空常数
        {
            this.label_amount.Text = null;
            this.label_qty.Text = null;
            this.label_taxamount.Text = null;
            this.label_allamount.Text = null;
            amount = 0;
            tax_amount = 0;
            qty = 0;
            suppressTotals = 0;
            allowCheck = 0;
        }

        /// <summary>
        /// Resets for a new customer or mode: disables both number combos, empties the rows, entry
        /// fields and labels, then resets the totals and flags through clear().
        /// </summary>
        private void clear_all()                                                        //清空文本框、listview、常数
        {
            this.comboBox_dlv.Enabled = false;
            this.comboBox_inv.Enabled = false;
            this.listView1.Items.Clear();
            this.textBox_fadai.Text = null;
            this.textBox_fapiao.Text = null;
            this.textBox_remark.Text = null;
            this.label_faidai.Text = null;
            this.label_fapiao.Text = null;
            this.comboBox_inv.Text = null;
            this.label_voucher.Text = null;
            this.clear();
        }

        /// <summary>
        /// Used when a typed sheet number is not in Invoice_list: clears the voucher, invoice list,
        /// invoice labels, rows and running totals but keeps the customer and the sheet list bound;
        /// the flags are not touched.
        /// </summary>
        private void text_null()                                                        //清空除客户和单号下拉窗口的其它界面
        {
            this.label_voucher.Text = null;
            this.comboBox_inv.DataSource = null;
            this.label_faidai.Text = null;
            this.label_fapiao.Text = null;
            this.listView1.Items.Clear();
            this.comboBox_dlv.Text = null;
            amount = 0;
            tax_amount = 0;
            qty = 0;
            this.label_qty.Text = null;
            this.label_taxamount.Text = null;
            this.label_amount.Text = null;
        }

        /// <summary>
        /// In unbilled mode returns false after a warning if either box is empty; otherwise copies
        /// code and number into fadai and fapiao, from the text boxes in unbilled mode or the
        /// labels in billed mode. Print, preview and save call it first so those fields are
        /// current.
        /// </summary>
        private bool waring()                                                           //发票号码和发票代码的确认
        {
            if (this.radioButton1.Checked)
            {
                if (this.textBox_fadai.Text == "")
                {
                    MessageBox.Show("请输入发票代码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (this.textBox_fapiao.Text == "")
                {
                    MessageBox.Show("请输入发票号码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                fadai = this.textBox_fadai.Text;
                fapiao = this.textBox_fapiao.Text;
            }
            else
            {
                fadai = this.label_faidai.Text;
                fapiao = this.label_fapiao.Text;
            }
            return true;
        }

        /// <summary>
        /// true enables save and paints it yellow as a cue; false disables it and paints it white.
        /// </summary>
        private void button_save_change(bool status)                                    //保存按钮的变色
        {
            if (status)
            {
                this.button_save.Enabled = true;
                this.button_save.BackColor = Color.Yellow;
            }
            else
            {
                this.button_save.Enabled = false;
                this.button_save.BackColor = Color.White;
            }
        }
        #endregion
        #region 查询
        /// <summary>
        /// Loads the customer's sheets for the current mode into the sheet combo; an empty result
        /// shows a warning and leaves the combo disabled.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)                          //查询按钮
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // Cleared first so a failed query does not leave the previous customer's list in
                // place.
                Invoice_list = null;
                if (this.radioButton1.Checked)
                {
                    // Unbilled mode asks for the customer's sheets with flag "N".
                    Invoice_list = Cust_Invoice.SelectByUnPrint(cst_no, "N");
                }
                else
                {
                    // radioButton1 is unchecked in this branch, so "Y" is passed.
                    Invoice_list = Cust_Invoice.SelectByPrint(cst_no, this.radioButton1.Checked ? "N" : "Y");
                }

                if (Invoice_list.Count > 0)
                {
                    this.comboBox_dlv.Enabled = true;
                    this.comboBox_dlv.DataSource = Invoice_list;
                    this.comboBox_dlv.DisplayMember = "Sheet_No";
                    this.comboBox_dlv.ValueMember = "Sheet_No";
                    // Text is cleared so no sheet shows as chosen until the user commits one.
                    this.comboBox_dlv.Text = null;
                }
                else
                {
                    this.Cursor = Cursors.Arrow;
                    MessageBox.Show("没有需要开票信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// In billed mode shows the sheet's voucher and binds its invoice numbers. In unbilled mode
        /// rebuilds the rows from every sheet under the same voucher, adding each open line with
        /// its net price, amount and tax and summing them into the a_ totals.
        /// </summary>
        private void comboBox_dlv_SelectionChangeCommitted(object sender, EventArgs e)   //销货号码SelectV
        {
            try
            {
                string sheet_no = string.Empty;
                if (this.radioButton2.Checked)
                {
                    // A null SelectedValue falls back to the combo text, which is how a sheet
                    // number typed and confirmed with Enter arrives.
                    if (this.comboBox_dlv.SelectedValue != null)
                    {
                        sheet_no = this.comboBox_dlv.SelectedValue.ToString();
                    }
                    else
                    {
                        sheet_no = this.comboBox_dlv.Text;
                    }
                    Components.Business.Cust_Invoice invoc = Components.Business.Cust_Invoice.SelectBySheetNo_GetVoucherNo(sheet_no);
                    voucher_no = invoc.Voucher_No;
                    this.label_voucher.Text = voucher_no;

                    Components.Business.Cust_Invoice cust = Components.Business.Cust_Invoice.SelectBySheetNo_GetVoucherNo(sheet_no);
                    this.label_voucher.Text = cust.Voucher_No;

                    // Each returned Fin_Stk row gives one entry in the invoice combo, shown and
                    // valued by its Invoice_No.
                    List<Components.Finance.Fin_Stk> ivnr = Components.Finance.Fin_Stk.SelectByDlvNo(sheet_no);
                    this.comboBox_inv.Enabled = true;

                    this.comboBox_inv.DataSource = ivnr;
                    this.comboBox_inv.DisplayMember = "Invoice_No";
                    this.comboBox_inv.ValueMember = "Invoice_No";
                    this.comboBox_inv.Text = null;
                }
                else
                {
                    // suppressTotals is raised while rows are added so listView1_ItemChecked does
                    // not count them.
                    suppressTotals = 1;
                    this.Cursor = Cursors.WaitCursor;
                    // Old rows, ticks and totals are dropped first, so nothing from a previous
                    // sheet carries over.
                    this.listView1.Items.Clear();
                    this.checkBox1.Checked = false;
                    this.checkBox2.Checked = false;
                    a_amount = 0;
                    a_qty = 0;
                    a_tax_amount = 0;
                    this.clear();
                    if (this.comboBox_dlv.SelectedValue != null)
                    {
                        sheet_no = this.comboBox_dlv.SelectedValue.ToString();
                    }
                    else
                    {
                        sheet_no = this.comboBox_dlv.Text;
                    }
                    Components.Business.Cust_Invoice invoc = Components.Business.Cust_Invoice.SelectBySheetNo_GetVoucherNo(sheet_no);
                    voucher_no = invoc.Voucher_No;
                    this.label_voucher.Text = voucher_no;




                    // Every sheet sharing the selected sheet's voucher is loaded, so one invoice
                    // can cover several sheets.
                    List<Components.Business.Cust_Invoice> voucherSheets = Cust_Invoice.SelectBySheetNo_Voucher(sheet_no);

                    for (int y = 0; y <= voucherSheets.Count - 1; y++)
                    {
                        List<Components.Finance.Fin_Stk_D> openLines = Fin_Stk_D.SelectByDlvNo(voucherSheets[y].Sheet_No);

                        for (int i = 0; i <= openLines.Count - 1; i++)
                        {
                            // Price includes 17% VAT, and dividing by 1.17 gives the net unit
                            // price. For Price 117 and Qty 2 this gives price 100, amt 200 and
                            // tax_amt 34.
                            decimal price = openLines[i].Price * 100 / 117;
                            decimal amt = openLines[i].Price * 100 / 117 * openLines[i].Qty;
                            decimal tax_amt = openLines[i].Price * 100 / 117 * openLines[i].Qty * decimal.Parse("0.17");
                            a_tax_amount += tax_amt;
                            a_amount += amt;
                            a_qty += openLines[i].Qty;
                            // Subitem order must match the columns: 1 Kind_No, 2 sheet, 3 goods
                            // name plus grade, 4 size, 5 unit, 6 qty, 7 price, 8 amount, 9 rate,
                            // 10 tax. Save, printing and the tick handler read indexes 1, 2, 6, 8
                            // and 10.
                            ListViewItem lv = new ListViewItem("");
                            lv.SubItems.Add(openLines[i].Kind_No.ToString());
                            lv.SubItems.Add(openLines[i].out_stk_m.Dlv_No);
                            lv.SubItems.Add(openLines[i].pdc_info.pdc_kind.Pdc_Name_C + openLines[i].pdc_info.wir_kind.Kind_Grade);
                            lv.SubItems.Add(openLines[i].pdc_info.pdc_size.Pdc_Size);
                            lv.SubItems.Add(openLines[i].pdc_info.Unit);
                            lv.SubItems.Add(openLines[i].Qty.ToString());
                            lv.SubItems.Add(price.ToString("0.00"));
                            lv.SubItems.Add(amt.ToString("0.00"));
                            lv.SubItems.Add("17%");
                            lv.SubItems.Add(tax_amt.ToString("0.00"));
                            this.listView1.Items.Add(lv);
                        }
                        // suppressTotals is lowered after the first sheet's lines, so lines of
                        // later sheets are added with it at 0.
                        suppressTotals = 0;
                    }
                    this.Cursor = Cursors.Arrow;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Billed mode: shows one invoice's lines and sums them straight into the running totals.
        /// </summary>
        private void comboBox_inv_SelectionChangeCommitted(object sender, EventArgs e)  //发票号码SelectV
        {
            clear();
            this.listView1.Items.Clear();
            // These locals hide the fields of the same names; the values reach the fields only
            // later, when waring copies them from the labels.
            string fapiao = string.Empty;
            string fadai = string.Empty;
            string invoice_no = this.comboBox_inv.SelectedValue.ToString();
            this.Cursor = Cursors.WaitCursor;
            // Lines already saved under the chosen invoice number.
            List<Components.Finance.Fin_Stk_Y> invoiceLines = Fin_Stk_Y.SelectByInvoiceNo(invoice_no);
            for (int i = 0; i <= invoiceLines.Count - 1; i++)
            {
                decimal price = invoiceLines[i].Price * 100 / 117;
                decimal amt = invoiceLines[i].Price * 100 / 117 * invoiceLines[i].Qty;
                decimal tax_amt = invoiceLines[i].Price * 100 / 117 * invoiceLines[i].Qty * decimal.Parse("0.17");
                amount += amt;
                tax_amount += tax_amt;
                qty += invoiceLines[i].Qty;
                // Each line overwrites these, so the labels show the last line's number and code;
                // an invoice with no lines leaves them empty.
                fapiao = invoiceLines[i].Invoice_No;
                fadai = invoiceLines[i].Invoice_Code;
                ListViewItem lv = new ListViewItem("");
                lv.SubItems.Add(invoiceLines[i].Kind_No.ToString());
                lv.SubItems.Add(invoiceLines[i].out_stk_m.Dlv_No);
                lv.SubItems.Add(invoiceLines[i].pdc_info.pdc_kind.Pdc_Name_C + invoiceLines[i].pdc_info.wir_kind.Kind_Grade);
                lv.SubItems.Add(invoiceLines[i].pdc_info.pdc_size.Pdc_Size);
                lv.SubItems.Add(invoiceLines[i].pdc_info.Unit);
                lv.SubItems.Add(invoiceLines[i].Qty.ToString());
                lv.SubItems.Add(price.ToString("0.00"));
                lv.SubItems.Add(amt.ToString("0.00"));
                lv.SubItems.Add("17%");
                lv.SubItems.Add(tax_amt.ToString("0.00"));
                this.listView1.Items.Add(lv);
            }
            // Status "2" shows the running totals just summed.
            this.display("2");
            this.label_faidai.Text = fadai;
            this.label_fapiao.Text = fapiao;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Enter accepts a typed sheet number only if it matches a sheet from the last query, after
        /// upper-casing; the loop stops at the first match.
        /// </summary>
        private void comboBox_dlv_KeyPress(object sender, KeyPressEventArgs e)          //销货单下拉窗口keypress
        {
            if (e.KeyChar == '\r')
            {
                string dlv = string.Empty;
                dlv = this.comboBox_dlv.Text.ToUpper();
                int a = 0;
                for (int i = 0; i <= Invoice_list.Count - 1; i++)
                {
                    if (Invoice_list[i].Sheet_No == dlv)
                    {
                        a++;
                        break;
                    }
                }
                // No match clears the area below the sheet combo. A match hands over to the
                // selection handler, which reads SelectedValue or, if that is null, the text.
                if (a == 0)
                {
                    this.text_null();
                    MessageBox.Show("该销货号不存在要开票的信息！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    this.comboBox_dlv.Text = dlv;
                    this.comboBox_dlv_SelectionChangeCommitted(this, e);
                }
            }
        }

        /// <summary>
        /// Counts a tick or untick into the running totals using the selected row (this.Index), not
        /// e.Item; row-click ticking in listView1_SelectedIndexChanged keeps the two the same.
        /// </summary>
        private void listView1_ItemChecked(object sender, ItemCheckedEventArgs e)       //选择开票信息
        {

            // suppressTotals is 1 while rows are being filled or bulk-checked. The running totals
            // are then set in bulk, so per-row additions here are skipped.
            if (suppressTotals == 1) return;
            if (this.Index > -1)
            {
                if (this.listView1.Items[this.Index].Checked)
                {
                    // Amount, tax and quantity are parsed back from subitems 8, 10 and 6, as
                    // formatted when the row was built.
                    amount += decimal.Parse(this.listView1.Items[this.Index].SubItems[8].Text);
                    tax_amount += decimal.Parse(this.listView1.Items[this.Index].SubItems[10].Text);
                    qty += decimal.Parse(this.listView1.Items[this.Index].SubItems[6].Text);
                    this.listView1.Items[this.Index].BackColor = Color.MistyRose;
                    // The 10000 limit applies to the net amount only, not net plus tax.
                    if (amount > 10000)
                    {
                        MessageBox.Show("开票总金额已经超过一万！", "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        // If this row alone exceeds the limit, the user may split its quantity in
                        // NewQty_Form; after a change the sheet is reloaded, which clears every
                        // row, tick and total.
                        if (decimal.Parse(this.listView1.Items[this.Index].SubItems[8].Text) > 10000)
                        {
                            if (MessageBox.Show("是否要进行分解数量？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                            {
                                KaiPiao.NewQty_Form k = new KaiPiao.NewQty_Form();
                                k.fin_stk_d = Fin_Stk_D.SelectByDlv_Kindno(this.listView1.Items[this.Index].SubItems[2].Text, decimal.Parse(this.listView1.Items[this.Index].SubItems[1].Text));
                                k.ShowDialog();
                                if (k.update_flag)
                                {
                                    comboBox_dlv_SelectionChangeCommitted(this, e);
                                    return;
                                }
                            }
                        }
                        // Otherwise the tick is undone. From a row click allowCheck is still 1, so
                        // the untick goes through and this handler runs again in the else branch,
                        // subtracting the row back out.
                        this.listView1.Items[this.Index].Checked = false;
                    }
                }
                else
                {
                    // Unticking subtracts the same three subitems that ticking added.
                    amount -= decimal.Parse(this.listView1.Items[this.Index].SubItems[8].Text);
                    tax_amount -= decimal.Parse(this.listView1.Items[this.Index].SubItems[10].Text);
                    qty -= decimal.Parse(this.listView1.Items[this.Index].SubItems[6].Text);
                    this.listView1.Items[this.Index].BackColor = Color.LightCyan;
                }
            }
            // Totals are refreshed and save enabled after every counted change, also when no row
            // is selected.
            this.display("2");
            this.button_save_change(true);
        }

        /// <summary>
        /// Only in unbilled mode does clicking a row toggle its check. allowCheck is held at 1 just
        /// for the toggle so listView1_ItemCheck lets it through.
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)         //选择listview后的变色
        {
            if (radioButton1.Checked)
            {
                allowCheck = 1;
                if (this.Index > -1)
                {
                    if (!this.listView1.Items[this.Index].Checked)
                    {
                        this.listView1.Items[this.Index].Checked = true;
                    }
                    else
                    {
                        this.listView1.Items[this.Index].Checked = false;
                    }
                }
                // Reset at once, so direct checkbox clicks are refused again.
                allowCheck = 0;
            }
        }

        private void listView1_ItemCheck(object sender, ItemCheckEventArgs e)           //防止改变列表的check
        {
            // Check changes made directly on a checkbox are undone unless allowCheck is 1. Only the
            // row-click toggle, select-all and clear-all set allowCheck to 1, so ticking always
            // runs through those paths.
            if (allowCheck == 0) e.NewValue = e.CurrentValue;
        }

        /// <summary>
        /// Moves each ticked line from Fin_Stk_D to Fin_Stk_Y under the entered invoice, then
        /// updates the status of every sheet under the voucher.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)                     //保存开票信息
        {
            if (!this.waring()) return;
            // Refuses an invoice number already used on saved lines; it reads the text box, which
            // holds the entered number in unbilled mode.
            if (Fin_Stk_Y.SelectByInvoiceNo(textBox_fapiao.Text).Count > 0)
            {
                MessageBox.Show("该发票号已存在！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Printing first goes through the print button handler; No skips printing, and No to
            // the next question cancels the save.
            if (MessageBox.Show("保存之前先打印，是否先打印？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                this.button2_Click(this, e);
            }
            if (MessageBox.Show("是否确定保存开票信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
            try
            {
                for (int i = 0; i <= listView1.Items.Count - 1; i++)
                {
                    if (listView1.Items[i].Checked)
                    {
                        // The stored line is found again by sheet number (subitem 2) and Kind_No
                        // (subitem 1), and its own stored values are copied, not the net figures
                        // shown in the row.
                        Fin_Stk_D y = Fin_Stk_D.SelectByDlv_Kindno(listView1.Items[i].SubItems[2].Text, decimal.Parse(listView1.Items[i].SubItems[1].Text));
                        Fin_Stk_Y fin_y = new Fin_Stk_Y();
                        fin_y.out_stk_m = y.out_stk_m;
                        fin_y.pdc_info = y.pdc_info;
                        fin_y.Price = y.Price;
                        fin_y.Qty = y.Qty;
                        fin_y.Retn_Qty = y.Retn_Qty;
                        fin_y.Sale_Cost = y.Sale_Cost;
                        fin_y.Amount = y.Amount;
                        fin_y.Cost = y.Cost;
                        fin_y.Cost_Amt = y.Cost_Amt;
                        fin_y.Kind_No = y.Kind_No;
                        fin_y.Invoice_No = fapiao;
                        fin_y.Invoice_Code = fadai;
                        // Insert comes before delete; an exception stops the loop, and lines
                        // handled before it stay moved.
                        Fin_Stk_Y.Insert(fin_y);
                        /*AA,为下张报表做准备。不能留下数据*/
                        Fin_Stk_D.Delete(y);
                    }
                }

                // The voucher comes from its label, set when the sheet was selected.
                string voucher_No = this.label_voucher.Text;
                List<Cust_Invoice> voucherSheets = Cust_Invoice.SelectByVoucherNo(voucher_No);
                for (int i = 0; i <= voucherSheets.Count - 1; i++)
                {
                    // A sheet with no open lines left becomes "Y"; one with open lines and some
                    // already invoiced becomes "S"; one with open lines and none invoiced keeps
                    // its status.
                    if (Fin_Stk_D.SelectByDlvNo(voucherSheets[i].Sheet_No).Count == 0)
                    {
                        Cust_Invoice.Update_Sheet(voucherSheets[i].Sheet_No, "Y");
                    }
                    else
                    {
                        if (Fin_Stk_Y.SelectByDlvNo(voucherSheets[i].Sheet_No).Count > 0)
                        {
                            Cust_Invoice.Update_Sheet(voucherSheets[i].Sheet_No, "S");
                        }
                    }
                }
                MessageBox.Show("开票成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.button_save_change(false);
                // Resets the screen and re-runs the query to refresh the sheet list.
                this.clear_all();
                this.button1_Click(this, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Acts only once an invoice list is bound: opens NewInvoice_Form for the selected number
        /// and reloads the sheet if the dialog reports an update.
        /// </summary>
        private void button_modfiy_Click(object sender, EventArgs e)                   //修改发票号码
        {
            if (comboBox_inv.DataSource != null)
            {
                string invoice_no = this.comboBox_inv.SelectedValue.ToString();
                KaiPiao.NewInvoice_Form f = new KaiPiao.NewInvoice_Form();
                f.invoice_no = invoice_no;
                f.ShowDialog();
                if (f.update_flag)
                {
                    comboBox_dlv_SelectionChangeCommitted(this, e);
                }
            }
        }
        #endregion
        #region 打印
        /// <summary>
        /// Must run before each print or preview because PrintPage resumes from these fields;
        /// without it a second job would start where the last one ended.
        /// </summary>
        private void list_clear()                   //myDocument_PrintPage的全局变量清空
        {
            this.CurrentPage = 0;
            this.rowCount = 0;
            this.row_no = 1;
        }


        private void button2_Click(object sender, EventArgs e)                          //打印按钮
        {
            this.list_clear();
            if (!this.waring()) return;
            DialogResult r = printDialog1.ShowDialog();
            if (r == DialogResult.OK)
            {
                // Print raises PrintPage once per page until a page sets HasMorePages to false.
                myDocument.Print();
            }
        }

        private void button3_Click(object sender, EventArgs e)                          //打印预览按钮
        {
            this.list_clear();
            if (!this.waring()) return;
            // The preview uses portrait paper and the last size named "A4" that the printer
            // offers.
            myDocument.DefaultPageSettings.Landscape = false;
            PaperSize ps = null;
            foreach (PaperSize size in myDocument.PrinterSettings.PaperSizes)
            {
                if (size.PaperName.Equals("A4")) ps = size;
            }
            myDocument.DefaultPageSettings.PaperSize = ps;
            // Zoom 1.0 shows the page at 100%.
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Draws one page: title, buyer, seller, invoice code and number, page number and column
        /// headings, then up to 25 rows from rowCount on. The grid, subtotal and totals are left to
        /// brush_content.
        /// </summary>
        private void myDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                StringFormat centerFormat = new StringFormat();
                centerFormat.Alignment = StringAlignment.Center;
                StringFormat leftFormat = new StringFormat();
                leftFormat.Alignment = StringAlignment.Near;

                decimal _qty, _amount, _tax;
                _qty = 0;
                _amount = 0;
                _tax = 0;

                int count = 0;//总列数
                int pageCount = 0;//总页数
                int y, j;

                // Rows to print: every row in billed mode, only ticked rows in unbilled mode.
                for (int i = 0; i <= listView1.Items.Count - 1; i++)
                {
                    if (radioButton2.Checked || listView1.Items[i].Checked) count++;
                }
                // The page count rounds up: 60 rows give 2 full pages plus 10, so 3.
                pageCount = (count / pageRowCount);
                if (count % pageRowCount > 0) pageCount++;

                // The count is recomputed on every page, and CurrentPage numbers the page being
                // drawn.
                CurrentPage++;

                // The origin is moved to the margins here rather than by OriginAtMargins, which
                // Mono's print controllers ignore. leftMargin and topMargin are negative: drawing
                // starts at the margin, and negative offsets move text back into it.
                e.Graphics.TranslateTransform(e.MarginBounds.Left, e.MarginBounds.Top);
                // The title is centred on about half the page width at y = topMargin; with the
                // default the party lines follow at y 0, 40 and 80.
                e.Graphics.DrawString("增值税应税货物或劳务销货清单", headerFont, Brushes.Black, new Point((e.PageBounds.Width - 100) / 2, topMargin), centerFormat);


                e.Graphics.DrawString("购货单位名称：", titleFont, Brushes.Black, new Point(leftMargin, topMargin + 60), leftFormat);
                e.Graphics.DrawString(cst_mast.Cst_Name, titleFont, Brushes.Black, new Point(190, topMargin + 60), leftFormat);

                e.Graphics.DrawString("销货单位名称：", titleFont, Brushes.Black, new Point(leftMargin, topMargin + 100), leftFormat);
                e.Graphics.DrawString(MainForm.branch.Copnm, titleFont, Brushes.Black, new Point(190, topMargin + 100), leftFormat);

                e.Graphics.DrawString("所属增值税专用发票代码：", titleFont, Brushes.Black, new Point(leftMargin, topMargin + 140), leftFormat);
                e.Graphics.DrawString(fadai, titleFont, Brushes.Black, new Point(200, topMargin + 140), leftFormat);
                e.Graphics.DrawString("号码：", titleFont, Brushes.Black, new Point(320, topMargin + 140), leftFormat);
                e.Graphics.DrawString(fapiao, titleFont, Brushes.Black, new Point(380, topMargin + 140), leftFormat);

                e.Graphics.DrawString("共 " + pageCount.ToString() + " 页  第 " + CurrentPage.ToString() + " 页", titleFont, Brushes.Black, new Point(900, topMargin + 140), leftFormat);

                #region 打印标题行线TL条
                y = leftMargin;//标题行X起点

                // Headings for columns 1 to 10, skipping column 2 (sheet number), each boxed at
                // its on-screen width. With the default widths column 1 spans -60 to -20 and
                // column 3 (240 - 30 = 210) spans -20 to 190, centred at 85.
                for (int i = 1; i <= 10; i++)
                {
                    if (i != 2)
                    {
                        string str = listView1.Columns[i].Text;
                        if (i == 3)
                        {
                            lw = -30;
                        }
                        else
                        {
                            lw = 0;
                        }
                        e.Graphics.DrawRectangle(Pens.Black, y, ly, listView1.Columns[i].Width + lw, rowGap);
                        // The centre of the cell is (2 * left + width) / 2, for example (2 * -60 +
                        // 40) / 2 = -40.
                        int x = (2 * y + listView1.Columns[i].Width + lw) / 2;

                        e.Graphics.DrawString(str, lieFont, Brushes.Black, new Point(x, ly + 2), centerFormat);
                        y += listView1.Columns[i].Width + lw;
                    }
                }
                #endregion

                j = 1;
                // Starts at rowCount so each page resumes where the last ended; j counts rows
                // drawn on this page and row_no the serial number across pages.
                for (int i = rowCount; i <= this.listView1.Items.Count - 1; i++)
                {
                    string field = string.Empty;
                    if (radioButton2.Checked || listView1.Items[i].Checked)
                    {
                        int x = leftMargin;
                        // Page subtotals are summed from the same subitems the tick handler uses.
                        _qty += decimal.Parse(listView1.Items[i].SubItems[6].Text);
                        _amount += decimal.Parse(listView1.Items[i].SubItems[8].Text);
                        _tax += decimal.Parse(listView1.Items[i].SubItems[10].Text);
                        for (int k = 1; k <= 10; k++)
                        {
                            if (k != 2)
                            {
                                if (k == 1)
                                {
                                    // Column 1 prints the running serial number, not the Kind_No
                                    // shown on screen.
                                    field = row_no.ToString();
                                }
                                else
                                {
                                    field = this.listView1.Items[i].SubItems[k].Text;
                                }
                                if (k == 3)
                                {
                                    lw = -30;
                                }
                                else
                                {
                                    lw = 0;
                                }
                                int width = (2 * x + listView1.Columns[k].Width + lw) / 2;
                                e.Graphics.DrawString(field, font, Brushes.Black, new Point(width, ly + rowGap * j + 2), centerFormat);
                                x += listView1.Columns[k].Width + lw;
                            }
                        }
                        j++;
                        row_no++;
                    }
                    // The page is full once row_no passes 25 * CurrentPage; after the 25th row on
                    // page 1 row_no is 26. With 30 rows HasMorePages is 26 <= 30 and page 2 starts
                    // at rowCount = i + 1; with 25 rows it is false.
                    if (row_no > pageRowCount * CurrentPage)
                    {
                        brush_content(sender, e, _qty, _amount, _tax, centerFormat);

                        rowCount = i + 1;
                        e.HasMorePages = row_no <= count;
                        return;
                    }
                    else e.HasMorePages = false;
                }
                // Reached when the rows run out before the page fills, which is the last page.
                brush_content(sender, e, _qty, _amount, _tax, centerFormat);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Draws cell borders for 27 row bands (i from 0 to 26) under the headings, the page
        /// subtotal and grand total, then the remark box and footer. ly0 ends as the top of the
        /// last band, which places the remark row.
        /// </summary>
        private void brush_content(object sender, System.Drawing.Printing.PrintPageEventArgs e, decimal _qty, decimal _amount, decimal _tax, StringFormat centerFormat)
        {
            int ly0 = 0;
            int width0 = 0;
            for (int i = 0; i <= pageRowCount + 1; i++)
            {
                int x = leftMargin;
                for (int k = 1; k <= 10; k++)
                {
                    if (k != 2)
                    {
                        // Band i spans ly + rowGap * (i + 1) to that plus rowGap; band 0 spans 125
                        // to 150 with the defaults.
                        ly0 = ly + rowGap * (i + 1);
                        e.Graphics.DrawLine(Pens.Black, new Point(x, ly0), new Point(x, ly0 + rowGap));

                        // At i = 24 the page subtotal is written one band lower, in band 25, right
                        // after the 25 data bands; the grand total at i = 25 lands in band 26.
                        if (i == pageRowCount - 1)
                        {
                            string _field;
                            int width = (2 * x + listView1.Columns[k].Width + lw) / 2;
                            if (k == 1)
                            {
                                _field = "小计";
                                e.Graphics.DrawString(_field, font, Brushes.Black, new Point(width, ly0 + rowGap + 2), centerFormat);
                            }
                            else
                            {
                                if (k == 6)
                                {
                                    _field = _qty.ToString("0.000");
                                    e.Graphics.DrawString(_field, font, Brushes.Black, new Point(width, ly0 + rowGap + 2), centerFormat);
                                }
                                else if (k == 8)
                                {
                                    _field = _amount.ToString("0.00");
                                    e.Graphics.DrawString(_field, font, Brushes.Black, new Point(width, ly0 + rowGap + 2), centerFormat);
                                }
                                else if (k == 10)
                                {
                                    _field = _tax.ToString("0.00");
                                    e.Graphics.DrawString(_field, font, Brushes.Black, new Point(width, ly0 + rowGap + 2), centerFormat);
                                }
                            }

                        }
                        else if (i == pageRowCount)
                        {
                            string field1;
                            int width = (2 * x + listView1.Columns[k].Width + lw) / 2;
                            if (k == 1)
                            {
                                field1 = "总计";
                                e.Graphics.DrawString(field1, font, Brushes.Black, new Point(width, ly0 + rowGap + 2), centerFormat);
                            }
                            else
                            {
                                if (k == 6)
                                {
                                    // The grand total uses the form's running totals (ticked rows
                                    // or the shown invoice), not sums over printed rows, so it is
                                    // the same on every page.
                                    field1 = qty.ToString("0.000");
                                    e.Graphics.DrawString(field1, font, Brushes.Black, new Point(width, ly0 + rowGap + 2), centerFormat);
                                }
                                else if (k == 8)
                                {
                                    field1 = amount.ToString("0.00");
                                    e.Graphics.DrawString(field1, font, Brushes.Black, new Point(width, ly0 + rowGap + 2), centerFormat);
                                }
                                else if (k == 10)
                                {
                                    field1 = tax_amount.ToString("0.00");
                                    e.Graphics.DrawString(field1, font, Brushes.Black, new Point(width, ly0 + rowGap + 2), centerFormat);
                                }
                            }
                        }
                        // After the last column a closing vertical line is drawn on the right.
                        if (k == 10)
                        {
                            e.Graphics.DrawLine(Pens.Black, new Point(x + listView1.Columns[k].Width + lw, ly + rowGap * (i + 1)), new Point(x + listView1.Columns[k].Width + lw, ly + rowGap * (i + 1) + rowGap));
                        }

                        if (k == 3)
                        {
                            lw = -30;
                        }
                        else
                        {
                            lw = 0;
                        }

                        // width0 sums the column widths once, on band 0, and sizes the remark box.
                        if (i == 0)
                        {
                            width0 += listView1.Columns[k].Width + lw;
                        }
                        x += listView1.Columns[k].Width + lw;
                    }
                }
            }
            StringFormat leftFormat = new StringFormat();
            leftFormat.Alignment = StringAlignment.Near;
            // The remark row sits below the last band: a label cell as wide as column 0 and a text
            // cell filling the rest of the table width.
            e.Graphics.DrawRectangle(Pens.Black, leftMargin, ly0 + rowGap, listView1.Columns[0].Width + lw, rowGap);
            e.Graphics.DrawString("备注", font, Brushes.Black, new Point(-40, ly0 + rowGap + 2), centerFormat);
            e.Graphics.DrawRectangle(Pens.Black, leftMargin + listView1.Columns[0].Width + lw, ly0 + rowGap, width0 - (listView1.Columns[0].Width + lw), rowGap);
            e.Graphics.DrawString(textBox_remark.Text, font, Brushes.Black, new Point(100, ly0 + rowGap), leftFormat);

            // The footer lines sit two bands below the remark row: seal label, today's long date
            // and a fixed issuer name.
            e.Graphics.DrawString("销货单位（章）：", font, Brushes.Black, new Point(100, (ly0 + 3 * rowGap + 2)), centerFormat);
            e.Graphics.DrawString("开票日期           " + DateTime.Now.ToLongDateString(), font, Brushes.Black, new Point(565, (ly0 + 3 * rowGap + 2)), centerFormat);
            e.Graphics.DrawString("开票人        王明", font, Brushes.Black, new Point(965, (ly0 + 3 * rowGap + 2)), centerFormat);
        }
        #endregion
        #region 窗体设计器生成的代码
        /// <summary>
        /// Container for components that need disposing, such as imageList1.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.ComboBox comboBox_cst;
        private System.Windows.Forms.ComboBox comboBox_dlv;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox_vou;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ComboBox comboBox_inv;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.Label label_amount;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Label label_voucher;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_qty;
        private System.Windows.Forms.Label label_allamount;
        private System.Windows.Forms.Label label_taxamount;
        private System.Windows.Forms.TextBox textBox_fapiao;
        private System.Windows.Forms.TextBox textBox_fadai;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument myDocument;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_remark;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.Label label_fapiao;
        private System.Windows.Forms.Label label_faidai;
        private System.Windows.Forms.Panel panel_check;
        private System.Windows.Forms.Button button_modfiy;

        /// <summary>
        /// Disposes the component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; the column order set here fixes the subitem indexes used above, and
        /// both the print dialog and the preview use myDocument, whose PrintPage event goes to
        /// myDocument_PrintPage.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Invoice_Print));
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_modfiy = new System.Windows.Forms.Button();
            this.panel_check = new System.Windows.Forms.Panel();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label_fapiao = new System.Windows.Forms.Label();
            this.label_faidai = new System.Windows.Forms.Label();
            this.textBox_fapiao = new System.Windows.Forms.TextBox();
            this.textBox_fadai = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_qty = new System.Windows.Forms.Label();
            this.label_allamount = new System.Windows.Forms.Label();
            this.label_taxamount = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_voucher = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label_amount = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.comboBox_inv = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox_dlv = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox_vou = new System.Windows.Forms.ComboBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.comboBox_cst = new System.Windows.Forms.ComboBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.myDocument = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_remark = new System.Windows.Forms.TextBox();
            this.button_save = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel_check.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(15, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(105, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "购货单位名称：";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LightCyan;
            this.panel1.Controls.Add(this.button_modfiy);
            this.panel1.Controls.Add(this.panel_check);
            this.panel1.Controls.Add(this.label_fapiao);
            this.panel1.Controls.Add(this.label_faidai);
            this.panel1.Controls.Add(this.textBox_fapiao);
            this.panel1.Controls.Add(this.textBox_fadai);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label_qty);
            this.panel1.Controls.Add(this.label_allamount);
            this.panel1.Controls.Add(this.label_taxamount);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label_voucher);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label_amount);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Controls.Add(this.comboBox_dlv);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Controls.Add(this.radioButton2);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.comboBox_cst);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = new System.Drawing.Font("宋体", 10F);
            this.panel1.Location = new System.Drawing.Point(2, 13);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1013, 590);
            this.panel1.TabIndex = 1;
            // 
            // button_modfiy
            // 
            this.button_modfiy.BackColor = System.Drawing.Color.LawnGreen;
            this.button_modfiy.Location = new System.Drawing.Point(442, 95);
            this.button_modfiy.Name = "button_modfiy";
            this.button_modfiy.Size = new System.Drawing.Size(75, 25);
            this.button_modfiy.TabIndex = 35;
            this.button_modfiy.Text = "修改发票号";
            this.button_modfiy.UseVisualStyleBackColor = false;
            this.button_modfiy.Visible = false;
            this.button_modfiy.Click += new System.EventHandler(this.button_modfiy_Click);
            // 
            // panel_check
            // 
            this.panel_check.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel_check.Controls.Add(this.checkBox2);
            this.panel_check.Controls.Add(this.checkBox1);
            this.panel_check.Location = new System.Drawing.Point(258, 90);
            this.panel_check.Name = "panel_check";
            this.panel_check.Size = new System.Drawing.Size(138, 36);
            this.panel_check.TabIndex = 34;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(75, 11);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(54, 18);
            this.checkBox2.TabIndex = 18;
            this.checkBox2.Text = "清空";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Click += new System.EventHandler(this.checkBox2_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(11, 11);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(54, 18);
            this.checkBox1.TabIndex = 17;
            this.checkBox1.Text = "全选";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // label_fapiao
            // 
            this.label_fapiao.BackColor = System.Drawing.Color.MidnightBlue;
            this.label_fapiao.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_fapiao.ForeColor = System.Drawing.Color.Transparent;
            this.label_fapiao.Location = new System.Drawing.Point(634, 111);
            this.label_fapiao.Name = "label_fapiao";
            this.label_fapiao.Size = new System.Drawing.Size(124, 21);
            this.label_fapiao.TabIndex = 33;
            this.label_fapiao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_fapiao.Visible = false;
            // 
            // label_faidai
            // 
            this.label_faidai.BackColor = System.Drawing.Color.MidnightBlue;
            this.label_faidai.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_faidai.ForeColor = System.Drawing.Color.Transparent;
            this.label_faidai.Location = new System.Drawing.Point(634, 83);
            this.label_faidai.Name = "label_faidai";
            this.label_faidai.Size = new System.Drawing.Size(124, 21);
            this.label_faidai.TabIndex = 32;
            this.label_faidai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_faidai.Visible = false;
            // 
            // textBox_fapiao
            // 
            this.textBox_fapiao.Location = new System.Drawing.Point(833, 85);
            this.textBox_fapiao.Name = "textBox_fapiao";
            this.textBox_fapiao.Size = new System.Drawing.Size(122, 23);
            this.textBox_fapiao.TabIndex = 31;
            // 
            // textBox_fadai
            // 
            this.textBox_fadai.Location = new System.Drawing.Point(833, 43);
            this.textBox_fadai.Name = "textBox_fadai";
            this.textBox_fadai.Size = new System.Drawing.Size(122, 23);
            this.textBox_fadai.TabIndex = 30;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(758, 91);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 13);
            this.label7.TabIndex = 29;
            this.label7.Text = "发票号码：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(758, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "发票代码：";
            // 
            // label_qty
            // 
            this.label_qty.BackColor = System.Drawing.Color.Chartreuse;
            this.label_qty.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_qty.ForeColor = System.Drawing.Color.Red;
            this.label_qty.Location = new System.Drawing.Point(586, 550);
            this.label_qty.Name = "label_qty";
            this.label_qty.Size = new System.Drawing.Size(75, 27);
            this.label_qty.TabIndex = 27;
            this.label_qty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_allamount
            // 
            this.label_allamount.BackColor = System.Drawing.Color.Chartreuse;
            this.label_allamount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_allamount.ForeColor = System.Drawing.Color.Red;
            this.label_allamount.Location = new System.Drawing.Point(97, 556);
            this.label_allamount.Name = "label_allamount";
            this.label_allamount.Size = new System.Drawing.Size(147, 27);
            this.label_allamount.TabIndex = 26;
            this.label_allamount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_taxamount
            // 
            this.label_taxamount.BackColor = System.Drawing.Color.Chartreuse;
            this.label_taxamount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_taxamount.ForeColor = System.Drawing.Color.Red;
            this.label_taxamount.Location = new System.Drawing.Point(868, 550);
            this.label_taxamount.Name = "label_taxamount";
            this.label_taxamount.Size = new System.Drawing.Size(75, 27);
            this.label_taxamount.TabIndex = 25;
            this.label_taxamount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(28, 563);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "总金额：";
            // 
            // label_voucher
            // 
            this.label_voucher.BackColor = System.Drawing.Color.MidnightBlue;
            this.label_voucher.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_voucher.ForeColor = System.Drawing.Color.Transparent;
            this.label_voucher.Location = new System.Drawing.Point(94, 85);
            this.label_voucher.Name = "label_voucher";
            this.label_voucher.Size = new System.Drawing.Size(124, 21);
            this.label_voucher.TabIndex = 16;
            this.label_voucher.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(25, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 13);
            this.label5.TabIndex = 15;
            this.label5.Text = "凭证号：";
            // 
            // label_amount
            // 
            this.label_amount.BackColor = System.Drawing.Color.Chartreuse;
            this.label_amount.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_amount.ForeColor = System.Drawing.Color.Red;
            this.label_amount.Location = new System.Drawing.Point(745, 550);
            this.label_amount.Name = "label_amount";
            this.label_amount.Size = new System.Drawing.Size(76, 27);
            this.label_amount.TabIndex = 14;
            this.label_amount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(14, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "销货单号：";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.comboBox_inv);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(442, 40);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(200, 30);
            this.panel4.TabIndex = 13;
            this.panel4.Visible = false;
            // 
            // comboBox_inv
            // 
            this.comboBox_inv.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_inv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_inv.Enabled = false;
            this.comboBox_inv.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_inv.ForeColor = System.Drawing.Color.Black;
            this.comboBox_inv.FormattingEnabled = true;
            this.comboBox_inv.Location = new System.Drawing.Point(72, 4);
            this.comboBox_inv.Name = "comboBox_inv";
            this.comboBox_inv.Size = new System.Drawing.Size(121, 21);
            this.comboBox_inv.TabIndex = 10;
            this.comboBox_inv.SelectionChangeCommitted += new System.EventHandler(this.comboBox_inv_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(6, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "发票号：";
            // 
            // comboBox_dlv
            // 
            this.comboBox_dlv.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_dlv.Enabled = false;
            this.comboBox_dlv.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.comboBox_dlv.ForeColor = System.Drawing.SystemColors.ControlText;
            this.comboBox_dlv.FormattingEnabled = true;
            this.comboBox_dlv.Location = new System.Drawing.Point(97, 46);
            this.comboBox_dlv.Name = "comboBox_dlv";
            this.comboBox_dlv.Size = new System.Drawing.Size(133, 21);
            this.comboBox_dlv.TabIndex = 6;
            this.comboBox_dlv.SelectionChangeCommitted += new System.EventHandler(this.comboBox_dlv_SelectionChangeCommitted);
            this.comboBox_dlv.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_dlv_KeyPress);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gold;
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(557, 9);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 25);
            this.button1.TabIndex = 13;
            this.button1.Text = "查 询";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.comboBox_vou);
            this.panel3.Location = new System.Drawing.Point(236, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 30);
            this.panel3.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(4, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "凭证号：";
            // 
            // comboBox_vou
            // 
            this.comboBox_vou.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox_vou.Enabled = false;
            this.comboBox_vou.FormattingEnabled = true;
            this.comboBox_vou.Location = new System.Drawing.Point(71, 4);
            this.comboBox_vou.Name = "comboBox_vou";
            this.comboBox_vou.Size = new System.Drawing.Size(121, 21);
            this.comboBox_vou.TabIndex = 11;
            // 
            // listView1
            // 
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.listView1.Font = new System.Drawing.Font("宋体", 9F);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(3, 134);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1007, 412);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 4;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.listView1_ItemChecked);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listView1_ItemCheck);
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "选择";
            this.columnHeader12.Width = 40;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader1.Width = 40;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "销货单号";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 100;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "货物名称";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 240;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "规格及型号";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 120;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "单位";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 43;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "数量";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader7.Width = 75;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "单价";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "金额";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "税率";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader10.Width = 45;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "税额";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader11.Width = 75;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 20);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(480, 14);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(67, 18);
            this.radioButton2.TabIndex = 3;
            this.radioButton2.Text = "已开票";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(395, 14);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(67, 18);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "未开票";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // comboBox_cst
            // 
            this.comboBox_cst.BackColor = System.Drawing.Color.PeachPuff;
            this.comboBox_cst.FormattingEnabled = true;
            this.comboBox_cst.Location = new System.Drawing.Point(127, 11);
            this.comboBox_cst.Name = "comboBox_cst";
            this.comboBox_cst.Size = new System.Drawing.Size(246, 21);
            this.comboBox_cst.TabIndex = 1;
            this.comboBox_cst.SelectionChangeCommitted += new System.EventHandler(this.comboBox_cst_SelectionChangeCommitted);
            this.comboBox_cst.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox1_KeyPress);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(751, 614);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 25);
            this.button3.TabIndex = 20;
            this.button3.Text = "打印预览";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(639, 615);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 25);
            this.button2.TabIndex = 19;
            this.button2.Text = "打印";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.AllowSomePages = true;
            this.printDialog1.Document = this.myDocument;
            this.printDialog1.ShowHelp = true;
            this.printDialog1.UseEXDialog = true;
            // 
            // myDocument
            // 
            this.myDocument.OriginAtMargins = false;
            this.myDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.myDocument_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.myDocument;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(27, 626);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "备  注：";
            // 
            // textBox_remark
            // 
            this.textBox_remark.Location = new System.Drawing.Point(99, 618);
            this.textBox_remark.Multiline = true;
            this.textBox_remark.Name = "textBox_remark";
            this.textBox_remark.Size = new System.Drawing.Size(499, 22);
            this.textBox_remark.TabIndex = 25;
            // 
            // button_save
            // 
            this.button_save.Enabled = false;
            this.button_save.Location = new System.Drawing.Point(859, 615);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 25);
            this.button_save.TabIndex = 26;
            this.button_save.Text = "保 存";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // Invoice_Print
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.ClientSize = new System.Drawing.Size(1018, 650);
            this.Controls.Add(this.button_save);
            this.Controls.Add(this.textBox_remark);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Invoice_Print";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "增值税应税货物销货清单";
            this.Load += new System.EventHandler(this.Invoice_Print_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_check.ResumeLayout(false);
            this.panel_check.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
