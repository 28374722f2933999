/*
 * Lists one vendor's invoice postings for a date range, and can print them as a paged report or
 * export the list to Excel. Loading the form fills the vendor combo box, and committing a vendor
 * stores ven_no for the query. The find button fetches the records into list and shows them in
 * listView1 in the same order, so item i of the view matches list[i]. The print page handler reads
 * both list and the view's cells, and keeps its paging state in fields between calls. Export
 * copies the view's header and cells into a new Excel workbook.
 */
using System;
using System.Drawing.Printing;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Microsoft.Office.Interop.Excel;

namespace GALDETO.Finance.Finance.VenMast.Find
{
    /// <summary>
    /// 厂商出账查询报表
    /// </summary>
    public partial class Ven_InputView_Form : System.Windows.Forms.Form
    {
        /// <summary>
        /// Vendor record loaded when a vendor is committed in the combo box; it is only assigned in
        /// this class.
        /// </summary>
        private Components.Business.Ven_Mast ven_mast;
        /// <summary>
        /// Result of the last query, filled by button_find_Click and read by both the print page
        /// handler and display; it stays null until a query has run.
        /// </summary>
        private List<Components.Business.Vend_Invoice> list = null;
        /// <summary>
        /// Vendor number from the combo box's ValueMember; it stays null until the user commits a
        /// selection and is passed as-is to the query.
        /// </summary>
        private string ven_no = null;
        public System.Drawing.Font headerFont = new System.Drawing.Font("黑体", 20, FontStyle.Bold);
        public System.Drawing.Font titleFont = new System.Drawing.Font("Arial", 11, FontStyle.Bold);
        public System.Drawing.Font type_font = new System.Drawing.Font("Arial", 10, FontStyle.Bold);
        public System.Drawing.Font contentFont = new System.Drawing.Font("Arial", 11, FontStyle.Regular);
        public System.Drawing.Font lieFont = new System.Drawing.Font("Arial", 10, FontStyle.Regular);
        public System.Drawing.Font footerFont = new System.Drawing.Font("Arial", 5);
        public System.Drawing.Font font = new System.Drawing.Font("Arial", 11, FontStyle.Regular);
        public int ly = 100; //距顶部高度
        public int rowGap = 25;//各行间隔
        public int lw = 0;//商品名称长度
        //--------------------------------------------------------
        private const int pageRowCount = 25;      //每页商品数
        /// <summary>
        /// A last page needs at least this many free row slots; otherwise the footer moves onto an
        /// extra page.
        /// </summary>
        private const int minRowCount = 4;      //最小记录数
        /// <summary>
        /// Paging state kept across PrintPage calls, one call per page: CurrentPage counts pages
        /// printed, rowCount is the list index where the next page starts, and row_no is one more
        /// than the number of rows printed so far.
        /// </summary>
        private int CurrentPage = 0;
        private int rowCount = 0;
        private int row_no = 1;
        private int totalCount = 0;        //记录总数
        private int pageCount = 0;      //总页数
        /// <summary>
        /// Running subtotal of the current invoice group, not of the page; it is reset whenever
        /// the invoice number changes.
        /// </summary>
        public decimal Amount = 0;                                //当前页合计
        /// <summary>
        /// Pen for the separator drawn between rows; PrintPage switches it to dash-dot.
        /// </summary>
        private Pen line = new Pen(Color.Black, 1);
        private const int leftMargin = 20;
        private const int topMargin = 20;
        private const int l_p = 2;
        /// <summary>
        /// X positions of the printed columns: w1 is the sheet number, w2 the type, w3 the date, w4
        /// the amount, w5 the page label and w6 the right end of the header rules.
        /// </summary>
        private const int w1 = 80;
        private const int w2 = 230;
        private const int w3 = 360;
        private const int w4 = 520;
        private const int w5 = 680;
        private const int w6 = 650;
        public Ven_InputView_Form()
        {
            InitializeComponent();
        }

        private void Cst_Sale_Retn_Form_Load(object sender, System.EventArgs e)
        {
            // The start date becomes one month back plus one day, so the range ends today and
            // covers about one month.
            dateTimePicker1.Text = DateTime.Now.AddMonths(-1).AddDays(1).ToShortDateString();
            List<Components.Business.Ven_Mast> listCst = Components.Business.Ven_Mast.SelectByVenAccount_S_Venmast() ;
            comboBox_cst.DataSource = listCst;
            comboBox_cst.DisplayMember = "Ven_Abbr";
            comboBox_cst.ValueMember = "Ven_No";
            // Clearing the text leaves no vendor shown, so ven_no stays null until
            // SelectionChangeCommitted fires.
            comboBox_cst.Text = null;
        }

