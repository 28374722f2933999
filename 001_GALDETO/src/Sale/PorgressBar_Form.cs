/*
 * Imports the rows of a sales-order Excel workbook on a background worker while showing a progress
 * bar, turning each valid row into a ListViewItem in ItemsSource and adding to running totals.
 * FilePath and cst_mast must be set before the form loads. On Load, Select_Bool opens the file and
 * checks its customer number against cst_mast. If they differ the form closes. Otherwise
 * drBackGround runs ImportExcelData, which reopens the file through Select_FilePath, resolves each
 * row's part code to product data and reports progress. On success the form shows a message and
 * closes itself.
 */
using Components.Business;
using Components.Dictionary;
using Components.Public;
using Components.View;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GALDETO.Sale
{
    public class PorgressBar_Form : Form
    {
        /// <summary>
        /// Each item has 17 columns, with the second left blank. The list is never cleared here, so
        /// a second import on the same instance appends to it.
        /// </summary>
        public List<ListViewItem> ItemsSource { get; set; } = new List<ListViewItem>();
        public string FilePath;
        /// <summary>
        /// Set by Select_FilePath and read by Select_Bool and ImportExcelData, so each of those
        /// calls reopens the file and replaces both fields.
        /// </summary>
        private IWorkbook workbook;
        private ISheet sheet;
        public Cst_Mast cst_mast = null;
        public PorgressBar_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Added to for every imported row and never reset here; maoli is recomputed as amount
        /// minus cost after each row.
        /// </summary>
        public decimal amount { get; set; }
        public decimal weight { get; set; }
        public decimal cost { get; set; }
        public decimal maoli { get; set; }
        /// <summary>
        /// The date column gets today plus 7 days when date1 is empty; otherwise it is parsed and
        /// written as yyyy/MM/dd. Text DateTime.Parse cannot read throws, and ImportExcelData's
        /// catch ends the import.
        /// </summary>
        private void Items_Add(string a1, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no, string q1, string s1, string r1, string t1, string ls1, string c1, string m1,decimal w1, bool d1,string date1)
        {
            ListViewItem viewItem = new ListViewItem(a1);
            viewItem.SubItems.Add("");
            viewItem.SubItems.Add(pdc_0);
            viewItem.SubItems.Add(pdc_1);
            viewItem.SubItems.Add(pdc_2);
            viewItem.SubItems.Add(pdc_3);
            viewItem.SubItems.Add(pdc_4);
            viewItem.SubItems.Add(fin_no);
            viewItem.SubItems.Add(q1);
            viewItem.SubItems.Add(s1);
            viewItem.SubItems.Add(r1);
            viewItem.SubItems.Add(t1);
            viewItem.SubItems.Add(ls1);
            viewItem.SubItems.Add(c1);
            viewItem.SubItems.Add(m1);
            viewItem.SubItems.Add(date1 == "" ? DateTime.Now.AddDays(7).ToShortDateString() : DateTime.Parse(date1).ToString("yyyy/MM/dd"));
            viewItem.SubItems.Add(w1.ToString());
            if (d1) viewItem.BackColor = Color.YellowGreen;
            ItemsSource.Add(viewItem);
        }
        private void Select_FilePath(string filePath)
        {
            // The stream is read-only and is closed when the using block ends. The extension test
            // is case-insensitive through ToLower.
            using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                // 根据文件扩展名选择工作簿类型
                if (filePath.ToLower().EndsWith(".xlsx"))
                {
                    workbook = new XSSFWorkbook(fileStream);
                }
                else if (filePath.ToLower().EndsWith(".xls"))
                {
                    workbook = new HSSFWorkbook(fileStream);
                }
                else
                {
                    // 处理不支持的文件格式
                    MessageBox.Show("不支持的文件格式。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returns without assigning workbook or sheet, so callers go on with whatever
                    // sheet was loaded before, if any.
                    return;
                }
            }

            sheet = workbook.GetSheetAt(0);
        }
        private bool Select_Bool()
        {
            //获取表格第4行第7列的值
            Select_FilePath(FilePath);
            // The match is an exact comparison of the cell's text with cst_mast.Cst_No; on a
            // mismatch the user sees an error and false is returned.
            string direct_cst_no = sheet.GetRow(3).GetCell(6).ToString();

            if (cst_mast.Cst_No != direct_cst_no || direct_cst_no == null)
            {
                MessageBox.Show("客户号选择错误，请重新选择！ ", "销售订单", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            else
                return true;
        }
        private void ImportExcelData(string filePath)
        {
            try
            {
                Select_FilePath(filePath);

                // t numbers only the rows actually added, so rows rejected by a lookup leave no
                // gaps in the numbering.
                int t = 1;
                // The order number comes from row 7, column 9, and is stored in the same column of
                // every item.
                string orderno = sheet.GetRow(6).GetCell(8).ToString();
                String s = null;
                // 从第9行开始遍历每一行
                for (int i = 8; i <= sheet.LastRowNum; i++)
                {
                    int currentRow = i - 7; // 当前处理的行数
                    int totalRows = sheet.LastRowNum - 7; // 总行数
                    // Example: with LastRowNum 57, totalRows is 50. Row i=8 gives currentRow 1, or
                    // 2%, and row 57 gives 100%. Empty rows still advance the percentage.
                    int progressPercentage = (int)((double)currentRow / totalRows * 100);

                    // ReportProgress raises ProgressChanged on the UI thread, which is where the
                    // bar is updated.
                    drBackGround.ReportProgress(progressPercentage);

                    Pdc_Info _Pdc_Info = null;
                    Pdc_Info_Detail _Pdc_Info_Detail = null;
                    View_Pdf_UseQty _View_Pdf_UseQty = null;

                    if (sheet.GetRow(i) != null) // 确保行不为空
                    {
                        ICell cellValue1 = sheet.GetRow(i).GetCell(1); // 第2列
                        ICell cellValue8 = sheet.GetRow(i).GetCell(7); // 第8列
                        ICell cellValue9 = sheet.GetRow(i).GetCell(8); // 第9列
                        ICell cellValue11 = sheet.GetRow(i).GetCell(10); // 第11列

                        if (cellValue1 == null || cellValue8 == null || cellValue9 == null)
                        {
                            break;
                        }
                        else
                        {

                            // Unknown part codes are collected in s, and the row is skipped rather
                            // than stopping the import.
                            Cst_Part cst_Part = Cst_Part.SelectByCstNo_PartNo(cst_mast.Cst_No, cellValue1.ToString());

                            if (cst_Part == null)
                            {
                                s = s + cellValue1.ToString() + "(该产品代码不存在）;";

                            }
                            else if (cst_Part != null)
                            {
                                // The six key values come from the customer part. _View_Pdf_UseQty
                                // may be null, which makes the line cost 0 and the margin "100%".
                                _Pdc_Info_Detail = Pdc_Info_Detail.SelectByPrdNo_Weight(cst_Part.Pdc_0, cst_Part.Pdc_1, cst_Part.Pdc_2, cst_Part.Pdc_3, cst_Part.Pdc_4, cst_Part.Fin_No);
                                _View_Pdf_UseQty = View_Pdf_UseQty.SelectpdcStkinfo(cst_Part.Pdc_0, cst_Part.Pdc_1, cst_Part.Pdc_2, cst_Part.Pdc_3, cst_Part.Pdc_4, cst_Part.Fin_No);

                                if (_Pdc_Info_Detail == null)
                                {
                                    s = s + cellValue1.ToString() + "(该产品六要素不存在）;";

                                }
                                else
                                {
                                    // The cells' text must parse as decimals. A failure jumps to
                                    // the catch, and rows added before it stay in ItemsSource.
                                    decimal qty = decimal.Parse(cellValue8.ToString());
                                    decimal quote = decimal.Parse(cellValue9.ToString());
                                    decimal lineAmount = qty * quote;
                                    // Example: Quote_Price 50 and Mart_Rebate 90 give 45, which is
                                    // passed as both ls1 and c1.
                                    decimal markup = ((_Pdc_Info_Detail.Quote_Price * _Pdc_Info_Detail.Mart_Rebate) / 100);
                                    decimal lineCost = _View_Pdf_UseQty == null ? 0 : (_View_Pdf_UseQty.Price * qty);
                                    // Margin as a share of the quote. Example: Price 8 and quote
                                    // 10 give (1 - 0.8) * 100 = "20.00%". A zero quote gives
                                    // "0.00%", which avoids dividing by zero.
                                    string _Percent = _View_Pdf_UseQty == null ? "100%" : quote == 0 ? "0.00%" : ((1 - (_View_Pdf_UseQty.Price / quote)) * 100).ToString("0.00") + "%";

                                    Items_Add((t).ToString(), cst_Part.Pdc_0, cst_Part.Pdc_1, cst_Part.Pdc_2, cst_Part.Pdc_3, cst_Part.Pdc_4, cst_Part.Fin_No, qty.ToString(), quote.ToString(), orderno, lineAmount.ToString(), markup.ToString(), markup.ToString(), _Percent, qty * _Pdc_Info_Detail.R_Pdc_1000_Wt, false, cellValue11.ToString());

                                    amount += qty * quote;
                                    // cst_Part is non-null in this branch, so weight always adds
                                    // qty * _Pdc_Info_Detail.R_Pdc_1000_Wt, the same value passed
                                    // as w1.
                                    weight += (cst_Part == null ? qty * _Pdc_Info.R_Pdc_1000_Wt : qty * _Pdc_Info_Detail.R_Pdc_1000_Wt);
                                    cost += (_View_Pdf_UseQty == null ? 0 : qty * _View_Pdf_UseQty.Price);
                                    maoli = amount - cost;
                                    t++;

                                }
                            }
                        }
                    }
                }
                // Both kinds of lookup failure are gathered in s as semicolon-separated entries
                // and shown together once the loop ends.
                if (s != null)
                {
                    MessageBox.Show("请注意，这些客户产品代码不存在！！！" + s, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }



            }
            catch (Exception ex)
            {
                // Because the exception is caught here, RunWorkerCompleted sees no Error and still
                // reports success and closes the form.
                MessageBox.Show("导入数据时出错: " + ex.Message, "  错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void PorgressBar_Form_Load(object sender, EventArgs e)
        {

            // Select_Bool runs on the UI thread before the worker starts, so a wrong customer
            // number closes the form without importing anything.
            if (!Select_Bool())
                this.Close();
            else
            {
                //报告更新
                drBackGround.WorkerReportsProgress = true;
                //能取消线程的工作
                drBackGround.WorkerSupportsCancellation = true;

                //发起后台线程的工作。

                this.drBackGround.RunWorkerAsync();
            }


        }
        /// <summary>
        /// Runs on a worker thread; the only input it uses is FilePath.
        /// </summary>
        private void drBackGround_DoWork(object sender, DoWorkEventArgs e)
        {
            ImportExcelData(FilePath);
        }

        private void drBackGround_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            //显示文本
            pgbPercent.Value = e.ProgressPercentage > 100 ? 100 : e.ProgressPercentage;
            this.lblPercent.Refresh();
            this.lblPercent.Text = string.Format("数据加载进度: {0}%", e.ProgressPercentage > 100 ? 100 : e.ProgressPercentage);
        }

        private void drBackGround_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
                MessageBox.Show("加载已取消");
            else if (e.Error != null)
                MessageBox.Show("错误：" + e.Error.Message);
            else
            {
                MessageBox.Show("加载成功", "导入信息", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Only the success path closes the form; the cancelled and error paths leave it
                // open after their message.
                this.Close();

            }
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // button_OK is created hidden and nothing shown here makes it visible, so this handler
            // only runs once something else shows the button.
            this.Close();
        }

        private Label lblPercent;
        private ProgressBar pgbPercent;
        private BackgroundWorker drBackGround;
        private Button button_OK;
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds container-owned components, so only
            // the base disposal runs in that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PorgressBar_Form));
            this.lblPercent = new Label();
            this.pgbPercent = new ProgressBar();
            this.drBackGround = new BackgroundWorker();
            this.button_OK = new Button();
            this.SuspendLayout();
            // 
            // lblPercent
            // 
            this.lblPercent.Location = new Point(63, 40);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new Size(305, 31);
            this.lblPercent.TabIndex = 0;
            // 
            // pgbPercent
            // 
            this.pgbPercent.Location = new Point(66, 116);
            this.pgbPercent.Name = "pgbPercent";
            this.pgbPercent.Size = new Size(678, 35);
            this.pgbPercent.TabIndex = 1;
            // 
            // drBackGround
            // 
            this.drBackGround.DoWork += new DoWorkEventHandler(this.drBackGround_DoWork);
            this.drBackGround.ProgressChanged += new ProgressChangedEventHandler(this.drBackGround_ProgressChanged);
            this.drBackGround.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.drBackGround_RunWorkerCompleted);
            // 
            // button_OK
            // 
            this.button_OK.BackColor = SystemColors.ActiveCaption;
            this.button_OK.Location = new Point(357, 180);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new Size(75, 33);
            this.button_OK.TabIndex = 2;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Visible = false;
            this.button_OK.Click += new EventHandler(this.button_OK_Click);
            // 
            // PorgressBar_Form
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 234);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.pgbPercent);
            this.Controls.Add(this.lblPercent);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PorgressBar_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "正在进行数据导入，请耐心等待！";
            this.Load += new EventHandler(this.PorgressBar_Form_Load);
            this.ResumeLayout(false);
        }
    }
}
