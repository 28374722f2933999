/*
 * Looks up customer invoice records by delivery number, return number, voucher number, invoice
 * number, or by customer and date range, chosen by radio button. It lists them with a grand-total
 * row and prints them grouped by invoice number. The user first supplies a key: a sheet number
 * confirmed with Enter (sheet_no), or a salesperson and then a customer (cst_no). The find button
 * then fills list and, through display, fills listView1 and cst_mast. The print button opens a
 * preview whose PrintPage handler reads list, cst_mast and the listView1 rows together, so it
 * depends on a completed query. Paging fields persist between PrintPage calls and are reset after
 * the last page.
 */
using Components.Business;
using Components.Dictionary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

using System.Windows.Forms;

namespace GALDETO.Finance.CstMast.Search
{
    public partial class Cst_Sale_Retn_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the number typed in textBox_sheet; it is updated only when Enter is pressed there.
        /// </summary>
        private string sheet_no;
        private Out_Stk_M out_stk_m;
        private Cst_Mast cst_mast;
        private Cst_Retn_M cst_retn_m;
        /// <summary>
        /// Running grand total rebuilt by display and shown in its closing total row.
        /// </summary>
        private decimal sum_amount = 0;
        /// <summary>
        /// Result of the latest query; the print handler relies on it lining up index for index
        /// with the first list.Count rows of listView1.
        /// </summary>
        List<Cust_Invoice> list = null;
        /// <summary>
        /// Customer key for the date-range query; it is set only when a customer is committed in
        /// comboBox_cst.
        /// </summary>
        private string cst_no = null;

        public Cst_Sale_Retn_Form()
        {
            InitializeComponent();
        }

        private void Cst_Sale_Retn_Form_Load(object sender, EventArgs e)
        {
            // The default start date is one month back plus one day, so the range with
            // dateTimePicker2 (left at today) covers one month.
            dateTimePicker1.Text = DateTime.Now.AddMonths(-1).AddDays(1).ToShortDateString();

            List<Sale_User> list = Sale_User.SelectBySameTeam_EmpNo(MainForm.userno);
            comboBox_saleemp.DataSource = list;
            comboBox_saleemp.ValueMember = "User_No";
            comboBox_saleemp.DisplayMember = "EMPNM";
            // Clearing Text leaves no salesperson shown, so a customer list is loaded only after
            // the user commits a choice.
            comboBox_saleemp.Text = null;
        }