        //厂商发票出账查询
        private void button_find_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Both bounds come from the pickers' text, so a parse failure lands in the catch
                // and only shows a message.
                DateTime start = DateTime.Parse(dateTimePicker1.Text);
                DateTime end = DateTime.Parse(dateTimePicker2.Text);
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.list = null;
                // The list and the view are cleared first, so a failed query leaves an empty view
                // and not stale rows.
                this.listView1.Items.Clear();
               
                this.list = Components.Business.Vend_Invoice.SelectByInvoice_Custaccount(ven_no,start, end);
                this.display(this.list);
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                // Printing is enabled only after a query, since the print handler reads list and
                // listView1 rows.
                button1.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Adds one view item per record, numbered from 1, with vendor, sheet number and date. The
        /// amount goes into only one of three columns, chosen by Account_State, and the subtotal
        /// column is never filled.
        /// </summary>
        private void display(List<Components.Business.Vend_Invoice> list)
        {
            for (int i = 0; i <= list.Count - 1; i++)
            {
                ListViewItem item = new ListViewItem(((i + 1)).ToString());
                item.SubItems.Add(list[i].ven_mast.Ven_Abbr);
                item.SubItems.Add(list[i].Sheet_No);
                item.SubItems.Add(list[i].Invoice_Date.ToShortDateString());

                // State "1" puts the amount in the invoice column; "出账" puts it in the posted
                // column and "调整" in the adjustment column. Any other state adds no amount cells,
                // so that item has only four cells.
                if (list[i].Account_State == "1")
                {
                    item.SubItems.Add(list[i].Amount.ToString());
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                }
                else if (list[i].Account_State == "出账")
                {
                    item.SubItems.Add("");
                    item.SubItems.Add(list[i].Amount.ToString());
                    item.SubItems.Add("");
                }
                else if (list[i].Account_State == "调整")
                {
                    item.SubItems.Add("");
                    item.SubItems.Add("");
                    item.SubItems.Add(list[i].Amount.ToString());
                }
                // Items are added in list order, which keeps listView1.Items[i] aligned with
                // list[i] for the print handler.
                this.listView1.Items.Add(item);
            }
        }

        //组合框Item改变事件
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is the vendor's Ven_No because of the ValueMember set on load.
                ven_no = comboBox_cst.SelectedValue.ToString();
                ven_mast = Components.Business.Ven_Mast.SelectByVenNo(ven_no);
                button_find.Enabled = true;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        //打  印
        private void button1_Click(object sender, EventArgs e)
        {
            // Chooses portrait A4 and opens the preview; the preview then raises PrintPage once
            // per page.
            this.MyDocument.DefaultPageSettings.Landscape = false;//控制纸张横向纵向打印 false为纵向
            PaperSize psA4 = null;
            foreach (PaperSize ps in this.MyDocument.PrinterSettings.PaperSizes)
            {
                // If several sizes are named A4, the last one found is used.
                if (ps.PaperName.Equals("A4"))
                {
                    psA4 = ps;
                }
            }
            this.MyDocument.DefaultPageSettings.PaperSize = psA4;
            this.printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            this.printPreviewDialog1.ShowDialog();
        }

        //打印页面
        private void MyDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Run once per printed page until HasMorePages is false. Each call starts at list
                // index rowCount, prints up to a page of rows grouped by invoice number, and keeps
                // subtotals and page numbers in fields. The last call prints the footer and resets
                // those fields, so the next preview or print starts again from page one.
                line.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                System.Drawing.StringFormat drawFormatCenter = new System.Drawing.StringFormat();
                drawFormatCenter.Alignment = System.Drawing.StringAlignment.Center;
                System.Drawing.StringFormat drawFormatLeft = new System.Drawing.StringFormat();
                drawFormatLeft.Alignment = System.Drawing.StringAlignment.Near;


