/*
 * Reads rows from the first sheet of an Excel workbook on a background thread and turns each into
 * a ListViewItem in ItemsSource, showing percentage progress while it runs. When the form loads it
 * starts the worker, and DoWork passes FilePath to ImportExcelData. ImportExcelData opens the
 * workbook through Select_FilePath and adds rows through Items_Add. Progress and completion events
 * come back on the UI thread to update the bar and label, and the form closes after a successful
 * load.
 */
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;

namespace GALDETO.BaseDate.PDCINFO
{
    public partial class SalePrice_Porcess_Form : Form
    {
        /// <summary>
        /// Filled on the worker thread, so it holds the full result only after the worker has
        /// completed.
        /// </summary>
        public List<ListViewItem> ItemsSource { get; set; } = new List<ListViewItem>();
        /// <summary>
        /// Must be set before the form loads, because Load starts the worker and DoWork reads this
        /// field.
        /// </summary>
        public string FilePath;
        private IWorkbook workbook;
        private ISheet sheet;

        public SalePrice_Porcess_Form() { InitializeComponent(); }
        #region  选定数据路径

        private void Select_FilePath(string filePath)
        {
            // The workbook is built from the stream inside the using block, so the file is closed
            // before the sheet is read.
            using (var stream = new FileStream(   filePath, FileMode.Open, FileAccess.Read))
            {
                if (filePath.ToLower().EndsWith(".xlsx"))
                {
                    workbook = new XSSFWorkbook(stream);
                }
                else if (filePath.ToLower().EndsWith(".xls"))
                {
                    workbook = new HSSFWorkbook(stream);
                }
                else
                {
                    MessageBox.Show(  "不支持的文件格式。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
            }
            // Only the first sheet is read; any other sheets are ignored.
            sheet = workbook.GetSheetAt(0);
        }
        #endregion
        #region  添加 生成项目
        private void Items_Add(string xx, string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no, string partprice, string partrate)
        {
            ListViewItem item = new ListViewItem(xx);
            item.SubItems.Add(pdc_0);
            item.SubItems.Add(pdc_1);
            item.SubItems.Add(pdc_2);
            item.SubItems.Add(pdc_3);
            item.SubItems.Add(pdc_4);
            item.SubItems.Add(fin_no);
            item.SubItems.Add(partprice);
            item.SubItems.Add(partrate);
            ItemsSource.Add(item);
        }
        #endregion
        #region  加载表单 实现进度条
        private void ImportExcelData(string filePath)
        {
            try
            {
                Select_FilePath(filePath);
                // 1-based sequence number that rises only when a row is added, so numbering stays
                // contiguous across skipped null rows.
                int xx = 1;
                // Data starts at zero-based row 5, the sixth sheet row, and LastRowNum is
                // inclusive. If LastRowNum is below 5, nothing is imported.
                for (int rowIndex = 5; rowIndex <= sheet.LastRowNum; rowIndex++)
                {
                    int CurrentProgress = rowIndex - 5 + 1;
                    int TotalRows = sheet.LastRowNum - 5 + 1;
                    // Progress is reported before the row is processed. For example, with
                    // LastRowNum 104, TotalRows is 100, so rowIndex 5 gives 1% and rowIndex 104
                    // gives 100%.
                    int ProgressPercentage = (int)(((double)CurrentProgress / TotalRows) * 100);
                    spbackgroundWorker.ReportProgress(ProgressPercentage);
                    IRow row = sheet.GetRow(rowIndex);
                    // A physically missing row is skipped without ending the import.
                    if (row != null)
                    {
                        ICell cell_pdc_0 = sheet.GetRow(rowIndex).GetCell(1);
                        ICell cell_pdc_1 = sheet.GetRow(rowIndex).GetCell(2);
                        ICell cell_pdc_2 = sheet.GetRow(rowIndex).GetCell(3);
                        ICell cell_pdc_3 = sheet.GetRow(rowIndex).GetCell(4);
                        ICell cell_pdc_4 = sheet.GetRow(rowIndex).GetCell(5);
                        ICell cell_fin_no = sheet.GetRow(rowIndex).GetCell(6);
                        ICell cell_cell_partprice = sheet.GetRow(rowIndex).GetCell(7);
                        ICell cell_partrate = sheet.GetRow(rowIndex).GetCell(8);
                        // The first row with any empty cell in columns 1 to 6 stops the whole
                        // import. Price and rate are optional and become empty strings. Column 0
                        // is never read; xx takes its place.
                        if (cell_pdc_0 == null || cell_pdc_1 == null || cell_pdc_2 == null || cell_pdc_3 == null || 
                            cell_pdc_4 == null || cell_fin_no == null)
                        {
                            break;
                        }
                        Items_Add(xx.ToString(), cell_pdc_0.ToString(), cell_pdc_1.ToString(), cell_pdc_2.ToString(), cell_pdc_3.ToString(),
                            cell_pdc_4.ToString(), cell_fin_no.ToString(), cell_cell_partprice?.ToString() ?? string.Empty, cell_partrate?.ToString() ?? string.Empty);
                          xx++;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入数据时出错: " + ex.Message, "  错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Rethrowing lets the worker record the exception, so RunWorkerCompleted takes its
                // error branch after this message.
                throw;
            }
        }

        private void SalePrice_Porcess_Form_Load(object sender, EventArgs e)
        {
            // Both flags must be set before RunWorkerAsync, because ReportProgress throws if
            // progress reporting is off.
            spbackgroundWorker.WorkerReportsProgress = true;
            spbackgroundWorker.WorkerSupportsCancellation = true;
            spbackgroundWorker.RunWorkerAsync();
        }
        #endregion
        #region  后台线程
        private void spbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            ImportExcelData(FilePath);
        }
        private void spbackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Clamped because ProgressBar's default Maximum is 100, and a larger Value would
            // throw.
            pgbPercent.Value = e.ProgressPercentage > 100 ? 100 : e.ProgressPercentage;
            lblPercent.Refresh();
            lblPercent.Text = string.Format("数据加载进度: {0}%", e.ProgressPercentage > 100 ? 100 : e.ProgressPercentage);

        }
       
        private void spbackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Only the success branch closes the form. After cancellation or an error, the form
            // stays open.
            if (e.Cancelled)
                MessageBox.Show("加载已取消");
            else if (null != e.Error)
                MessageBox.Show("错误：" + e.Error.Message);
            else
            {
                MessageBox.Show("加载成功", "导入信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Close();
            }
        }
        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
      
        #endregion
    }
}
