/*
 * Looks up a sample delivery by request number or by delivery number, shows its lines in a list
 * view, and prints them as a paginated A4 slip through a print preview. Entering a request number
 * binds that request's deliveries to the combo box and loads the one the combo then shows.
 * Entering a delivery number works the other way and fills in its request. Both paths end in the
 * same loader, which fills the list field that the print handler reads and enables the print
 * button. The print handler runs once per page and keeps its place in fields, which it resets
 * after the last page so the next run starts from the first item.
 */
using Components.Business;
using Components.Dictionary;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace GALDETO.Stock.Print
{
    public class Gift_Print_Form : Form
    {
        public int ly = 100;

        /// <summary>
        /// Vertical step between item rows on the printed page, in the page's default units of
        /// hundredths of an inch.
        /// </summary>
        public int rowGap = 25;

        public int lw = 0;

        /// <summary>
        /// Request header from the most recent successful lookup by either path; its fields feed
        /// the on-screen labels.
        /// </summary>
        private Req_Gift_M req_gift_m;

        private Out_Gift_M out_gift_m;

        /// <summary>
        /// Detail lines of the delivery the loader last loaded; the list view shows them and each
        /// printed page reads them.
        /// </summary>
        private List<Out_Gift_D> list;

        /// <summary>
        /// Number of the page being drawn; 0 between print jobs, and it is incremented at the start
        /// of each PrintPage call.
        /// </summary>
        private int CurrentPage = 0;

        /// <summary>
        /// Index into list of the first item not yet printed, so each page resumes where the
        /// previous page stopped.
        /// </summary>
        private int rowCount = 0;

        /// <summary>
        /// Running 1-based row counter across pages; after k rows have been printed it holds k + 1,
        /// which the page-break test compares against 25 rows per page.
        /// </summary>
        private int row_no = 1;

        private int totalCount = 0;

        private int pageCount = 0;

        /// <summary>
        /// Rows on a page, and the most items that fit on one page with the totals.
        /// </summary>
        private const int pageRowCount = 25;

        private const int minRowCount = 16;

        private const int leftMargin = 20;

        private const int topMargin = 20;

        private const int l_p = 2;

        private const int w1 = 40;

        private const int w2 = 140;

        private const int w3 = 330;

        private const int w4 = 410;

        private const int w5 = 550;

        private const int w6 = 650;

        public Font headerFont = new Font("黑体", 20f, FontStyle.Bold);

        public Font titleFont = new Font("Arial", 11f, FontStyle.Bold);

        public Font type_font = new Font("Arial", 10f, FontStyle.Bold);

        public Font contentFont = new Font("Arial", 11f, FontStyle.Regular);

        public Font lieFont = new Font("Arial", 10f, FontStyle.Regular);

        public Font footerFont = new Font("Arial", 5f);

        public Font font = new Font("Arial", 9f, FontStyle.Regular);

        /// <summary>
        /// Quantity and weight totals that build up across all pages of one job and are printed
        /// only after the last item.
        /// </summary>
        public decimal All_qty = 0m;

        public decimal All_weight = 0m;

        /// <summary>
        /// Shared pen for the separators between item rows; PrintPage sets it to dash-dot, and the
        /// last item gets a solid line instead.
        /// </summary>
        private Pen line = new Pen(Color.Black, 1f);

        private IContainer components = null;

        private Panel panel1;

        private Label label_cst;

        private Label label7;

        private Label label6;

        private Label label5;

        private Label label4;

        private Label label3;

        private Label label2;

        private Label label1;

        private TextBox textBox_reqno;

        private ComboBox comboBox_dlvno;

        private Label label_reqemp;

        private Label label_reqdate;

        private Label label_dlvdate;

        private Label label_remark;

        private ListView listView1;

        private ColumnHeader columnHeader1;

        private ColumnHeader columnHeader2;

        private ColumnHeader columnHeader3;

        private ColumnHeader columnHeader4;

        private ColumnHeader columnHeader5;

        private ColumnHeader columnHeader6;

        private ColumnHeader columnHeader7;

        private ColumnHeader columnHeader8;

        private Button button1;

        private PrintDocument MyDocument;

        private PrintDialog printDialog1;

        private PrintPreviewDialog printPreviewDialog1;

        private Label label_contel;

        private Label label_contactman;

        private Label label_address;

        private Label label10;

        private Label label9;

        private Label label8;

        private Label label_delifee;

        private Label label12;

        public Gift_Print_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Pressing Enter runs the same lookup that leaving the box runs, so the user does not have
        /// to move focus.
        /// </summary>
        private void textBox_purrno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                textBox_purrno_Leave(this, e);
            }
        }

        /// <summary>
        /// Looks up every delivery for the typed request number. If none are found, the combo and
        /// the display are emptied. Otherwise the deliveries become the combo's items, the request
        /// fields fill the labels, and the loader shows the lines of the delivery the combo now
        /// displays. Any exception from the lookups, such as a missing request record, is shown in
        /// a message box and is not rethrown from the event.
        /// </summary>
        private void textBox_purrno_Leave(object sender, EventArgs e)
        {
            try
            {
                string reqNo = textBox_reqno.Text;
                List<Out_Gift_M> outgiftms = Out_Gift_M.SelectByReqNo(reqNo);
                if (outgiftms.Count == 0)
                {
                    comboBox_dlvno.DataSource = null;
                    comboBox_dlvno.Text = null;
                    clear();
                    MessageBox.Show("没有找到相应的样品发货单,请重新输入！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                req_gift_m = Req_Gift_M.SelectByReqNo(reqNo);
                // Binding the list makes the first delivery current, and DisplayMember then makes
                // its Dlv_No the combo text that the loader reads below.
                comboBox_dlvno.DataSource = outgiftms;
                comboBox_dlvno.DisplayMember = "Dlv_No";
                comboBox_dlvno.ValueMember = "Dlv_No";
                // Both the requester label and the applicant label get Req_Name.
                label_cst.Text = req_gift_m.Req_Name;
                label_reqemp.Text = req_gift_m.Req_Name;
                label_reqdate.Text = req_gift_m.Req_Date.ToShortDateString();
                label_remark.Text = req_gift_m.Remark;
                label_delifee.Text = req_gift_m.Deli_Fee;
                comboBox_inno_SelectionChangeCommitted(this, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Central loader, reached from the combo and from both lookup paths. It takes the delivery
        /// number from the combo text, reloads the header and the detail lines, and fills the list
        /// view. It also enables printing, which clear() disables.
        /// </summary>
        private void comboBox_inno_SelectionChangeCommitted(object sender, EventArgs e)
        {
            string dlvno = comboBox_dlvno.Text;
            listView1.Items.Clear();
            button1.Enabled = true;
            out_gift_m = Out_Gift_M.SelectByDlvNo(dlvno);
            list = Out_Gift_D.SelectByDlvNo(dlvno);
            for (int i = 0; i <= list.Count - 1; i++)
            {
                // The first column holds a 1-based row number; the seven columns after it take the
                // five Pdc parts, Fin_No and Qty in the same order as the list view headers.
                ListViewItem item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add(list[i].Pdc_0);
                item.SubItems.Add(list[i].Pdc_1);
                item.SubItems.Add(list[i].Pdc_2);
                item.SubItems.Add(list[i].Pdc_3);
                item.SubItems.Add(list[i].Pdc_4);
                item.SubItems.Add(list[i].Fin_No);
                item.SubItems.Add(list[i].Qty.ToString("0.000"));
                listView1.Items.Add(item);
            }
            label_dlvdate.Text = out_gift_m.Dlv_Date.ToShortDateString();
        }

        /// <summary>
        /// Enter in the combo treats its text as a delivery number: the text is uppercased, the
        /// delivery is found, and then its request is fetched through Req_No to fill the labels.
        /// The combo items themselves are not rebound here.
        /// </summary>
        private void comboBox_dlvno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    string dlvno = comboBox_dlvno.Text.ToUpper();
                    // Writing the uppercased text back means the loader called below reads the
                    // same value that was looked up here.
                    comboBox_dlvno.Text = dlvno;
                    out_gift_m = Out_Gift_M.SelectByDlvNo(dlvno);
                    if (out_gift_m == null)
                    {
                        clear();
                        // A delivery that is not found also clears the request number box, so the
                        // two inputs do not show unrelated documents.
                        textBox_reqno.Text = null;
                        MessageBox.Show("没有此样品发货单", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    req_gift_m = Req_Gift_M.SelectByReqNo(out_gift_m.Req_No);
                    textBox_reqno.Text = req_gift_m.Req_No;
                    label_cst.Text = req_gift_m.Req_Name;
                    label_reqemp.Text = req_gift_m.Req_Name;
                    label_reqdate.Text = req_gift_m.Req_Date.ToShortDateString();
                    label_remark.Text = req_gift_m.Remark;
                    label_delifee.Text = req_gift_m.Deli_Fee;
                    comboBox_inno_SelectionChangeCommitted(this, e);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Blanks every display label and the list view, and disables the print button. The fields
        /// list, out_gift_m and req_gift_m keep whatever was loaded last.
        /// </summary>
        private void clear()
        {
            label_dlvdate.Text = null;
            label_reqdate.Text = null;
            label_reqemp.Text = null;
            label_remark.Text = null;
            label_cst.Text = null;
            listView1.Items.Clear();
            button1.Enabled = false;
            label_address.Text = null;
            label_contactman.Text = null;
            label_contel.Text = null;
            label_delifee.Text = null;
        }

        /// <summary>
        /// Sets portrait A4 on the shared document and opens the preview at 100% zoom. The preview
        /// calls MyDocument_PrintPage once for each page.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            MyDocument.DefaultPageSettings.Landscape = false;
            PaperSize paperSize = null;
            // The loop does not stop at a match, so if several sizes are named A4, the last one
            // listed wins.
            foreach (PaperSize item in MyDocument.PrinterSettings.PaperSizes)
            {
                if (item.PaperName.Equals("A4"))
                {
                    paperSize = item;
                }
            }
            MyDocument.DefaultPageSettings.PaperSize = paperSize;
            printPreviewDialog1.PrintPreviewControl.Zoom = 1.0;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>
        /// Draws one page for each call. Each page gets a company heading, the request and delivery
        /// details, and column headings. Items are then drawn from rowCount onward until the page
        /// fills. On the page where the items run out, it adds the totals and resets all job state.
        /// Any exception is shown in a message box; HasMorePages is then still false, so the job
        /// ends.
        /// </summary>
        private void MyDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                line.DashStyle = DashStyle.DashDot;
                StringFormat centerFormat = new StringFormat();
                centerFormat.Alignment = StringAlignment.Center;
                StringFormat leftFormat = new StringFormat();
                leftFormat.Alignment = StringAlignment.Near;
                totalCount = list.Count;
                // Page count: up to 16 items fit on one page with the totals. Otherwise it is
                // ceil(items / 25), plus one page when that leaves fewer than 3 free rows.
                // Example: 20 items gives 1, and 25 < 23 is false, so 1; 48 items gives 2, then
                // 50 < 51 adds one, so 3.
                if (totalCount <= minRowCount)
                {
                    pageCount = 1;
                }
                else
                {
                    pageCount = totalCount / pageRowCount;
                    if (totalCount % pageRowCount > 0)
                    {
                        pageCount++;
                    }
                    if (pageCount * pageRowCount < totalCount + 3)
                    {
                        pageCount++;
                    }
                }
                // The first call of a job moves CurrentPage from 0 to 1.
                CurrentPage++;
                // The company title and contact line come from the static branch delivery record
                // on MainForm.
                Branch_DlvAddr branch_DlvAddr = MainForm.branch_dlv;
                e.Graphics.DrawString(branch_DlvAddr.branch.Copnm + "样品发货清单", headerFont, Brushes.Black, new Point(e.PageBounds.Width / 2, 20), centerFormat);
                e.Graphics.DrawString("地址：" + branch_DlvAddr.CopAddr + " 电话：" + branch_DlvAddr.Coptel + " 传真：" + branch_DlvAddr.CopFax + "  邮编：" + branch_DlvAddr.CopZip, type_font, Brushes.Black, new Point(20, 65), leftFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 85), new Point(e.PageBounds.Width, 85));
                // The info block uses rows 20 units apart, with captions at x 40, 330 or 550 and
                // values at 140, 410 or 650. For example, the delivery number row is at 90 + 20 ×
                // 5 = 190.
                int infoTop = 90;
                int infoLineHeight = 20;
                e.Graphics.DrawString("申请对象：", lieFont, Brushes.Black, new Point(40, infoTop + infoLineHeight), leftFormat);
                e.Graphics.DrawString(label_cst.Text, font, Brushes.Black, new Point(140, infoTop + infoLineHeight), leftFormat);
                e.Graphics.DrawString("打印日期：", lieFont, Brushes.Black, new Point(550, infoTop + infoLineHeight), leftFormat);
                e.Graphics.DrawString(DateTime.Now.ToString(), lieFont, Brushes.Black, new Point(650, infoTop + infoLineHeight), leftFormat);
                e.Graphics.DrawString("指送地址：", lieFont, Brushes.Black, new Point(40, infoTop + infoLineHeight * 2), leftFormat);
                e.Graphics.DrawString(label_address.Text, lieFont, Brushes.Black, new Point(140, infoTop + infoLineHeight * 2), leftFormat);
                e.Graphics.DrawString("联系人：", lieFont, Brushes.Black, new Point(330, infoTop + infoLineHeight * 3), leftFormat);
                e.Graphics.DrawString(label_contactman.Text, lieFont, Brushes.Black, new Point(410, infoTop + infoLineHeight * 3), leftFormat);
                e.Graphics.DrawString("联系电话：", lieFont, Brushes.Black, new Point(550, infoTop + infoLineHeight * 3), leftFormat);
                e.Graphics.DrawString(label_contel.Text, lieFont, Brushes.Black, new Point(650, infoTop + infoLineHeight * 3), leftFormat);
                e.Graphics.DrawString("运费承担：", lieFont, Brushes.Black, new Point(40, infoTop + infoLineHeight * 4), leftFormat);
                e.Graphics.DrawString(label_delifee.Text, lieFont, Brushes.Black, new Point(140, infoTop + infoLineHeight * 4), leftFormat);
                e.Graphics.DrawString("申请人员：", lieFont, Brushes.Black, new Point(330, infoTop + infoLineHeight * 4), leftFormat);
                e.Graphics.DrawString(label_reqemp.Text, lieFont, Brushes.Black, new Point(410, infoTop + infoLineHeight * 4), leftFormat);
                e.Graphics.DrawString("申请日期：", lieFont, Brushes.Black, new Point(550, infoTop + infoLineHeight * 4), leftFormat);
                e.Graphics.DrawString(label_reqdate.Text, lieFont, Brushes.Black, new Point(650, infoTop + infoLineHeight * 4), leftFormat);
                e.Graphics.DrawString("发货单号：", lieFont, Brushes.Black, new Point(40, infoTop + infoLineHeight * 5), leftFormat);
                e.Graphics.DrawString(comboBox_dlvno.Text, lieFont, Brushes.Black, new Point(140, infoTop + infoLineHeight * 5), leftFormat);
                e.Graphics.DrawString("发货日期：", lieFont, Brushes.Black, new Point(330, infoTop + infoLineHeight * 5), leftFormat);
                e.Graphics.DrawString(label_dlvdate.Text, lieFont, Brushes.Black, new Point(410, infoTop + infoLineHeight * 5), leftFormat);
                e.Graphics.DrawString("共 " + pageCount + " 页  第 " + CurrentPage + " 页", lieFont, Brushes.Black, new Point(650, infoTop + infoLineHeight * 5), leftFormat);
                // With the values above, headerTop is 210: the column headings sit at 215 between
                // rules at 210 and 235, and listTop becomes 230.
                int headerTop = infoTop + infoLineHeight * 6;
                e.Graphics.DrawLine(Pens.Black, new Point(10, headerTop), new Point(e.PageBounds.Width - 40, headerTop));
                e.Graphics.DrawString("材    质：", type_font, Brushes.Black, new Point(30, headerTop + 5), leftFormat);
                e.Graphics.DrawString("产品名称：", type_font, Brushes.Black, new Point(160, headerTop + 5), leftFormat);
                e.Graphics.DrawString("镀别说明：", type_font, Brushes.Black, new Point(290, headerTop + 5), leftFormat);
                e.Graphics.DrawString("等 级：", type_font, Brushes.Black, new Point(380, headerTop + 5), leftFormat);
                e.Graphics.DrawString("规格说明：", type_font, Brushes.Black, new Point(440, headerTop + 5), leftFormat);
                e.Graphics.DrawString("重量(千克)", type_font, Brushes.Black, new Point(590, headerTop + 5), leftFormat);
                e.Graphics.DrawString("数量(千支)", type_font, Brushes.Black, new Point(710, headerTop + 5), centerFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(10, headerTop + 25), new Point(e.PageBounds.Width - 40, headerTop + 25));
                // pageRow counts rows on this page starting at 1. rowPad adds the extra offset
                // described below.
                int pageRow = 1;
                int rowPad = 0;
                int rowY = headerTop + 20;
                int listTop = rowY;
                // Starting at rowCount, not 0, is what continues the list on pages after the
                // first.
                for (int i = rowCount; i <= list.Count - 1; i++)
                {
                    Pdc_Info pdc_Info = Pdc_Info.SelectByPdc123456(list[i].Pdc_0, list[i].Pdc_1, list[i].Pdc_2, list[i].Pdc_3, list[i].Pdc_4, list[i].Fin_No);
                    All_qty += list[i].Qty;
                    // Weight is quantity times the per-thousand weight from the product info. For
                    // example, Qty 2.5 with R_Pdc_1000_Wt 4 gives 10.000.
                    All_weight += list[i].Qty * pdc_Info.R_Pdc_1000_Wt;
                    // Row y uses the start of the list area plus one rowGap per row on this page.
                    // rowPad is 0 only for the first row, so later rows get 15 more. Example:
                    // listTop = 230 puts row 1 at 257 and row 2 at 297, and after that rows are 25
                    // apart.
                    rowY = listTop + rowGap * pageRow + 2 + rowPad;
                    // Material, name, plating and grade are printed only when Pdc_0, Pdc_1 or
                    // Fin_No differs from the previous item, so a run of matching items shows
                    // those columns once. The comparison uses the previous item even across a page
                    // break, so a page can start without them.
                    if (i == 0 || list[i].Pdc_0 != list[i - 1].Pdc_0 || list[i].Pdc_1 != list[i - 1].Pdc_1 || list[i].Fin_No != list[i - 1].Fin_No)
                    {
                        e.Graphics.DrawString(pdc_Info.wir_kind.Kind_Name, font, Brushes.Black, new Point(20, rowY), leftFormat);
                        e.Graphics.DrawString(pdc_Info.pdc_kind.Pdc_Name_C, font, Brushes.Black, new Point(140, rowY), leftFormat);
                        e.Graphics.DrawString(pdc_Info.fin_mast.Fin_Name_C, font, Brushes.Black, new Point(295, rowY), leftFormat);
                        e.Graphics.DrawString(pdc_Info.wir_kind.Kind_Grade, font, Brushes.Black, new Point(380, rowY), leftFormat);
                    }
                    e.Graphics.DrawString(pdc_Info.pdc_size.Pdc_Size, font, Brushes.Black, new Point(440, rowY), leftFormat);
                    e.Graphics.DrawString((list[i].Qty * pdc_Info.R_Pdc_1000_Wt).ToString("0.000"), font, Brushes.Black, new Point(550, rowY), leftFormat);
                    e.Graphics.DrawString(list[i].Qty.ToString("0.000"), font, Brushes.Black, new Point(640, rowY), leftFormat);
                    rowPad = 15;
                    // The separator sits 15 units below the row's text; the last item gets a solid
                    // black line that closes the table.
                    if (i == list.Count - 1)
                    {
                        e.Graphics.DrawLine(Pens.Black, new Point(20, rowY + rowPad), new Point(e.PageBounds.Width - 40, rowY + rowPad));
                    }
                    else
                    {
                        e.Graphics.DrawLine(line, new Point(20, rowY + rowPad), new Point(e.PageBounds.Width - 40, rowY + rowPad));
                    }
                    pageRow++;
                    row_no++;
                    // A page ends after its 25th row, or early when the last item leaves fewer
                    // than 2 rows free, which moves the totals to a new page. Example: with 23
                    // items, row_no ends at 24, and 25 − 24 = 1 < 2, so the next call draws a page
                    // with only the heading and the totals.
                    if (row_no > pageRowCount * CurrentPage || (i == list.Count - 1 && pageRowCount * CurrentPage - row_no < 2))
                    {
                        e.Graphics.DrawLine(Pens.Black, new Point(0, 1130), new Point(e.PageBounds.Width, 1130));
                        e.Graphics.DrawString(CurrentPage + "/" + pageCount, headerFont, Brushes.Black, new Point(e.PageBounds.Width / 2, 1132), centerFormat);
                        // Saving the next index and returning with HasMorePages true makes the
                        // preview call this handler again for the following page.
                        rowCount = i + 1;
                        e.HasMorePages = true;
                        return;
                    }
                    e.HasMorePages = false;
                }
                // Totals go 30 units below the last row drawn. On a totals-only page, the loop
                // does not run and rowY stays at 230, so the totals land at 260.
                e.Graphics.DrawString("合计 ", titleFont, Brushes.Black, new Point(450, rowY + 30), centerFormat);
                e.Graphics.DrawString(All_weight.ToString("0.000") + "千克", titleFont, Brushes.Black, new Point(550, rowY + 30), centerFormat);
                e.Graphics.DrawString(All_qty.ToString("0.000") + "千支", titleFont, Brushes.Black, new Point(670, rowY + 30), centerFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(0, 1130), new Point(e.PageBounds.Width, 1130));
                e.Graphics.DrawString(CurrentPage + "/" + pageCount, headerFont, Brushes.Black, new Point(e.PageBounds.Width / 2, 1132), centerFormat);
                // Resetting the page, row and total state here lets a second preview or a print
                // from the preview start again at item 0 with zero totals.
                CurrentPage = 0;
                rowCount = 0;
                row_no = 1;
                totalCount = 0;
                pageCount = 0;
                All_qty = 0m;
                All_weight = 0m;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Disposes the designer-created components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the panel of lookup inputs and read-only labels, the item list view and the two
        /// print dialogs. It wires the request box Leave/KeyPress, the combo
        /// SelectionChangeCommitted/KeyPress, the print button and the PrintPage handler. The print
        /// button starts disabled, the request box forces uppercase input, and both dialogs share
        /// MyDocument, so their pages come from the same handler and state.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Gift_Print_Form));
            panel1 = new System.Windows.Forms.Panel();
            label_delifee = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label_contel = new System.Windows.Forms.Label();
            label_contactman = new System.Windows.Forms.Label();
            label_address = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            label_reqemp = new System.Windows.Forms.Label();
            label_reqdate = new System.Windows.Forms.Label();
            label_dlvdate = new System.Windows.Forms.Label();
            label_remark = new System.Windows.Forms.Label();
            label_cst = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            textBox_reqno = new System.Windows.Forms.TextBox();
            comboBox_dlvno = new System.Windows.Forms.ComboBox();
            listView1 = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            MyDocument = new System.Drawing.Printing.PrintDocument();
            printDialog1 = new System.Windows.Forms.PrintDialog();
            printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            panel1.SuspendLayout();
            base.SuspendLayout();
            panel1.Controls.Add(label_delifee);
            panel1.Controls.Add(label12);
            panel1.Controls.Add(label_contel);
            panel1.Controls.Add(label_contactman);
            panel1.Controls.Add(label_address);
            panel1.Controls.Add(label10);
            panel1.Controls.Add(label9);
            panel1.Controls.Add(label8);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(label_reqemp);
            panel1.Controls.Add(label_reqdate);
            panel1.Controls.Add(label_dlvdate);
            panel1.Controls.Add(label_remark);
            panel1.Controls.Add(label_cst);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(label2);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(textBox_reqno);
            panel1.Controls.Add(comboBox_dlvno);
            panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            panel1.Location = new System.Drawing.Point(12, 12);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(760, 259);
            panel1.TabIndex = 0;
            label_delifee.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label_delifee.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_delifee.Location = new System.Drawing.Point(530, 17);
            label_delifee.Name = "label_delifee";
            label_delifee.Size = new System.Drawing.Size(107, 22);
            label_delifee.TabIndex = 28;
            label_delifee.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(456, 20);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(68, 16);
            label12.TabIndex = 27;
            label12.Text = "运费承担";
            label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_contel.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label_contel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_contel.Location = new System.Drawing.Point(323, 146);
            label_contel.Name = "label_contel";
            label_contel.Size = new System.Drawing.Size(128, 22);
            label_contel.TabIndex = 26;
            label_contel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_contactman.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label_contactman.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_contactman.Location = new System.Drawing.Point(102, 146);
            label_contactman.Name = "label_contactman";
            label_contactman.Size = new System.Drawing.Size(128, 22);
            label_contactman.TabIndex = 25;
            label_contactman.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_address.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label_address.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_address.Location = new System.Drawing.Point(102, 115);
            label_address.Name = "label_address";
            label_address.Size = new System.Drawing.Size(642, 22);
            label_address.TabIndex = 24;
            label_address.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(249, 149);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(68, 16);
            label10.TabIndex = 23;
            label10.Text = "联系地址";
            label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(16, 149);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(68, 16);
            label9.TabIndex = 22;
            label9.Text = "联系人员";
            label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(16, 121);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(68, 16);
            label8.TabIndex = 21;
            label8.Text = "指送地址";
            label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button1.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            button1.Enabled = false;
            button1.Image = GALDETO.Properties.Resources._1;
            button1.Location = new System.Drawing.Point(668, 14);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(75, 57);
            button1.TabIndex = 14;
            button1.UseVisualStyleBackColor = false;
            button1.Click += new System.EventHandler(button1_Click);
            label_reqemp.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label_reqemp.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_reqemp.Location = new System.Drawing.Point(530, 52);
            label_reqemp.Name = "label_reqemp";
            label_reqemp.Size = new System.Drawing.Size(107, 22);
            label_reqemp.TabIndex = 13;
            label_reqemp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_reqdate.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label_reqdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_reqdate.Location = new System.Drawing.Point(322, 49);
            label_reqdate.Name = "label_reqdate";
            label_reqdate.Size = new System.Drawing.Size(128, 22);
            label_reqdate.TabIndex = 12;
            label_reqdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_dlvdate.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label_dlvdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_dlvdate.Location = new System.Drawing.Point(322, 17);
            label_dlvdate.Name = "label_dlvdate";
            label_dlvdate.Size = new System.Drawing.Size(128, 22);
            label_dlvdate.TabIndex = 11;
            label_dlvdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_remark.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label_remark.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_remark.Location = new System.Drawing.Point(104, 180);
            label_remark.Name = "label_remark";
            label_remark.Size = new System.Drawing.Size(639, 65);
            label_remark.TabIndex = 10;
            label_remark.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label_cst.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            label_cst.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            label_cst.Location = new System.Drawing.Point(101, 84);
            label_cst.Name = "label_cst";
            label_cst.Size = new System.Drawing.Size(642, 22);
            label_cst.TabIndex = 9;
            label_cst.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(15, 14);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(68, 16);
            label7.TabIndex = 8;
            label7.Text = "申请单号";
            label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 47);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(68, 16);
            label6.TabIndex = 7;
            label6.Text = "发货单号";
            label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(12, 180);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(68, 16);
            label5.TabIndex = 6;
            label5.Text = "备注说明";
            label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(12, 84);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(68, 16);
            label4.TabIndex = 5;
            label4.Text = "申请人员";
            label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(456, 55);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(68, 16);
            label3.TabIndex = 4;
            label3.Text = "申请人员";
            label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(248, 50);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 16);
            label2.TabIndex = 3;
            label2.Text = "申请日期";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(248, 17);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(68, 16);
            label1.TabIndex = 2;
            label1.Text = "发货日期";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            textBox_reqno.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            textBox_reqno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            textBox_reqno.Location = new System.Drawing.Point(101, 11);
            textBox_reqno.Name = "textBox_reqno";
            textBox_reqno.Size = new System.Drawing.Size(128, 22);
            textBox_reqno.TabIndex = 1;
            textBox_reqno.Leave += new System.EventHandler(textBox_purrno_Leave);
            textBox_reqno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textBox_purrno_KeyPress);
            comboBox_dlvno.FormattingEnabled = true;
            comboBox_dlvno.Location = new System.Drawing.Point(101, 47);
            comboBox_dlvno.Name = "comboBox_dlvno";
            comboBox_dlvno.Size = new System.Drawing.Size(128, 24);
            comboBox_dlvno.TabIndex = 0;
            comboBox_dlvno.SelectionChangeCommitted += new System.EventHandler(comboBox_inno_SelectionChangeCommitted);
            comboBox_dlvno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboBox_dlvno_KeyPress);
            listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[8]
            {
                columnHeader1,
                columnHeader2,
                columnHeader3,
                columnHeader4,
                columnHeader5,
                columnHeader6,
                columnHeader7,
                columnHeader8
            });
            listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.Location = new System.Drawing.Point(12, 277);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(760, 273);
            listView1.TabIndex = 1;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = System.Windows.Forms.View.Details;
            columnHeader1.Text = "";
            columnHeader1.Width = 45;
            columnHeader2.Text = "材          质";
            columnHeader2.Width = 90;
            columnHeader3.Text = "品                    种";
            columnHeader3.Width = 130;
            columnHeader4.Text = "直           径";
            columnHeader4.Width = 90;
            columnHeader5.Text = "长            度";
            columnHeader5.Width = 90;
            columnHeader6.Text = "牙           距";
            columnHeader6.Width = 90;
            columnHeader7.Text = "镀            别";
            columnHeader7.Width = 90;
            columnHeader8.Text = "数          量";
            columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            columnHeader8.Width = 90;
            MyDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(MyDocument_PrintPage);
            printDialog1.Document = MyDocument;
            printDialog1.UseEXDialog = true;
            printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            printPreviewDialog1.Document = MyDocument;
            printPreviewDialog1.Enabled = true;
            printPreviewDialog1.Icon = (System.Drawing.Icon)resources.GetObject("printPreviewDialog1.Icon");
            printPreviewDialog1.Name = "printPreviewDialog1";
            printPreviewDialog1.Visible = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.BackColor = System.Drawing.Color.LightCyan;
            base.ClientSize = new System.Drawing.Size(784, 562);
            base.Controls.Add(listView1);
            base.Controls.Add(panel1);
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.Name = "Gift_Print_Form";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            base.Text = "样品发货单打印";
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