                //=====================计算当前页=========
                totalCount = list.Count;
                // Worked examples: 3 rows give 1 page. 30 rows give 30/25=1, the remainder makes
                // 2, and 50 is not below 34, so it stays 2. 23 rows give 0, the remainder makes 1,
                // and 25 is below 27, so it becomes 2: the footer goes on a page of its own.
                if (totalCount <= minRowCount)
                {
                    //当总记录数小于最小记录数则取1为总页数
                    pageCount = 1;
                }
                else
                {
                    //获得总记录数除以每页的记录数
                    pageCount = totalCount / pageRowCount;
                    //如果有余数，则总页数增1（因为当余数存在时，该余数为最后一页的记录数）
                    if (totalCount % pageRowCount > 0)
                        pageCount++;
                    //如果不管是整除还是有余数，得到的最后一页只是刚过minRowCount则总页数加一，
                    //因为最后一页的记录数不到minRowCount条记录
                    if (pageCount * pageRowCount < totalCount + minRowCount)
                        pageCount++;
                }
                // Incremented before anything is drawn, so the first call prints as page 1.
                CurrentPage++;
                //======================打印=====================
                Components.Dictionary.Branch_DlvAddr Br_mast = MainForm.branch_dlv;
                //根据打印边距设置开始打印页面，y坐标为打印边距+0.5-1。打印对象在该坐标之下且在左边X坐标之右
                e.Graphics.DrawString("厂商发票出帐查询", headerFont, System.Drawing.Brushes.Black,
                 new System.Drawing.Point(w2, topMargin + 0), drawFormatCenter);
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(w3, 45),
                                     new System.Drawing.Point(w6, 45));

                // The header row is drawn at y=110, and the rule under it at tmpY=90+20+15=125.
                int tmpY = 90;
                int tmpD = 20;

                e.Graphics.DrawString("单据号：", lieFont, System.Drawing.Brushes.Black,
                 new System.Drawing.Point(w1, tmpY + tmpD), drawFormatLeft);
                e.Graphics.DrawString("类  别", lieFont, System.Drawing.Brushes.Black,
                 new System.Drawing.Point(w2, tmpY + tmpD), drawFormatLeft);
                e.Graphics.DrawString("单据日期", lieFont, System.Drawing.Brushes.Black,
                 new System.Drawing.Point(w3, tmpY + tmpD), drawFormatLeft);
                e.Graphics.DrawString("金    额", lieFont, System.Drawing.Brushes.Black,
                 new System.Drawing.Point(w4, tmpY + tmpD), drawFormatLeft);
                e.Graphics.DrawString("共 " + pageCount.ToString() + " 页  第 " + CurrentPage.ToString() + " 页",
                 lieFont, System.Drawing.Brushes.Black, new System.Drawing.Point(w5, tmpY + tmpD), drawFormatLeft);