        private void button_find_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored only at the end of the try block, not in the catch.
                this.Cursor = Cursors.WaitCursor;
                list = null;
                listView1.Items.Clear();
                if (radioButton__out.Checked)
                {
                    // The delivery header lookup only decides whether to warn; invoices are still
                    // queried by the same number and shown if any exist.
                    out_stk_m = Out_Stk_M.SelectByDlvNo(sheet_no);
                  
                    list = Cust_Invoice.SelectBySheetNo_DlvNo(sheet_no);
                    if (out_stk_m == null)
                    {
                        MessageBox.Show("无此发货单号", "单号查询", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    if (list.Count > 0)
                    {
                        this.display(list);
                    }


                }
                else if (radioButton_retn.Checked)
                {
                    cst_retn_m = Cst_Retn_M.SelectByRetnNo(sheet_no);
                  
                    list = Cust_Invoice.SelectBySheetNo_RetnNo(sheet_no);
                    if (cst_retn_m == null)
                    {
                        MessageBox.Show("无此退货单号", "单号查询", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }  
                    
                    if (list.Count > 0)
                    {
                        this.display(list);
                    }

                }
                else if (radioButton_voucher.Checked)
                {
                    list = Cust_Invoice.SelectByVoucherNo(sheet_no);
                    if (list.Count == 0)
                    {
                        MessageBox.Show("无此凭证号", "单号查询", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        this.display(list);
                    }
                }
                else if (radioButton_invoice.Checked)
                {
                    list = Cust_Invoice.SelectByInvoiceNo(sheet_no);
                    if (list.Count == 0)
                    {
                        MessageBox.Show("无此发票号", "单号查询", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else
                    {
                        this.display(list);

                    }
                }
                else if (radioButton_sale.Checked)
                {
                    // Both pickers use short format, so their text parses back to dates at
                    // midnight.
                    DateTime sDate = System.DateTime.Parse(this.dateTimePicker1.Text);
                    DateTime eDate = System.DateTime.Parse(this.dateTimePicker2.Text);
                    list = Cust_Invoice.SelectByCstNo_Date(cst_no, sDate, eDate);
                    if (list.Count == 0)
                        MessageBox.Show("无信息", "单号查询", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    else
                        this.display(list);
                }

                // After a query, find stays off until a new key is confirmed, and printing is
                // enabled.
                button_find.Enabled = false;
                button1.Enabled = true;
                this.Cursor = Cursors.Arrow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Fills listView1 with one row per invoice record and a trailing total row. Callers pass
        /// only non-empty lists, because the customer is read from list[0]. Every row is labelled
        /// with that one customer's abbreviation. Sub-item indexes 2 (sheet), 3 (type), 4 (amount),
        /// 5 (date), 7 (invoice number) and the total row's index 4 are read back by the print
        /// handler.
        /// </summary>
        private void display(List<Cust_Invoice> list)
        {
            sum_amount = 0;
            cst_mast = Cst_Mast.SelectByCstNo(list[0].Cst_No);
          
            for (int i = 0; i <= list.Count - 1; i++)
            {
                ListViewItem item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add(cst_mast.Cst_Abbr);
                item.SubItems.Add(list[i].Sheet_No);
                // A sheet number whose third character is E is labelled 销货 and any other as 退货;
                // sheet numbers need at least three characters or Substring throws.
                item.SubItems.Add(list[i].Sheet_No.Substring(2, 1) == "E" ? "销货" : "退货");
                // The fixed two-decimal text is parsed back to decimal when printing, so changing
                // this format affects print subtotals.
                item.SubItems.Add(list[i].Amount.ToString("0.00"));
                item.SubItems.Add(list[i].D_Date.ToShortDateString());
                item.SubItems.Add(list[i].Voucher_No);
                item.SubItems.Add(list[i].Invoice_No);
                // Year 1 is the DateTime default, so a missing invoice date shows as an empty
                // cell.
                item.SubItems.Add(list[i].Invoice_date.Year == 1 ? null : list[i].Invoice_date.ToShortDateString());
                this.sum_amount = this.sum_amount + list[i].Amount;
                listView1.Items.Add(item);
            }
            // The total row has no number in the first column, puts 总计 under the type column and
            // the sum under the amount column.
            ListViewItem item1 = new ListViewItem();
            item1.SubItems.Add("");
            item1.SubItems.Add("");
            item1.SubItems.Add("总计");
            item1.SubItems.Add(this.sum_amount.ToString("0.00"));
            item1.SubItems.Add("");
            item1.SubItems.Add("");
            item1.SubItems.Add("");
            listView1.Items.Add(item1);
        }
        public int ly = 100;
        public int rowGap = 25;
        public int lw = 0;

        /// <summary>
        /// Only Enter commits the typed number and enables find; any other key disables find again,
        /// so edits must be confirmed with Enter.
        /// </summary>
        private void textBox_sheet_KeyPress(object sender, KeyPressEventArgs e)      
        {
            if (e.KeyChar == '\r')
            {
                sheet_no = textBox_sheet.Text;
                button_find.Enabled = true;
            }
            else
                button_find.Enabled = false;
        }

        /// <summary>
        /// Each number-based mode shows the sheet-number panel, hides the date/customer panel,
        /// locks the salesperson box and clears prior results, with both buttons off until a new
        /// key is entered.
        /// </summary>
        private void radioButton__out_Click(object sender, EventArgs e)
        {
            if (radioButton__out.Checked)
            {
                panel3.Visible = true;
                panel2.Visible = false;
                comboBox_saleemp.Enabled = false;
                button_find.Enabled = false;
                button1.Enabled = false;
                listView1.Items.Clear();
            }
        }

        private void radioButton_retn_Click(object sender, EventArgs e)
        {
            if (radioButton_retn.Checked)
            {
                panel3.Visible = true;
                panel2.Visible = false;
                comboBox_saleemp.Enabled = false;
                listView1.Items.Clear();
                button_find.Enabled = false;
                button1.Enabled = false;

            }
        }

        private void radioButton_voucher_Click(object sender, EventArgs e)
        {
            if (radioButton_voucher.Checked)
            {
                panel3.Visible = true;
                panel2.Visible = false;
                comboBox_saleemp.Enabled = false;
                button_find.Enabled = false;
                button1.Enabled = false;
                listView1.Items.Clear();
            }
        }

        private void radioButton_invoice_Click(object sender, EventArgs e)
        {
            if (radioButton_invoice.Checked)
            {
                panel3.Visible = true;
                panel2.Visible = false;
                comboBox_saleemp.Enabled = false;
                button_find.Enabled = false;
                button1.Enabled = false;
                listView1.Items.Clear();
            }

        }

        /// <summary>
        /// Date-range mode swaps the panels and unlocks the salesperson box; find is enabled only
        /// after a customer is committed.
        /// </summary>
        private void radioButton_sale_Click(object sender, EventArgs e)
        {
            if (radioButton_sale.Checked)
            {
                panel2.Visible = true;
                panel3.Visible = false;
                comboBox_saleemp.Enabled = true;
                button_find.Enabled = false;
                button1.Enabled = false;
                listView1.Items.Clear();
            }
        }

        private void comboBox_saleemp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // Loads the chosen salesperson's customers with the stop flag "N"; cst_no keeps
                // any earlier customer until a new one is committed.
                List<Cst_Mast> c_list = Cst_Mast.SelectByEmp_Stop(comboBox_saleemp.SelectedValue.ToString(),"N");
                
                comboBox_cst.DataSource = c_list;
                comboBox_cst.DisplayMember = "Cst_Abbr";
                comboBox_cst.ValueMember = "Cst_No";
                comboBox_cst.Text = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                cst_no = comboBox_cst.SelectedValue.ToString();
                button_find.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Sets portrait A4 from the printer's paper list (the last size named A4 wins) and opens
        /// the preview at 100% zoom. The preview drives MyDocument_PrintPage once per page.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.MyDocument.DefaultPageSettings.Landscape = false;
            PaperSize a4totalCount= null;
            foreach (PaperSize size in this.MyDocument.PrinterSettings.PaperSizes)
            {
                if (size.PaperName.Equals("A4"))
                    a4totalCount= size;
            }
            this.MyDocument.DefaultPageSettings.PaperSize = a4totalCount;
            this.printPreviewDialog1.PrintPreviewControl.Zoom = 1;
            printPreviewDialog1.ShowDialog();
        }
        public Font headerFont = new Font("黑体", 20, FontStyle.Bold);
        public Font titleFont = new Font("Arial", 11, FontStyle.Bold);
        public Font type_font = new Font("Arial", 10, FontStyle.Bold);
        public Font contentFont = new Font("Arial", 11, FontStyle.Regular);
        public Font lieFont = new Font("Arial",10, FontStyle.Regular);
        public Font footerFont = new Font("Arial", 5);
        public Font font = new Font("Arial", 11, FontStyle.Regular); 
        /// <summary>
        /// A page holds 25 counted lines, and the final totals need at least 4 spare lines.
        /// CurrentPage and rowCount (next list index to print) persist across PrintPage calls.
        /// row_no counts lines drawn across all pages, starting at 1. Amount is the subtotal of the
        /// current invoice group.
        /// </summary>
        const int pageRowCount = 25;
        const int minRowCount=4;
        int CurrentPage = 0;
        int rowCount = 0, row_no = 1;
        private int totalCount = 0, pageCount = 0;
        public decimal Amount = 0;

        //
        // 摘要: 
        //     页边距 20
        private const int leftMargin = 20;
        /// <summary>
        /// Vertical position of the title line.
        /// </summary>
        private const int topMargin = 20;
        private const int l_p = 2;//左边偏移2px；
        /// <summary>
        /// X positions: w1 sheet number, w2 type and title centre, w3 date and customer name, w4
        /// amount, w5 page indicator, w6 right end of the header rules.
        /// </summary>
        private const int w1 = 80+0;
        private const int w2 = 230;
        private const int w3 = 360;
        private const int w4 = 520;
        private const int w5 = 680;
        private const int w6 = 650;

        private Pen line = new Pen(Color.Black, 1);
     

        //打印页眉内容
        private void MyDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                this.line.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                StringFormat strFmt = new StringFormat();
                strFmt.Alignment = StringAlignment.Center;
                StringFormat strFmt_toplineleft = new StringFormat();
                strFmt_toplineleft.Alignment = StringAlignment.Near;
                // The count comes from the query result, which excludes the total row the list
                // view adds, plus one row for each invoice change.
                this.totalCount = list.Count + Enumerable.Range(1, Math.Max(0, list.Count - 1)).Count(k => listView1.Items[k].SubItems[7].Text != listView1.Items[k - 1].SubItems[7].Text);

                // With totalCount 30, 30/25 gives 1 and the remainder makes 2; 2×25 is not below
                // 34, so 2 pages. With 48, the count is 2 after rounding up, but 50 is below 52,
                // so a third page is added to keep 4 spare lines.
                if (totalCount <= minRowCount)
                {
                    pageCount = 1;
                }
                else
                {
                    pageCount = totalCount / pageRowCount;
                    if (totalCount % pageRowCount > 0)
                        pageCount++;
                    if (pageCount * pageRowCount < (totalCount + minRowCount))
                        pageCount++;

                }
                // Incremented on every call, so the page number counts from the first call after
                // the last reset.
                CurrentPage += 1;

                Branch_DlvAddr branch_dlv = MainForm.branch_dlv;

                e.Graphics.DrawString("发票对照单", headerFont, Brushes.Black, new Point(w2, topMargin), strFmt);
                e.Graphics.DrawString("客户名称：" + cst_mast.Cst_Abbr, headerFont, Brushes.Black, new Point(w3, topMargin), strFmt_toplineleft);
                e.Graphics.DrawLine(Pens.Black, new Point(w3, 45), new Point(w6, 45));
                // Column headings sit at y 110, the header rule at 125, and the first record
                // starts at 125 + rowGap = 150.
                int m_top = 90;
                int m_height = 20;

                e.Graphics.DrawString("单据号：", lieFont, Brushes.Black, new Point(w1, m_top + m_height), strFmt_toplineleft);
                e.Graphics.DrawString("类  别", lieFont, Brushes.Black, new Point(w2, m_top + m_height), strFmt_toplineleft);
                e.Graphics.DrawString("单据日期", lieFont, Brushes.Black, new Point(w3, m_top + m_height), strFmt_toplineleft);
                e.Graphics.DrawString("金    额", lieFont, Brushes.Black, new Point(w4, m_top + m_height), strFmt_toplineleft);
                e.Graphics.DrawString("共 " + pageCount.ToString() + " 页  第 " + CurrentPage.ToString() + " 页", lieFont, Brushes.Black, new Point(w5, m_top + m_height), strFmt_toplineleft);

                int m_height2 = m_top + m_height + 15;
                e.Graphics.DrawLine(Pens.Black, new Point(w1, m_height2), new Point(w6, m_height2));
                int i = 1;
                int span = 0;
                int m_b = 0;
                int judge = 0;
                int add = 0;
                add += m_height2 + rowGap * i;

                // Resumes at rowCount, so each page continues where the previous one stopped;
                // Amount is a field, so a group split across pages keeps accumulating.
                for (int j = this.rowCount; j <= list.Count - 1; j++)
                    {
                        if (j == 0)
                        {
                            Amount = 0;
                            e.Graphics.DrawString("发票单号：", font, Brushes.Black, new Point(60, add), strFmt_toplineleft);
                            e.Graphics.DrawString(listView1.Items[j].SubItems[7].Text, font, Brushes.Black, new Point(140, add), strFmt_toplineleft);
                        }
                        else if (j > 0)
                        {
                            // When the invoice number changes, the previous group's subtotal is
                            // drawn and a heading for the new invoice opens. A page that starts
                            // mid-group gets no fresh heading.
                            if (listView1.Items[j].SubItems[7].Text != listView1.Items[(j - 1)].SubItems[7].Text)
                            {
                                e.Graphics.DrawString("小计", titleFont, Brushes.Black, new Point(460, add + 15), strFmt_toplineleft);
                                e.Graphics.DrawString(Amount.ToString(), titleFont, Brushes.Black, new Point(w4, add + 15), strFmt_toplineleft);
                                e.Graphics.DrawString("发票单号：", font, Brushes.Black, new Point(60, add + 35), strFmt_toplineleft);
                                e.Graphics.DrawString(listView1.Items[j].SubItems[7].Text, font, Brushes.Black, new Point(140, add + 35), strFmt_toplineleft);
                                judge = 1;
                                Amount = 0;
                            }
                        }
                        // The heading uses an extra 35 px and one counted line, matching the one
                        // line per invoice change in totalCount.
                        if (judge == 1)
                        {
                            add += 35;
                            row_no++;
                        }
                        add += 20;

                        Amount += decimal.Parse(listView1.Items[j].SubItems[4].Text);
                        e.Graphics.DrawString(listView1.Items[j].SubItems[2].Text, font, Brushes.Black, new Point(w1, add), strFmt_toplineleft);
                        e.Graphics.DrawString(listView1.Items[j].SubItems[3].Text, font, Brushes.Black, new Point(w2, add), strFmt_toplineleft);
                        e.Graphics.DrawString(listView1.Items[j].SubItems[5].Text, font, Brushes.Black, new Point(w3, add), strFmt_toplineleft);
                        e.Graphics.DrawString(listView1.Items[j].SubItems[4].Text, font, Brushes.Black, new Point(w4, add), strFmt_toplineleft);

                        judge = 0;
                        add += 15;
                        if (j == list.Count - 1)
                        {
                            e.Graphics.DrawString("小计", titleFont, Brushes.Black, new Point(460, add + 15), strFmt_toplineleft);
                            e.Graphics.DrawString(Amount.ToString(), titleFont, Brushes.Black, new Point(w4, add + 15), strFmt_toplineleft);
                            e.Graphics.DrawString("总计", titleFont, Brushes.Black, new Point(460, add + 45), strFmt_toplineleft);
                            // Index j + 1 is the total row that display appends after the last
                            // record, so the grand total comes from sum_amount rather than from
                            // page subtotals.
                            e.Graphics.DrawString(listView1.Items[j + 1].SubItems[4].Text, titleFont, Brushes.Black, new Point(w4, add + 45), strFmt_toplineleft);

                            e.Graphics.DrawLine(Pens.Black, new Point(60, add + span + 60), new Point(e.PageBounds.Width - 40, add + span + 60));
                        }
                        else
                        {
                            e.Graphics.DrawLine(line, new Point(60, add), new Point(e.PageBounds.Width - 40, add));
                        }
                        i++;
                        row_no++;
                    //内容打印结束状态判断
                    if ((row_no > pageRowCount * CurrentPage) ||
                          (j == list.Count - 1 &&
                                (pageRowCount * CurrentPage - row_no) < minRowCount))
                        {

                            e.Graphics.DrawLine(Pens.Black, new Point(0, 1130), new Point(e.PageBounds.Width, 1130));
                            e.Graphics.DrawString(CurrentPage.ToString() + "/" + this.pageCount.ToString(), headerFont, Brushes.Black, new Point(e.PageBounds.Width / 2, 1132), strFmt);


                            // When the last record itself triggers the break, the next call starts
                            // at list.Count, skips the loop and draws only the header and footer
                            // before resetting.
                            this.rowCount = j + 1;
                            e.HasMorePages = true; // true 表示进入下一页情况;
                            return;
                        }
                        e.HasMorePages = false;

                    }
                    e.Graphics.DrawLine(Pens.Black, new Point(0, 1130), new Point(e.PageBounds.Width, 1130));
                    e.Graphics.DrawString(CurrentPage.ToString() + "/" + pageCount.ToString(), headerFont, Brushes.Black, new Point(e.PageBounds.Width / 2, 1132), strFmt);




                    //计数延续初始化;
                    this.CurrentPage = 0;
                    // Resetting the paging state lets a later preview or print start again at page
                    // 1.
                    this.rowCount = 0;
                    this.row_no = 1;
                    this.totalCount = 0;
                    this.pageCount = 0;
                    Amount = 0;
                }
            
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
