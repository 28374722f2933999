/*
 * Shows a customer's invoice postings for a date range, prints them grouped by invoice number, and
 * exports the grid to Excel. On load the start date and salesperson list are filled. Choosing a
 * salesperson fills the customer list, and choosing a customer stores cst_no, which the search
 * uses with both dates to fill list and then listView1 through display. Printing and export read
 * back from those two: MyDocument_PrintPage walks list by index and also takes text from the
 * listView1 row with the same index, so both must hold the same rows in the same order. Paging
 * state lives in fields that persist between PrintPage calls and are reset after the last page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using Components.Business;
using Components.Dictionary;
using Microsoft.Office.Interop.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;

namespace GALDETO.Finance.CstMast.Search
{
    public partial class Cst_InputView_Form : Form
    {
        private Cst_Mast cst_mast = null;
        /// <summary>
        /// Rows of the last search. It is set to null before each new query, and printing indexes
        /// it in step with listView1.Items.
        /// </summary>
        private List<Cust_Invoice> list = null;
        /// <summary>
        /// Customer number from the last committed customer choice, passed to the search query.
        /// Changing the salesperson does not clear it; only committing another customer replaces
        /// it.
        /// </summary>
        private string cst_no = null;

        /// <summary>
        /// Print paging: a page break comes after every 25 rows, and the last page needs at least 4
        /// free row slots after the final row or a page with only the footer is added. Both the
        /// page-count formula and the break test in MyDocument_PrintPage use these two values, so
        /// they must change together.
        /// </summary>
        private const Int32 pageRowCount = 25;
        private const Int32 minRowCount = 4;
        /// <summary>
        /// Only rowGap is read: it sets the gap between the header rule and the first group header
        /// (rowY = hengxian + rowGap).
        /// </summary>
        public int ly = 100, rowGap = 25,
            lw = 0;
        
        /// <summary>
        /// leftMargin is used multiplied, so separator lines run from x = 60 to page width minus
        /// 40. topMargin is the y of the centred title.
        /// </summary>
        private const Int32 leftMargin = 20;
        private const Int32 topMargin = 20;
        

        //打印定位坐标
        private const Int32 l_p = 2;
        /// <summary>
        /// X positions of the printed columns: sheet number, state, date, amount and the page
        /// label. w6 is where the header rule ends.
        /// </summary>
        private const Int32 w1 = 80;
        private const Int32 w2 = 230;
        private const Int32 w3 = 360;
        private const Int32 w4 = 520;        
        private const Int32 w5 = 680;
        private const Int32 w6 = 650;

        //打印需要的变量        
        private int CurrentPage = 0;
        /// <summary>
        /// Index in list where the next PrintPage call resumes. It is set at each page break and
        /// reset to 0 after the last page.
        /// </summary>
        private int rowCount = 0;
        /// <summary>
        /// One-based count of rows printed so far across all pages, compared with pageRowCount *
        /// CurrentPage to decide each break.
        /// </summary>
        private int row_no = 1;
        private int totalCount = 0;
        private int pageCount = 0;
        public Font headerFont = new Font("黑体", 20, FontStyle.Bold);
        public Font titleFont = new Font("Arial", 11, FontStyle.Bold);
        public Font type_font = new Font("Arial", 10, FontStyle.Bold);
        public Font contentFont = new Font("Arial", 11, FontStyle.Regular);
        public Font lieFont = new Font("Arial", 10, FontStyle.Regular);
        public Font footerFont = new Font("Arial", 5);
        public Font font = new Font("Arial", 11, FontStyle.Regular);
        /// <summary>
        /// Running subtotal for the current invoice number. It lives in a field so a group that
        /// crosses a page break still sums all its rows.
        /// </summary>
        public decimal Amount = 0;

        /// <summary>
        /// PrintPage switches this pen to dash-dot and uses it for the separators between body
        /// rows.
        /// </summary>
        private Pen line = new Pen(Color.Black, 1);

        public Cst_InputView_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Start date is one month back plus one day, e.g. run on 15 March gives 16 February. The
        /// end picker keeps its default, the current date. Salespeople come from the logged-in
        /// user's team.
        /// </summary>
        private void Cst_Sale_Retn_Form_Load(object sender, EventArgs e)
        {
            this.dateTimePicker1.Text = DateTime.Now.AddMonths(-1).AddDays(1).ToShortDateString();

            List<Sale_User> list = Sale_User.SelectBySameTeam_EmpNo(MainForm.userno);
            this.comboBox_saleemp.DataSource = list;
            this.comboBox_saleemp.ValueMember = "User_No";
            this.comboBox_saleemp.DisplayMember = "EMPNM";
            this.comboBox_saleemp.Text = null;
        }

        private void button_find_Click(object sender, EventArgs e)
        {
            try
            {
                // Dates are parsed back from the pickers' text. A parse or query failure is caught
                // below, which also restores the cursor.
                DateTime date1 = DateTime.Parse(dateTimePicker1.Text);
                DateTime date2 = DateTime.Parse(dateTimePicker2.Text);

                this.Cursor = Cursors.WaitCursor;
                
                // Old results are dropped before the query, so a failed query leaves an empty grid
                // rather than stale rows.
                list = null;
                listView1.Items.Clear();
                list = Cust_Invoice.SelectByInvoice_Custaccount(cst_no, date1, date2);
                display(list);

                this.Cursor = Cursors.Arrow;
                // button1 starts disabled and hidden in the designer; a completed search enables
                // it.
                button1.Enabled = true;
            }
            catch (Exception ee)
            {
                this.Cursor = Cursors.Arrow;
                MessageBox.Show(ee.Message);
            }
        }

        /// <summary>
        /// Builds one grid row per list entry, in list order, numbered from 1. SubItems end up as
        /// [0] number, [1] customer, [2] date, [3] sheet number, then the amount columns. Printing
        /// reads [2] and [3] by index, so this order must stay in step with the listView columns
        /// and MyDocument_PrintPage.
        /// </summary>
        private void display(List<Cust_Invoice> list)
        {
            for (int i = 0; i <= list.Count-1; i++)
            {
                ListViewItem lv = new ListViewItem((i + 1).ToString());
                lv.SubItems.Add(list[i].Cst_Abbr);
                lv.SubItems.Add(list[i].Invoice_date.ToShortDateString());
                lv.SubItems.Add(list[i].Sheet_No);
                // Account_State picks the amount column: "1" fills the invoice column, "入账" the
                // posted column, "调整" the adjustment column. Any other state adds no amount
                // subitems, so that row has only four, and the subtotal column is never filled.
                if (list[i].Account_State == "1")
                {
                    lv.SubItems.Add(list[i].Amount.ToString());
                    lv.SubItems.Add("");
                    lv.SubItems.Add("");
                }
                else if (list[i].Account_State == "入账")
                {
                    lv.SubItems.Add("");
                    lv.SubItems.Add(list[i].Amount.ToString());
                    lv.SubItems.Add("");
                }
                else if (list[i].Account_State == "调整")
                {
                    lv.SubItems.Add("");
                    lv.SubItems.Add("");
                    lv.SubItems.Add(list[i].Amount.ToString());
                }
                listView1.Items.Add(lv);
            }
        }

        private void comboBox_saleemp_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                String emp_no = comboBox_saleemp.SelectedValue.ToString();
                // Loads the chosen salesperson's customers with stop flag "N". cst_no is not
                // touched here.
                List<Cst_Mast> list = Cst_Mast.SelectByEmp_Stop(emp_no, "N");
                this.comboBox_cst.DataSource = list;
                this.comboBox_cst.DisplayMember = "Cst_Abbr";
                this.comboBox_cst.ValueMember = "Cst_No";
                comboBox_cst.Text = null;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                // SelectedValue is Cst_No because of the ValueMember set when the customer list
                // was bound.
                this.cst_no = this.comboBox_cst.SelectedValue.ToString();
                cst_mast = Cst_Mast.SelectByCstNo(cst_no);

                this.button_find.Enabled = true;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            MyDocument.DefaultPageSettings.Landscape = false;
            PaperSize psize = null;
            // 从printdocument对象的PrinterSetting属性的PaperSizes中找出要使用的纸张类型
            foreach (PaperSize myPageSize in MyDocument.PrinterSettings.PaperSizes)
            {
                if (myPageSize.PaperName.Equals("A4")) psize = myPageSize;
            }
            MyDocument.DefaultPageSettings.PaperSize = psize; //设置纸张类型
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            // The preview makes MyDocument raise PrintPage once per page until HasMorePages is
            // false.
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Draws one page per call, resuming from rowCount. Rows are grouped by adjacent equal
        /// Invoice_No: each group gets a header line with the number, and a subtotal from Amount
        /// when the next number appears or the list ends. This relies on list already holding each
        /// invoice number's rows together.
        /// </summary>
        private void MyDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                line.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;

                StringFormat strFormat = new StringFormat();
                strFormat.Alignment = StringAlignment.Center;

                StringFormat strFormat1 = new StringFormat();
                strFormat1.Alignment = StringAlignment.Near;

                // Page count examples: 50 rows gives 50 / 25 = 2 with no remainder, and 2 * 25 =
                // 50 < 54, so 3 pages. 30 rows gives 1 + 1 = 2, and 50 is not below 34, so 2. Four
                // or fewer rows stay on 1 page.
                totalCount = list.Count;
                if (totalCount <= minRowCount)
                {
                    pageCount = 1;
                }
                else
                {
                    pageCount = totalCount / pageRowCount;
                    if (totalCount % pageRowCount > 0) pageCount++;
                    if ((pageCount * pageRowCount < (totalCount + minRowCount))) pageCount++;
                }

                CurrentPage++;

                Branch_DlvAddr dlv = MainForm.branch_dlv;  //客户名称及地址
                //===========================================================================================
                e.Graphics.DrawString("发票入帐清单", headerFont, Brushes.Black,
                        new Point(e.PageBounds.Width / 2, topMargin), strFormat);

                //客户名称等
                Int32 p = 90;       //位置高度
                Int32 r = 20;       //每行间隙

                e.Graphics.DrawString("单据号：", lieFont, Brushes.Black, new Point(w1, p + r), strFormat1);
                e.Graphics.DrawString("类  别", lieFont, Brushes.Black, new Point(w2, p + r), strFormat1);
                e.Graphics.DrawString("单据日期", lieFont, Brushes.Black, new Point(w3, p + r), strFormat1);
                e.Graphics.DrawString("金    额", lieFont, Brushes.Black, new Point(w4, p + r), strFormat1);
                e.Graphics.DrawString("共 " + pageCount.ToString() + " 页  第 " + CurrentPage.ToString() + " 页", lieFont,
                    Brushes.Black, new Point(w5, p + r), strFormat1);

                // Header labels sit at y = 110 and the rule below them at y = 125; the first group
                // header goes at y = 150.
                Int32 hengxian = p + r + 15;

                //最上端横线
                e.Graphics.DrawLine(Pens.Black, new Point(w1, hengxian), new Point(w6, hengxian));
                //===========================================================================================
                //开始打印表体内容
                int j = 1;
                int k = 0;
                int rowY = 0;
                int aa = 0;
                rowY = hengxian + rowGap * j;
                for (int i = rowCount; i <= list.Count-1; i++)
                {
                    // The list's first row opens the first group and clears Amount.
                    if (i == 0)
                    {
                        Amount = 0;
                        e.Graphics.DrawString("发票单号：", font, Brushes.Black, new Point(60, rowY), strFormat1);
                        e.Graphics.DrawString(list[i].Invoice_No, font, Brushes.Black, new Point(140, rowY), strFormat1);
                    }
                    else if (i > 0 && list[i].Invoice_No != list[i - 1].Invoice_No)
                    {
                        e.Graphics.DrawString("小计", titleFont, Brushes.Black, new Point(460, rowY + 15), strFormat1);
                        e.Graphics.DrawString(Amount.ToString(), titleFont, Brushes.Black, new Point(w4, rowY + 15), strFormat1);
                        e.Graphics.DrawString("发票单号：", font, Brushes.Black, new Point(60, rowY + 35), strFormat1);
                        e.Graphics.DrawString(list[i].Invoice_No, font, Brushes.Black, new Point(140, rowY + 35), strFormat1);
                        aa = 1;
                        Amount = 0;
                    }
                    if (aa == 1)
                        rowY += 35;
                    // Each body row moves down 20 before drawing and 15 after, so a row takes 35
                    // units plus any group break.
                    rowY += 20;
                    Amount += list[i].Amount;
                    // Sheet number and date come from the listView row with the same index, which
                    // is why list and listView1 must match.
                    e.Graphics.DrawString(listView1.Items[i].SubItems[3].Text, font, Brushes.Black, new Point(w1, rowY), strFormat1);
                    e.Graphics.DrawString(list[i].Account_State, font, Brushes.Black, new Point(w2, rowY), strFormat1);
                    e.Graphics.DrawString(listView1.Items[i].SubItems[2].Text, font, Brushes.Black, new Point(w3, rowY), strFormat1);
                    e.Graphics.DrawString(list[i].Amount.ToString(), font, Brushes.Black, new Point(w4, rowY), strFormat1);
                    aa = 0;
                    rowY += 15;
                    if (i == list.Count-1)
                    {
                        e.Graphics.DrawString("小计", titleFont, Brushes.Black, new Point(460, rowY + 15), strFormat1);
                        e.Graphics.DrawString(Amount.ToString(), titleFont, Brushes.Black, new Point(w4, rowY + 15), strFormat1);
                        e.Graphics.DrawString("总计", titleFont, Brushes.Black, new Point(460, rowY + 45), strFormat1);
                        e.Graphics.DrawString(list.Sum(x => x.Amount).ToString(), titleFont, Brushes.Black, new Point(w4, rowY + 45), strFormat1);
                        e.Graphics.DrawLine(Pens.Black, new Point(leftMargin * 3, (rowY + k * 5 + 60)), new Point(e.PageBounds.Width - leftMargin * 2, (rowY + k * 5 + 60)));
                    }
                    else
                    {
                        e.Graphics.DrawLine(line, new Point(leftMargin * 3, rowY), new Point(e.PageBounds.Width - leftMargin * 2, rowY));
                    }
                    j++;
                    row_no++;
                    // The first test breaks after rows 25, 50 and so on: row_no is 26 after page
                    // 1's 25th row. On the last row, fewer than 4 free slots also forces a break.
                    // E.g. with 23 rows, row_no is 24 and 25 - 24 = 1, so one more call runs with
                    // rowCount = list.Count, draws only the footer and resets the state.
                    if (row_no > pageRowCount * CurrentPage || ((i == (list.Count-1)) && ((pageRowCount * CurrentPage - row_no) < minRowCount)))
                    {
                        // The footer rule and page label sit at fixed y = 1130 and 1132 whatever
                        // the paper size.
                        e.Graphics.DrawLine(Pens.Black, new Point(0, 1130),
                          new Point(e.PageBounds.Width, 1130));
                        e.Graphics.DrawString(CurrentPage.ToString() + "/" + pageCount.ToString(), headerFont, Brushes.Black,
                            new Point(e.PageBounds.Width / 2, 1132), strFormat);
                        this.rowCount = i + 1;
                        e.HasMorePages = true;
                        return;
                    }
                    else
                    {
                        e.HasMorePages = false;
                    }
                }
                e.Graphics.DrawLine(Pens.Black, new Point(0, 1130),
                    new Point(e.PageBounds.Width, 1130));
                e.Graphics.DrawString(CurrentPage.ToString() + "/" + pageCount.ToString(), headerFont, Brushes.Black,
                    new Point(e.PageBounds.Width / 2, 1132), strFormat);
                // Resetting after the last page makes the next print or preview start again from
                // page 1 and row 0.
                this.CurrentPage = 0;
                this.rowCount = 0;
                this.row_no = 1;
                this.totalCount = 0;
                this.pageCount = 0;
                Amount = 0;
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
        }
        /// <summary>
        /// Opens Excel with a new workbook, writes a title, the date range and a copy of the grid,
        /// then leaves the workbook visible and unsaved.
        /// </summary>
        private void button_dao_Click(object sender, EventArgs e)
        {
            Application Excel = new ApplicationClass();
            Excel.Workbooks.Add(true);
            //标题
            Excel.Cells[1, 1] = "<发票入账报表>";
            //合并单元格
            Excel.get_Range(Excel.Cells[1, 1], Excel.Cells[1, 8]).MergeCells = true;
            Excel.get_Range(Excel.Cells[1, 1], Excel.Cells[1, 8]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
            Excel.get_Range(Excel.Cells[1, 1], Excel.Cells[1, 8]).Font.Bold = true;
            Excel.get_Range(Excel.Cells[1, 1], Excel.Cells[1, 8]).Font.Size = 20;
            Excel.get_Range(Excel.Cells[1, 1], Excel.Cells[1, 8]).RowHeight = 40;
            //统计信息
            Excel.Cells[3, 1] = "统计日期：" + dateTimePicker1.Text + "  ～  " + dateTimePicker2.Text;
            Excel.get_Range(Excel.Cells[3, 1], Excel.Cells[3, 8]).HorizontalAlignment = XlHAlign.xlHAlignRight;
            Excel.get_Range(Excel.Cells[3, 1], Excel.Cells[3, 8]).MergeCells = true;
            Excel.get_Range(Excel.Cells[3, 1], Excel.Cells[3, 8]).Font.Bold = true;
            Excel.get_Range(Excel.Cells[3, 1], Excel.Cells[3, 8]).Font.Size = 13;

            // Row 5 holds the headers. Setting ColumnWidth on one cell sets its whole column: the
            // first column is 5 wide, the other seven 20.
            for (int i = 0; i <= listView1.Columns.Count - 1; i++)
            {
                Excel.Cells[5, i + 1] = listView1.Columns[i].Text;
                Excel.get_Range(Excel.Cells[5, i + 1], Excel.Cells[5, i + 1]).HorizontalAlignment = XlHAlign.xlHAlignCenter;
                //根据列索引分别设置列宽。0表示第一列，1表示第二列以此类推。   
                if (i == 0)
                {
                    Excel.get_Range(Excel.Cells[5, 1], Excel.Cells[5, 1]).ColumnWidth = 5;
                }
                else if (i == 1)
                {
                    Excel.get_Range(Excel.Cells[5, 2], Excel.Cells[5, 2]).ColumnWidth = 20;
                }
                else if (i == 2)
                {
                    Excel.get_Range(Excel.Cells[5, 3], Excel.Cells[5, 3]).ColumnWidth = 20;
                }
                else if (i == 3)
                {
                    Excel.get_Range(Excel.Cells[5, 4], Excel.Cells[5, 4]).ColumnWidth = 20;
                }
                else if (i == 4)
                {
                    Excel.get_Range(Excel.Cells[5, 5], Excel.Cells[5, 5]).ColumnWidth = 20;
                }
                else if (i == 5)
                {
                    Excel.get_Range(Excel.Cells[5, 6], Excel.Cells[5, 6]).ColumnWidth = 20;
                }
                else if (i == 6)
                {
                    Excel.get_Range(Excel.Cells[5, 7], Excel.Cells[5, 7]).ColumnWidth = 20;
                }
                else if (i == 7)
                {
                    Excel.get_Range(Excel.Cells[5, 8], Excel.Cells[5, 8]).ColumnWidth = 20;
                }
            }
            Excel.get_Range(Excel.Cells[5, 1], Excel.Cells[5, 10]).Font.Bold = true;
            Excel.get_Range(Excel.Cells[5, 1], Excel.Cells[5, 10]).Font.Size = 10;
            //为单元格赋值
            for (int i = 0; i <= listView1.Items.Count - 1; i++)
            {
                for (int j = 0; j <= listView1.Columns.Count - 1; j++)
                {
                    // Data starts at row 6 and is written as the grid's text. Rows with fewer
                    // subitems than columns throw on SubItems[j]; the empty catch skips those
                    // cells, so they stay blank.
                    try
                    {
                        String strValue = listView1.Items[i].SubItems[j].Text;
                        Excel.Cells[i + 6, j + 1] = strValue;
                    }
                    catch { }
                }
            }
            Excel.Visible = true;
        }

    }
}