                tmpY = tmpY + tmpD + 15;
                e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(w1, tmpY), new Point(w6, tmpY));


                // ty counts rows on this page, tl marks that a group header was just drawn, and
                // iHeight is the running y, starting at 125+25=150.
                int ty = 1;
                int tl = 0;
                int iHeight = 0;
                int ydt = 0;
                iHeight = tmpY + rowGap * ty;
                // Starts at rowCount, the first row not yet printed on earlier pages.
                for (int i = rowCount; i <= list.Count - 1; i++)
                {
                    // Rows are grouped by invoice number: a new group starts when it differs from
                    // the previous row, and the running Amount is reset there.
                    if (i == 0)
                    {
                        // The group header is drawn only for index 0 of the whole list. A page
                        // that starts inside a group draws no header, and Amount carries over from
                        // the previous page.
                        Amount = 0;
                        e.Graphics.DrawString("发票单号：", font, Brushes.Black,new Point(60, iHeight), drawFormatLeft);
                        e.Graphics.DrawString(list[i].Invoice_No, font, Brushes.Black,new Point(140, iHeight), drawFormatLeft);
                    }
                    else
                    {
                        // A changed invoice number first closes the previous group with its
                        // subtotal, then draws the new group's header 35 units below.
                        if (i > 0 && list[i].Invoice_No != list[i - 1].Invoice_No)
                        {
                            e.Graphics.DrawString("小计", titleFont, Brushes.Black,
                            new Point(460, iHeight + 15), drawFormatLeft);
                            e.Graphics.DrawString(Amount.ToString(), titleFont, Brushes.Black,
                            new Point(w4, iHeight + 15), drawFormatLeft);
                            e.Graphics.DrawString("发票单号：", font, Brushes.Black,
                            new Point(60, iHeight + 35), drawFormatLeft);
                            e.Graphics.DrawString(list[i].Invoice_No, font, Brushes.Black,
                            new Point(140, iHeight + 35), drawFormatLeft);
                            
                            tl = 1;
                            Amount = 0;
                        }
                    }

                    // Makes room for the subtotal and header just drawn, so the row doesn't
                    // overlap them.
                    if (tl == 1) iHeight = iHeight + 35;
                    
                    // Each row takes 35 units in total, 20 before the text and 15 after.
                    iHeight = iHeight + 20;//y坐标位置
                    // The subtotal adds every record's amount, whatever its Account_State.
                    Amount = Amount + list[i].Amount;
                    // Sheet number and date come from view cells 2 and 3, which relies on the view
                    // still holding this query's rows in list order.
                    e.Graphics.DrawString(listView1.Items[i].SubItems[2].Text, font, System.Drawing.Brushes.Black,//第3列  单据号
                    new Point(w1, iHeight), drawFormatLeft);
                    e.Graphics.DrawString(list[i].Account_State, font, System.Drawing.Brushes.Black,
                    new Point(w2, iHeight), drawFormatLeft);
                    e.Graphics.DrawString(listView1.Items[i].SubItems[3].Text, font, System.Drawing.Brushes.Black,
                    new Point(w3, iHeight), drawFormatLeft);
                    e.Graphics.DrawString(list[i].Amount.ToString(), font, System.Drawing.Brushes.Black,
                    new Point(w4, iHeight), drawFormatLeft);
                    tl = 0;
                    iHeight = iHeight + 15;

                    // The last record also closes its group and prints the grand total, which is
                    // the sum of all records and not only this page's.
                    if (i == list.Count - 1)
                    {
                        e.Graphics.DrawString("小计", titleFont, System.Drawing.Brushes.Black,
                                    new Point(460, iHeight + 15), drawFormatLeft);
                        e.Graphics.DrawString(Amount.ToString(), titleFont, System.Drawing.Brushes.Black,
                                    new Point(w4, iHeight + 15), drawFormatLeft);
                        e.Graphics.DrawString("总计", titleFont, System.Drawing.Brushes.Black,
                                    new Point(460, iHeight + 45), drawFormatLeft);
                        e.Graphics.DrawString(list.Sum(x => x.Amount).ToString(), titleFont, System.Drawing.Brushes.Black,
                                    new Point(w4, iHeight + 45), drawFormatLeft);
                        e.Graphics.DrawLine(Pens.Black, new Point(60, iHeight + ydt + 60), new Point(e.PageBounds.Width - 40, iHeight + ydt + 60));
                    }
                    else
                    {
                        e.Graphics.DrawLine(line, new Point(60, iHeight), new Point(e.PageBounds.Width - 40, iHeight));
                    }

                    ty++;//打印行号
                    // After the row at global index k, row_no is k+2. A page therefore breaks
                    // after 25 rows, when row_no reaches 26, 51 and so on.
                    row_no++;//总计行号
                    //===当记录达到每页指定行数，
                    if (row_no > (pageRowCount * CurrentPage) || (i == list.Count - 1 && (pageRowCount * CurrentPage - row_no) < minRowCount))
                    {
                        //底部标识线条
                        e.Graphics.DrawLine(Pens.Black, new Point(0, 1130), new Point(e.PageBounds.Width, 1130));
                        // Page break: the footer goes at y=1130 and rowCount records where the
                        // next call resumes. The second case breaks at the last row when fewer
                        // than 4 slots remain. With 23 rows, row_no is 24 and 25-24=1, so the next
                        // call prints only the footer page and then resets, which matches the page
                        // count above.
                        e.Graphics.DrawString((CurrentPage.ToString() + "/" + pageCount.ToString()), headerFont,
                        System.Drawing.Brushes.Black, new System.Drawing.Point(e.PageBounds.Width / 2, 1132), drawFormatCenter);
                        // The reset block below is skipped by this return, so the call that prints
                        // the last page does the reset.
                        rowCount = i + 1;
                        e.HasMorePages = true;
                        return;
                    }
                    else
                    {
                        // Set on every row that doesn't break. If the list is empty, the loop
                        // never runs and the default false ends printing after one page.
                        e.HasMorePages = false;
                    }
                }
                //===打印最后一页底部
                e.Graphics.DrawLine(Pens.Black, new Point(0, 1130), new Point(e.PageBounds.Width, 1130));
                e.Graphics.DrawString((CurrentPage.ToString() + "/" + pageCount.ToString()), headerFont,
                   System.Drawing.Brushes.Black, new System.Drawing.Point(e.PageBounds.Width / 2, 1132), drawFormatCenter);
                // Clears all paging state so printing from the preview, or a new preview, starts
                // at page one.
                CurrentPage = 0;
                rowCount = 0;
                row_no = 1;
                totalCount = 0;
                pageCount = 0;
                Amount = 0;

            }
            catch (Exception ex)
            {
                // Any failure, such as list being null when no query has run, is only shown as a
                // message.
                MessageBox.Show(ex.Message);
            }
        }

        //2015.09.21 导出
        private void button_dao_Click(object sender, EventArgs e)
        {
            // Starts a new Excel instance with one workbook, writes to the active sheet, and makes
            // Excel visible at the end. The workbook is left to the user and never saved here.
            Microsoft.Office.Interop.Excel.Application app = new Microsoft.Office.Interop.Excel.Application();
            app.Workbooks.Add(true);
            //第1行内容
            app.Cells[1, 1] = "<发票出账报表>";
            // Title across columns A to H, matching the eight view columns.
            app.get_Range(app.Cells[1, 1], app.Cells[1, 8]).Merge(true);
            app.get_Range(app.Cells[1, 1], app.Cells[1, 8]).HorizontalAlignment = XlHAlign.xlHAlignCenter;//居中
            app.get_Range(app.Cells[1, 1], app.Cells[1, 8]).Font.Bold = true;
            app.get_Range(app.Cells[1, 1], app.Cells[1, 8]).Font.Size = 20;
            app.get_Range(app.Cells[1, 1], app.Cells[1, 8]).RowHeight = 40;
            //第3行内容
            app.Cells[3, 1] = "统计日期：" + dateTimePicker1.Text + "  ～  " + dateTimePicker2.Text;
            app.get_Range(app.Cells[3, 1], app.Cells[3, 8]).HorizontalAlignment = XlHAlign.xlHAlignRight;//居右
            app.get_Range(app.Cells[3, 1], app.Cells[3, 8]).Merge(true);
            app.get_Range(app.Cells[3, 1], app.Cells[3, 8]).Font.Bold = true;
            app.get_Range(app.Cells[3, 1], app.Cells[3, 8]).Font.Size = 13;
            // Row 5 takes the view's column headers. Column 1 is 5 wide and columns 2 to 8 are 20
            // wide.
            for (int i = 0; i <= listView1.Columns.Count - 1; i++)
            {
                //第五行内容
                app.Cells[5, i + 1] = listView1.Columns[i].Text;
                app.get_Range(app.Cells[5, i + 1], app.Cells[5, i + 1]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                if (i == 0)
                {
                    app.get_Range(app.Cells[5, 1], app.Cells[5, 1]).ColumnWidth = 5;
                }
                else if (i == 1)
                {
                    app.get_Range(app.Cells[5, 2], app.Cells[5, 2]).ColumnWidth = 20;
                }
                else if (i == 2)
                {
                    app.get_Range(app.Cells[5, 3], app.Cells[5, 3]).ColumnWidth = 20;
                }
                else if (i == 3)
                {
                    app.get_Range(app.Cells[5, 4], app.Cells[5, 4]).ColumnWidth = 20;
                }
                else if (i == 4)
                {
                    app.get_Range(app.Cells[5, 5], app.Cells[5, 5]).ColumnWidth = 20;
                }
                else if (i == 5)
                {
                    app.get_Range(app.Cells[5, 6], app.Cells[5, 6]).ColumnWidth = 20;
                }
                else if (i == 6)
                {
                    app.get_Range(app.Cells[5, 7], app.Cells[5, 7]).ColumnWidth = 20;
                }
                else if (i == 7)
                {
                    app.get_Range(app.Cells[5, 8], app.Cells[5, 8]).ColumnWidth = 20;
                }
            }
            // Bold and size are applied to columns 1 to 10 of the header row.
            app.get_Range(app.Cells[5, 1], app.Cells[5, 10]).Font.Bold = true;
            app.get_Range(app.Cells[5, 1], app.Cells[5, 10]).Font.Size = 10;
            //listview
            for (int x = 0; x <= listView1.Items.Count - 1; x++)
            {
                // Data starts at row 6. Items have at most seven cells, and only four for
                // unmatched states, so reads past the end throw and the empty catch leaves that
                // cell blank.
                for (int j = 0; j <= listView1.Columns.Count - 1; j++)
                {
                    try
                    {
                        string value = listView1.Items[x].SubItems[j].Text;
                        app.Cells[x + 6, j + 1] = value;
                    }
                    catch
                    { }
                }
            }
            // Excel is shown only after every cell is written.
            app.Visible = true;
        }

    }
}
