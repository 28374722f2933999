/*
 * Loads a purchase-receipt spreadsheet inside a progress dialog, checks each data row against the
 * order's purchase detail lines, and collects accepted rows as list-view items. When the form
 * loads it starts a BackgroundWorker, whose DoWork runs ImportExcelData off the UI thread. That
 * method opens the first sheet and compares the order number in the header with Daoru_PurNo. It
 * then confirms that unfinished detail lines remain and passes each data row to Items_Add,
 * reporting progress as it goes. The outcome is left in Add_YN and the rows in ItemsSource, and
 * FilePath and Daoru_PurNo must be set before the form loads.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using Components.FASTVIEW;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace GALDETO.Stock.IN
{
    public class PurIn_Progress_Form : Form
    {
        /// <summary>
        /// Holds the result of ImportExcelData, written by DoWork. RunWorkerCompleted uses it to
        /// choose between the success and failure messages.
        /// </summary>
        public bool Add_YN = false;
        public string FilePath;
        /// <summary>
        /// Set by Select_FilePath; sheet is always the workbook's first worksheet.
        /// </summary>
        private IWorkbook workbook;
        private ISheet sheet;
        /// <summary>
        /// Order number read from the spreadsheet header, used by Items_Add for every detail
        /// lookup.
        /// </summary>
        private string PurNo;
        private Label lblPercent;
        private Button button_OK;
        private ProgressBar pgbPercent;
        private BackgroundWorker purInBackgroundWorker;
        private IContainer components = null;

        public PurIn_Progress_Form()
        {
            InitializeComponent();
        }

        #region 窗体加载先执行  PurIn_Progress_Form_Load 
        /// <summary>
        /// Expected order number; the import is refused unless the spreadsheet header matches it
        /// exactly.
        /// </summary>
        public string Daoru_PurNo { get; set; }
        /// <summary>
        /// 选择文件路径
        /// </summary>
        /// <param name="filePath"></param>
        private void Select_FilePath(string filePath)
        {
            using (var filestream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                if (filePath.ToLower().EndsWith(".xlsx"))
                {
                    workbook = new XSSFWorkbook(filestream);
                }
                else if (filePath.ToLower().EndsWith(".xls"))
                {
                    workbook = new HSSFWorkbook(filestream);
                }
                else
                {
                    MessageBox.Show("不支持的文件格式。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            this.sheet = workbook.GetSheetAt(0);
        }

        /// <summary>
        /// One item is appended per accepted spreadsheet row; rows accepted before a later
        /// rejection stay in the list.
        /// </summary>
        public List<ListViewItem> ItemsSource { get; set; } = new List<ListViewItem>();

        #region //载入数据
        private void PurIn_Progress_Form_Load(object sender, EventArgs e)
        {
            try
            {
                // Both flags are set before RunWorkerAsync because ReportProgress throws if
                // WorkerReportsProgress is false.
                this.purInBackgroundWorker.WorkerReportsProgress = true; //设置可以通告进度
                this.purInBackgroundWorker.WorkerSupportsCancellation = true;//设置可以取消
                this.purInBackgroundWorker.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Finds the detail line by PurNo, the five product fields and fin_no, then rejects the row
        /// if there is no line, if the line is marked finished ("*") or if the outstanding quantity
        /// differs from q1.
        /// </summary>
        private bool Items_Add(string xx, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no, string q1, string q2, string storeno)
        {
            F_Purchase_D Model = F_Purchase_D.SelectByPurNo_PdcInfo(this.PurNo, pdc_0, pdc_1, pdc_2, pdc_3,pdc_4, fin_no);
            if (Model == null)
            {
                MessageBox.Show("采购入库单中没有找到此类产品信息【" + pdc_0 + "】-【" + pdc_1 + "】-【" + pdc_2 + "】-【" + pdc_3 + "】-【" + pdc_4 + "】-【" + fin_no + "】\r\n\n 请重新检查后再导入！", "采购入库单导入", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else if (Model.Over_Mark == "*")
            {
                MessageBox.Show("采购入库单中此类产品【" + pdc_0 + "】-【" + pdc_1 + "】-【" + pdc_2 + "】-【" + pdc_3 + "】-【" + pdc_4 + "】-【" + fin_no + "】已经入完库，\r\n\n 请保证导出和导入信息一致！！！", "采购入库单导入", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                decimal Qty1 = Decimal.Parse(q1), Qty2 = 0;
                // Outstanding is Pur_Qty - In_Qty + Retn_Qty. For example, 100 - 30 + 5 = 75, so
                // q1 must parse to 75. A non-numeric q1 throws, and the catch in ImportExcelData
                // reports it.
                if (Model.Pur_Qty - Model.In_Qty+Model.Retn_Qty != Qty1)//判断excel表与查询出的数量是否一致
                {
                    MessageBox.Show("采购入库单中此类产品【" + pdc_0 + "】-【" + pdc_1 + "】-【" + pdc_2 + "】-【" + pdc_3 +"】-【" + pdc_4 + "】-【" + fin_no + "】需求数量与导出需求数量不一致，\r\n\n 请保证导出和导入信息一致！！！", "采购入库单导入", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                else
                {
                    // With no store number the received quantity is recorded as 0 and q2 is
                    // ignored. Otherwise q2 must not exceed the outstanding quantity: with Qty1
                    // 75, "80" is rejected.
                    if (storeno == "")
                    {
                        Qty2 = 0;
                    }
                    else
                    {
                        Qty2 = Decimal.Parse(q2);
                        if (Qty2 > Qty1)
                        {
                            MessageBox.Show("采购入库单中此产品【" + pdc_0 + "】-【" + pdc_1 + "】-【" + pdc_2 + "】-【" + pdc_3 + "】-【" + pdc_4 + "】-【" + fin_no + "】 入库数量超过数量 \r\n\n 请重新检查后再导入！", "采购入库单导入", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return false;
                        }
                    }
                    // Subitem order is sort number, five product fields, fin_no, outstanding qty,
                    // received qty, store number, price.
                    ListViewItem item = new ListViewItem(xx);
                    item.SubItems.Add(pdc_0);
                    item.SubItems.Add(pdc_1);
                    item.SubItems.Add(pdc_2);
                    item.SubItems.Add(pdc_3);
                    item.SubItems.Add(pdc_4);
                    item.SubItems.Add(fin_no);
                    item.SubItems.Add(Qty1.ToString());
                    item.SubItems.Add(Qty2.ToString());
                    item.SubItems.Add(storeno);
                    item.SubItems.Add(Model.Price.ToString());
                    this.ItemsSource.Add(item);
                    return true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns false as soon as any check fails. Otherwise it returns the last Items_Add
        /// result, which stays false when no data row was processed. Exceptions, including a
        /// missing header row, are caught and shown as an error.
        /// </summary>
        private bool ImportExcelData(string filePath)
        {
            bool ADD_B = false;
            try
            {

                Select_FilePath(filePath);
                int SORT_NO = 0;

                #region //验证导出的内容是否需要改动
                // The order number sits in the fourth row, second column (zero-based 3 and 1).
                ICell cell_temp = sheet.GetRow(3).GetCell(1);
                this.PurNo = cell_temp.ToString();
                //判断导入的采购单号和此单中的采购单号是否一致
                if (this.PurNo != this.Daoru_PurNo)
                {
                    MessageBox.Show("导入的采购入库需求单号不一致，请重新检查", "采购单号不一致", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }


                // An empty result means every detail line of the order is already fully received.
                List<F_Purchase_D> D_s = F_Purchase_D.SelectByPurNo_OverMarkIsNull(PurNo); //查询单中有没有没入完库的备货单
                if (D_s.Count == 0)
                {
                    MessageBox.Show("采购单号：" + PurNo + " 已经完成入库", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                #endregion


                // Data rows start at zero-based index 6. The percentage is i / LastRowNum: with
                // LastRowNum 50, row 6 reports 12% and row 50 reports 100%.
                for (int i = 6; i <= this.sheet.LastRowNum; i++)
                {
                    int currentStep = i;
                    int totalSteps = sheet.LastRowNum;
                    int progressPercentage = (int)((double)currentStep / totalSteps * 100);
                    purInBackgroundWorker.ReportProgress(progressPercentage);//更新报告进度显示

                    // Blank (null) rows are skipped. A row missing any of columns 1 to 6 ends the
                    // import.
                    if (sheet.GetRow(i) != null)
                    {
                        ICell cell_d1 = sheet.GetRow(i).GetCell(1);
                        ICell cell_d2 = sheet.GetRow(i).GetCell(2);
                        ICell cell_d3 = sheet.GetRow(i).GetCell(3);
                        ICell cell_d4 = sheet.GetRow(i).GetCell(4);
                        ICell cell_d5 = sheet.GetRow(i).GetCell(5);
                        ICell cell_d6 = sheet.GetRow(i).GetCell(6);
                        ICell cell_d7 = sheet.GetRow(i).GetCell(7);
                        ICell cell_d8 = sheet.GetRow(i).GetCell(8);
                        ICell cell_d9 = sheet.GetRow(i).GetCell(9);
                        if (cell_d1 != null && cell_d2 != null && cell_d3 != null && cell_d4 != null && cell_d5 != null && cell_d6 != null)
                        {
                            SORT_NO++;
                            // Columns 8 and 9 may be absent and are passed as empty strings; an
                            // empty column 9 makes Items_Add record a received quantity of 0.
                            ADD_B = Items_Add(SORT_NO.ToString(), cell_d1.ToString(), cell_d2.ToString(), cell_d3.ToString(), cell_d4.ToString(), cell_d5.ToString(), cell_d6.ToString(), cell_d7.ToString(), cell_d8 == null ? "" : cell_d8.ToString(), cell_d9 == null ? "" : cell_d9.ToString());
                            // Stops at the first rejected row; that row's message has already been
                            // shown by Items_Add.
                            if (!ADD_B) return false;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                return ADD_B;
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入数据时出错: " + ex.Message, "  错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #region 多线程操作,导入界面添加数据

        private void purInBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            // Runs on the worker thread; Add_YN is read again in RunWorkerCompleted.
            Add_YN = ImportExcelData(FilePath);
        }

        private void purInBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The value is capped at 100 before it reaches the progress bar and the label.
            pgbPercent.Value = e.ProgressPercentage > 100 ? 100 : e.ProgressPercentage;
            lblPercent.Refresh();
            lblPercent.Text = string.Format("数据加载进度: {0}%", e.ProgressPercentage > 100 ? 100 : e.ProgressPercentage);
        }

        /// <summary>
        /// The form closes itself only on normal completion, after showing whether the import
        /// succeeded according to Add_YN.
        /// </summary>
        private void purInBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                MessageBox.Show("加载已取消");
            }
            else if (e.Error != null)
            {
                MessageBox.Show("错误：" + e.Error.Message);
            }
            else
            {
                string a = "加载成功";
                if (!Add_YN) a = "加载失败";
                MessageBox.Show(a, "导入信息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
            }
        }

        /// <summary>
        /// InitializeComponent creates this button hidden, so this handler runs only if something
        /// makes it visible.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, wires the worker's DoWork, ProgressChanged and RunWorkerCompleted
        /// handlers and the form's Load handler that starts the import.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PurIn_Progress_Form));
            this.lblPercent = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.pgbPercent = new System.Windows.Forms.ProgressBar();
            this.purInBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblPercent
            // 
            this.lblPercent.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lblPercent.Location = new System.Drawing.Point(48, 31);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(305, 31);
            this.lblPercent.TabIndex = 14;
            this.lblPercent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_OK.Location = new System.Drawing.Point(342, 153);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 33);
            this.button_OK.TabIndex = 13;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Visible = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // pgbPercent
            // 
            this.pgbPercent.Location = new System.Drawing.Point(49, 89);
            this.pgbPercent.Name = "pgbPercent";
            this.pgbPercent.Size = new System.Drawing.Size(678, 35);
            this.pgbPercent.TabIndex = 12;
            // 
            // purInBackgroundWorker
            // 
            this.purInBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.purInBackgroundWorker_DoWork);
            this.purInBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.purInBackgroundWorker_ProgressChanged);
            this.purInBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.purInBackgroundWorker_RunWorkerCompleted);
            // 
            // PurIn_Progress_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 217);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.pgbPercent);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PurIn_Progress_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "采购批量入库导入中...................";
            this.Load += new System.EventHandler(this.PurIn_Progress_Form_Load);
            this.ResumeLayout(false);
        }
    }
}
