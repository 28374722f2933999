/*
 * Lets a user look up stock records by product attributes, export them to Excel, and re-import an
 * edited workbook of new storage locations to hand on for updating. A search fills ItemsSource
 * from F_Stk_D.SelectByPdcInfo_Store and shows it through the list view's virtual mode. The export
 * reads back whatever rows the list view holds and writes them through Excel interop, adding an
 * empty new-location column. The import empties the view, reads the chosen file with NPOI into
 * ordinary non-virtual items, adds a tenth column and enables confirm, which passes those items to
 * PdcStore_Progress_Form. The export layout (data from sheet row 6, a row-number column first)
 * matches the rows and cells the import reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using Components.FASTVIEW;
using System.Threading;
using System.Globalization;
using Microsoft.Office.Interop.Excel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.IO;


namespace GALDETO.Stock.StoreNo
{
    public class PdcStore_Form : Form
    {
        /// <summary>
        /// Prebuilt rows for virtual mode, looked up by the virtual item index; filled in the same
        /// order as ResultList.
        /// </summary>
        protected List<ListViewItem> ItemsSource { get; private set; } = new List<ListViewItem>();
        /// <summary>
        /// Rows of the last search; the virtual-item handler checks it before indexing ItemsSource.
        /// </summary>
        private List<F_Stk_D> ResultList;
        /// <summary>
        /// Set by Select_FilePath and read by ImportExcelData; only the first worksheet is used.
        /// </summary>
        private IWorkbook workbook;
        private ISheet sheet;
        /// <summary>
        /// Set only by an import; the confirm handler does nothing until it is true.
        /// </summary>
        private bool DaoRu_YN = false;

        //向listview添加的行数
        private int index = 0;

        private System.Windows.Forms.Panel panel_pdcinfo;
        private System.Windows.Forms.Button button_daoru;
        private System.Windows.Forms.Label label_size;
        private System.Windows.Forms.Button button_dao;
        private System.Windows.Forms.Button button_find;
        private System.Windows.Forms.Label label_pdc0;
        private System.Windows.Forms.Label label_kind;
        private System.Windows.Forms.Label label_pdcsize;
        private System.Windows.Forms.Label label_finno;
        private System.Windows.Forms.TextBox textBox_finno;
        private System.Windows.Forms.TextBox textBox_p4;
        private System.Windows.Forms.TextBox textBox_p3;
        private System.Windows.Forms.TextBox textBox_p2;
        private System.Windows.Forms.TextBox textBox_p1;
        private System.Windows.Forms.TextBox textBox_p0;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ListView myListView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Button button_confirn;

        private System.ComponentModel.IContainer components = null;

        #region //1-画面载入-------------------------------------------------------
        public PdcStore_Form()
        {
            InitializeComponent();
        }
        #endregion

        #region //2-listview_RetrieveVirtualItems()---------------------------------
        //实现导入建议使用 虚拟模式 的ListView（VirtualMode = true），当导入大量数据时，会非常卡
        private void listview_RetrieveVirtualItems(object sender, RetrieveVirtualItemEventArgs e)
        {
            //还没收到数据前直接退出
            if (ResultList == null || ResultList.Count == 0)
                return;

            //返回数据给VirtualMode=true的listview
            e.Item = ItemsSource[e.ItemIndex];
        }
        #endregion

        #region //3-clear()-------------------------------------------------------
        /// <summary>
        /// Leaves the list view empty and in non-virtual mode. VirtualListSize goes to 0 before
        /// VirtualMode is turned off, and Items.Clear comes last, because changing the item
        /// collection while in virtual mode throws InvalidOperationException.
        /// </summary>
        private void clear()
        {
            ItemsSource.Clear();
            myListView1.VirtualListSize = 0;
            myListView1.VirtualMode = false;
            myListView1.Items.Clear();

            label_pdc0.Text = null;
            label_size.Text = null;
            label_kind.Text = null;
            label_finno.Text = null;
        }
        #endregion

        #region //4-button_find_Click()---------------------------------------------
        private void button_find_Click(object sender, EventArgs e)
        {
            try
            {
                // An import appends a tenth column (新库位号); dropping it returns the view to the
                // nine columns that search rows fill.
                if (myListView1.Columns.Count == 10)
                    myListView1.Columns.RemoveAt(9);

                string pdc_0 = textBox_p0.Text;
                string pdc_1 = textBox_p1.Text;
                string pdc_2 = textBox_p2.Text;
                string pdc_3 = textBox_p3.Text;
                string pdc_4 = textBox_p4.Text;
                string fin_no = textBox_finno.Text;

                // Only the first attribute is required; the other attributes and fin_no may be
                // empty and are passed on as entered.
                if (pdc_0 == "")
                {
                    MessageBox.Show("第一要素必须输入");
                    button_confirn.Enabled = false;
                    return;
                }

                clear();
                int count = 0;
                ResultList = F_Stk_D.SelectByPdcInfo_Store(pdc_0, pdc_1, pdc_2, pdc_3, pdc_4, fin_no); 

                //设定好虚拟列表的个数后，要设定其虚拟代理的函数，用于通知大小ListView项
                myListView1.VirtualMode = true;

                //设定数据显示时的代理
                myListView1.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(listview_RetrieveVirtualItems);

                //检索所需要的记录
                foreach (F_Stk_D FSD in ResultList)
                {
                    // Column 0 is a 1-based row number, so the third record shows 3; quantity
                    // always has three decimals, so 12 shows as 12.000.
                    ListViewItem myItems = new ListViewItem() { Text = (count + 1).ToString() };
                    myItems.SubItems.Add(FSD.Pdc_0);
                    myItems.SubItems.Add(FSD.Pdc_1);
                    myItems.SubItems.Add(FSD.Pdc_2);
                    myItems.SubItems.Add(FSD.Pdc_3);
                    myItems.SubItems.Add(FSD.Pdc_4);
                    myItems.SubItems.Add(FSD.Fin_No);
                    myItems.SubItems.Add(FSD.Qty.ToString("0.000"));
                    myItems.SubItems.Add(FSD.Store_No);
                    ItemsSource.Add(myItems);
                    ++count;
                }

                // The virtual size comes from ResultList, and ItemsSource is filled above in the
                // same order, so index i in the list is ResultList[i].
                myListView1.VirtualListSize = ResultList.Count; 

                // An import disables the import button, so a search with results turns it back on
                // along with export.
                if (ResultList.Count > 0)
                {
                    button_dao.Enabled = true;
                    button_daoru.Enabled = true;
                }
                else
                {
                    button_dao.Enabled = false;
                    MessageBox.Show("找不到输入的产品相关信息，请重新输入", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }

                // Confirm stays off after any search; only an import turns it on.
                button_confirn.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region//5-button_dao_Click()-----------------------------------------------
        private void button_dao_Click(object sender, EventArgs e)
        {
            try
            {
                // The culture is switched so that ToShortDateString below formats the report date
                // as en-US.
                CultureInfo currentCulture = System.Threading.Thread.CurrentThread.CurrentCulture;//先获取当前语言类型
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");//再设置为英语，让日期和时间以英语输出

                // Starts an Excel instance and adds a workbook; the Cells calls below write to its
                // active sheet.
                Microsoft.Office.Interop.Excel.Application oExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();

                oExcel.Workbooks.Add(true);

                // One more than the view's columns, for the new-location column. After a search
                // the view has 9 columns, so colunm_count is 10 and the title merges A1:J1.
                int colunm_count = myListView1.Columns.Count + 1;

                oExcel.Cells[1, 1] = "<库存量统计报表>";
                oExcel.get_Range(oExcel.Cells[1, 1], oExcel.Cells[1, colunm_count]).MergeCells = true;
                oExcel.get_Range(oExcel.Cells[1, 1], oExcel.Cells[1, colunm_count]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                oExcel.get_Range(oExcel.Cells[1, 1], oExcel.Cells[1, colunm_count]).Font.Bold = true;
                oExcel.get_Range(oExcel.Cells[1, 1], oExcel.Cells[1, colunm_count]).Font.Size = 20;
                oExcel.get_Range(oExcel.Cells[1, 1], oExcel.Cells[1, colunm_count]).RowHeight = 40;

                // The date fills the last three columns of row 3, e.g. H3:J3 when colunm_count is
                // 10.
                oExcel.Cells[3, colunm_count - 2] = "统计日期：" + DateTime.Now.ToShortDateString();
                oExcel.get_Range(oExcel.Cells[3, colunm_count - 2], oExcel.Cells[3, colunm_count]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
                oExcel.get_Range(oExcel.Cells[3, colunm_count - 2], oExcel.Cells[3, colunm_count]).MergeCells = true;
                oExcel.get_Range(oExcel.Cells[3, colunm_count - 2], oExcel.Cells[3, colunm_count]).Font.Bold = true;
                oExcel.get_Range(oExcel.Cells[3, colunm_count - 2], oExcel.Cells[3, colunm_count]).Font.Size = 13;

                for (int i = 0; i <= myListView1.Columns.Count - 1; i++)
                {
                    oExcel.Cells[5, i + 1] = myListView1.Columns[i].Text;
                    oExcel.get_Range(oExcel.Cells[5, i + 1], oExcel.Cells[5, i + 1]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                    // Index 8 is the ninth column, the current location (库位号) after a search, so
                    // it gets the same wider width as the new-location column.
                    if (i == 8)
                        oExcel.get_Range(oExcel.Cells[5, i + 1], oExcel.Cells[5, i + 1]).ColumnWidth = 25;
                    else
                        oExcel.get_Range(oExcel.Cells[5, i + 1], oExcel.Cells[5, i + 1]).ColumnWidth = 10;
                }

                //1018增加新库位号列-------------------------------
                oExcel.Cells[5, colunm_count] = "新库位号";
                oExcel.get_Range(oExcel.Cells[5, colunm_count], oExcel.Cells[5, colunm_count]).ColumnWidth = 25;
                oExcel.get_Range(oExcel.Cells[5, 1], oExcel.Cells[5, colunm_count]).Font.Bold = true;
                oExcel.get_Range(oExcel.Cells[5, 1], oExcel.Cells[5, colunm_count]).Font.Size = 10;

                // Data starts on sheet row 6. In virtual mode Items.Count is VirtualListSize and
                // each Items[i] is served by listview_RetrieveVirtualItems from ItemsSource.
                for (int i = 0; i <= myListView1.Items.Count - 1; i++)
                {
                    for (int j = 0; j <= myListView1.Columns.Count - 1; j++)
                    {
                        string name = myListView1.Items[i].SubItems[j].Text;

                        // Text starting with 0 in the first seven columns (row number, five
                        // attributes, fin_no) gets a leading apostrophe so Excel stores it as text
                        // and keeps the zero, e.g. 012 stays 012 rather than 12.
                        if (name.Length > 0 && (name.Substring(0, 1) == "0") &&  j < 7)
                            name = "'" + name;

                        oExcel.Cells[i + 6, j + 1] = name;
                    }           
                }

                // Showing Excel hands the unsaved workbook to the user; nothing here saves it.
                oExcel.Visible = true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
        #endregion

        #region //6-button_daoru_Click()-----------------------------------------------
        private void button_daoru_Click(object sender, EventArgs e)
        {
            try
            {
                // 清空ListView中的项目
                ItemsSource.Clear();
                // Same reset order as clear(): size to 0, leave virtual mode, then clear items;
                // the info labels are left as they are.
                myListView1.VirtualListSize = 0;
                myListView1.VirtualMode = false;
                myListView1.Items.Clear();

                this.Cursor = Cursors.WaitCursor;

                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Filter = "Excel Files|*.xls;*.xlsx";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // 选择Excel文件并导入数据
                    string filePath = openFileDialog.FileName;
                    ImportExcelData(filePath);
                }

                // Adds the tenth column filled by the new-location subitem from Items_Add;
                // button_find_Click removes it again.
                myListView1.Columns.Add("新库位号", 100); 

                button_daoru.Enabled = false;
                button_confirn.Enabled = true;
                DaoRu_YN = true;
                this.Cursor = Cursors.Arrow;
                // Reset after the import so the next import numbers its rows from 1 again.
                index = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region //要素分解及数据导入方法
        /// <summary>
        /// Reads from row index 5, sheet row 6, where button_dao_Click writes its first data row.
        /// Cells 1 to 9 (columns B to J) follow the export layout: column A holds the row number
        /// and is ignored, and column J holds the new location. Values come through ICell.ToString.
        /// Errors are shown and swallowed, so the caller still goes on to add the column and enable
        /// confirm.
        /// </summary>
        private void ImportExcelData(string filePath)
        {
            try
            {
                Select_FilePath(filePath);

                // 遍历工作表的每一行数据
                for (int row = 5; row <= sheet.LastRowNum; row++)
                {
                    if (sheet.GetRow(row) != null)
                    {
                        // 获取单元格的值
                        ICell pdc0 = sheet.GetRow(row).GetCell(1);
                        ICell pdc1 = sheet.GetRow(row).GetCell(2);
                        ICell pdc2 = sheet.GetRow(row).GetCell(3);
                        ICell pdc3 = sheet.GetRow(row).GetCell(4);
                        ICell pdc4 = sheet.GetRow(row).GetCell(5);
                        ICell fin_no = sheet.GetRow(row).GetCell(6);
                        ICell qty = sheet.GetRow(row).GetCell(7); 
                        ICell old_store = sheet.GetRow(row).GetCell(8);
                        ICell new_store = sheet.GetRow(row).GetCell(9);

                        // A row missing any of the nine cells, such as one whose new location was
                        // left blank, is skipped, and later complete rows are still read. Rows that
                        // do not exist at all are skipped too.
                        if (pdc0 != null && pdc1 != null && pdc2 != null && pdc3 != null && pdc4 != null && fin_no != null && qty != null && old_store != null  && new_store != null)
                        {
                            // 将数据添加到ListView中
                            Items_Add(pdc0.ToString(), pdc1.ToString(), pdc2.ToString(), pdc3.ToString(), pdc4.ToString(), fin_no.ToString(), qty.ToString(), old_store.ToString(), new_store.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("导入数据时出错: " + ex.Message, "  错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Picks the NPOI workbook type by extension, compared in lower case so .XLSX also matches:
        /// XSSFWorkbook for .xlsx, HSSFWorkbook for .xls. The workbook is read in full while the
        /// stream is open, so the first sheet can be taken after the stream is closed.
        /// </summary>
        private void Select_FilePath(string filePath)
        {
            // 打开Excel文件
            using (FileStream fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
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
                    MessageBox.Show("不支持的文件格式。", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // 获取第一个工作表
            sheet = workbook.GetSheetAt(0);
        }

        /// <summary>
        /// Appends one non-virtual row of ten texts: a 1-based number from index followed by the
        /// nine imported values, in the order of the nine designer columns plus the added
        /// new-location column.
        /// </summary>
        private void Items_Add(string pdc_0, string pdc_1, string pdc_2, string pdc_3, string pdc_4, string fin_no, string qty, string old_store, string new_store)
        {
            ListViewItem item = new ListViewItem((index + 1).ToString());
            item.SubItems.Add(pdc_0);
            item.SubItems.Add(pdc_1);
            item.SubItems.Add(pdc_2);
            item.SubItems.Add(pdc_3);
            item.SubItems.Add(pdc_4);
            item.SubItems.Add(fin_no);
            item.SubItems.Add(qty);
            item.SubItems.Add(old_store);
            item.SubItems.Add(new_store); 

            myListView1.Items.Add(item);
            index++;
        }
        #endregion

        #region //7-button_confirn_Click()------------------------------------------
        private void button_confirn_Click(object sender, EventArgs e)
        {
            try
            {
                //从excel表中导入，对应的qty一定有对应的数据存在
                if (DaoRu_YN == true)
                {
                    DialogResult dr;
                    dr = MessageBox.Show("确定要修改导入的产品库位号吗？", "库位号修改", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dr == DialogResult.Yes)
                    {
                        PdcStore_Progress_Form form = new PdcStore_Progress_Form();

                        // 手动复制列表到 List<ListViewItem>
                        List<ListViewItem> items = new List<ListViewItem>();
                        foreach (ListViewItem item in myListView1.Items)
                        {
                            items.Add(item);
                        }

                        form.itemsource = items;
                        // Shown modally, so this handler waits until the progress form closes.
                        form.ShowDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Releases designer components along with the form.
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
        /// Designer-built layout. The headers are added with columnHeader9 (库存数量) before
        /// columnHeader8 (库位号), matching the search subitem order of quantity then location. Export
        /// and confirm start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PdcStore_Form));
            this.panel_pdcinfo = new System.Windows.Forms.Panel();
            this.button_daoru = new System.Windows.Forms.Button();
            this.label_size = new System.Windows.Forms.Label();
            this.button_dao = new System.Windows.Forms.Button();
            this.button_find = new System.Windows.Forms.Button();
            this.label_pdc0 = new System.Windows.Forms.Label();
            this.label_kind = new System.Windows.Forms.Label();
            this.label_pdcsize = new System.Windows.Forms.Label();
            this.label_finno = new System.Windows.Forms.Label();
            this.textBox_finno = new System.Windows.Forms.TextBox();
            this.textBox_p4 = new System.Windows.Forms.TextBox();
            this.textBox_p3 = new System.Windows.Forms.TextBox();
            this.textBox_p2 = new System.Windows.Forms.TextBox();
            this.textBox_p1 = new System.Windows.Forms.TextBox();
            this.textBox_p0 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.myListView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.button_confirn = new System.Windows.Forms.Button();
            this.panel_pdcinfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_pdcinfo
            // 
            this.panel_pdcinfo.BackColor = System.Drawing.Color.LightCyan;
            this.panel_pdcinfo.Controls.Add(this.button_daoru);
            this.panel_pdcinfo.Controls.Add(this.label_size);
            this.panel_pdcinfo.Controls.Add(this.button_dao);
            this.panel_pdcinfo.Controls.Add(this.button_find);
            this.panel_pdcinfo.Controls.Add(this.label_pdc0);
            this.panel_pdcinfo.Controls.Add(this.label_kind);
            this.panel_pdcinfo.Controls.Add(this.label_pdcsize);
            this.panel_pdcinfo.Controls.Add(this.label_finno);
            this.panel_pdcinfo.Controls.Add(this.textBox_finno);
            this.panel_pdcinfo.Controls.Add(this.textBox_p4);
            this.panel_pdcinfo.Controls.Add(this.textBox_p3);
            this.panel_pdcinfo.Controls.Add(this.textBox_p2);
            this.panel_pdcinfo.Controls.Add(this.textBox_p1);
            this.panel_pdcinfo.Controls.Add(this.textBox_p0);
            this.panel_pdcinfo.Controls.Add(this.label14);
            this.panel_pdcinfo.Controls.Add(this.label13);
            this.panel_pdcinfo.Controls.Add(this.label12);
            this.panel_pdcinfo.Controls.Add(this.label11);
            this.panel_pdcinfo.Font = new System.Drawing.Font("SimSun", 10F);
            this.panel_pdcinfo.Location = new System.Drawing.Point(13, 13);
            this.panel_pdcinfo.Margin = new System.Windows.Forms.Padding(4);
            this.panel_pdcinfo.Name = "panel_pdcinfo";
            this.panel_pdcinfo.Size = new System.Drawing.Size(1119, 149);
            this.panel_pdcinfo.TabIndex = 16;
            // 
            // button_daoru
            // 
            this.button_daoru.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_daoru.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.button_daoru.Font = new System.Drawing.Font("SimSun", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_daoru.ForeColor = System.Drawing.Color.Black;
            this.button_daoru.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_daoru.Location = new System.Drawing.Point(946, 80);
            this.button_daoru.Margin = new System.Windows.Forms.Padding(4);
            this.button_daoru.Name = "button_daoru";
            this.button_daoru.Size = new System.Drawing.Size(85, 46);
            this.button_daoru.TabIndex = 81;
            this.button_daoru.Text = "导  入";
            this.button_daoru.UseVisualStyleBackColor = false;
            this.button_daoru.Click += new System.EventHandler(this.button_daoru_Click);
            // 
            // label_size
            // 
            this.label_size.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_size.ForeColor = System.Drawing.Color.Blue;
            this.label_size.Location = new System.Drawing.Point(384, 84);
            this.label_size.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_size.Name = "label_size";
            this.label_size.Size = new System.Drawing.Size(405, 25);
            this.label_size.TabIndex = 33;
            // 
            // button_dao
            // 
            this.button_dao.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.button_dao.Enabled = false;
            this.button_dao.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_dao.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_dao.Location = new System.Drawing.Point(946, 19);
            this.button_dao.Margin = new System.Windows.Forms.Padding(4);
            this.button_dao.Name = "button_dao";
            this.button_dao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.button_dao.Size = new System.Drawing.Size(85, 46);
            this.button_dao.TabIndex = 80;
            this.button_dao.Text = "导 出";
            this.button_dao.UseVisualStyleBackColor = false;
            this.button_dao.Click += new System.EventHandler(this.button_dao_Click);
            // 
            // button_find
            // 
            this.button_find.BackColor = System.Drawing.Color.White;
            this.button_find.Font = new System.Drawing.Font("SimSun", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_find.ForeColor = System.Drawing.Color.Blue;
            this.button_find.Image = global::GALDETO.Properties.Resources.gif_0072;
            this.button_find.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_find.Location = new System.Drawing.Point(828, 26);
            this.button_find.Margin = new System.Windows.Forms.Padding(4);
            this.button_find.Name = "button_find";
            this.button_find.Size = new System.Drawing.Size(92, 90);
            this.button_find.TabIndex = 32;
            this.button_find.Text = "查  询";
            this.button_find.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_find.UseVisualStyleBackColor = false;
            this.button_find.Click += new System.EventHandler(this.button_find_Click);
            // 
            // label_pdc0
            // 
            this.label_pdc0.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdc0.ForeColor = System.Drawing.Color.Blue;
            this.label_pdc0.Location = new System.Drawing.Point(168, 10);
            this.label_pdc0.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_pdc0.Name = "label_pdc0";
            this.label_pdc0.Size = new System.Drawing.Size(455, 25);
            this.label_pdc0.TabIndex = 24;
            // 
            // label_kind
            // 
            this.label_kind.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_kind.ForeColor = System.Drawing.Color.Blue;
            this.label_kind.Location = new System.Drawing.Point(193, 42);
            this.label_kind.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_kind.Name = "label_kind";
            this.label_kind.Size = new System.Drawing.Size(405, 25);
            this.label_kind.TabIndex = 23;
            // 
            // label_pdcsize
            // 
            this.label_pdcsize.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdcsize.ForeColor = System.Drawing.Color.Blue;
            this.label_pdcsize.Location = new System.Drawing.Point(384, 149);
            this.label_pdcsize.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_pdcsize.Name = "label_pdcsize";
            this.label_pdcsize.Size = new System.Drawing.Size(239, 25);
            this.label_pdcsize.TabIndex = 22;
            // 
            // label_finno
            // 
            this.label_finno.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_finno.ForeColor = System.Drawing.Color.Blue;
            this.label_finno.Location = new System.Drawing.Point(168, 117);
            this.label_finno.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_finno.Name = "label_finno";
            this.label_finno.Size = new System.Drawing.Size(335, 25);
            this.label_finno.TabIndex = 16;
            // 
            // textBox_finno
            // 
            this.textBox_finno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_finno.Location = new System.Drawing.Point(52, 113);
            this.textBox_finno.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_finno.Name = "textBox_finno";
            this.textBox_finno.Size = new System.Drawing.Size(107, 27);
            this.textBox_finno.TabIndex = 9;
            // 
            // textBox_p4
            // 
            this.textBox_p4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p4.Location = new System.Drawing.Point(272, 80);
            this.textBox_p4.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p4.Name = "textBox_p4";
            this.textBox_p4.Size = new System.Drawing.Size(103, 27);
            this.textBox_p4.TabIndex = 8;
            // 
            // textBox_p3
            // 
            this.textBox_p3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p3.Location = new System.Drawing.Point(168, 80);
            this.textBox_p3.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p3.Name = "textBox_p3";
            this.textBox_p3.Size = new System.Drawing.Size(99, 27);
            this.textBox_p3.TabIndex = 7;
            // 
            // textBox_p2
            // 
            this.textBox_p2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p2.Location = new System.Drawing.Point(52, 78);
            this.textBox_p2.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p2.Name = "textBox_p2";
            this.textBox_p2.Size = new System.Drawing.Size(107, 27);
            this.textBox_p2.TabIndex = 6;
            // 
            // textBox_p1
            // 
            this.textBox_p1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p1.Location = new System.Drawing.Point(52, 42);
            this.textBox_p1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p1.Name = "textBox_p1";
            this.textBox_p1.Size = new System.Drawing.Size(132, 27);
            this.textBox_p1.TabIndex = 5;
            // 
            // textBox_p0
            // 
            this.textBox_p0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p0.Location = new System.Drawing.Point(52, 5);
            this.textBox_p0.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p0.Name = "textBox_p0";
            this.textBox_p0.Size = new System.Drawing.Size(107, 27);
            this.textBox_p0.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 126);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 17);
            this.label14.TabIndex = 3;
            this.label14.Text = "镀别";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 86);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "规格";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 48);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 17);
            this.label12.TabIndex = 1;
            this.label12.Text = "品种";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 10);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "材质";
            // 
            // myListView1
            // 
            this.myListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader9,
            this.columnHeader8});
            this.myListView1.FullRowSelect = true;
            this.myListView1.GridLines = true;
            this.myListView1.HideSelection = false;
            this.myListView1.Location = new System.Drawing.Point(13, 170);
            this.myListView1.Margin = new System.Windows.Forms.Padding(4);
            this.myListView1.Name = "myListView1";
            this.myListView1.Size = new System.Drawing.Size(987, 557);
            this.myListView1.TabIndex = 17;
            this.myListView1.UseCompatibleStateImageBehavior = false;
            this.myListView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "材质";
            this.columnHeader2.Width = 55;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "品  种";
            this.columnHeader3.Width = 70;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "直  径";
            this.columnHeader4.Width = 55;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "长  度";
            this.columnHeader5.Width = 55;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "牙  距";
            this.columnHeader6.Width = 55;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "镀  别";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "库存数量";
            this.columnHeader9.Width = 102;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "库位号";
            this.columnHeader8.Width = 80;
            // 
            // button_confirn
            // 
            this.button_confirn.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button_confirn.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.button_confirn.Enabled = false;
            this.button_confirn.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_confirn.ForeColor = System.Drawing.Color.Black;
            this.button_confirn.Image = global::GALDETO.Properties.Resources.gif_0031;
            this.button_confirn.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_confirn.Location = new System.Drawing.Point(1026, 376);
            this.button_confirn.Margin = new System.Windows.Forms.Padding(4);
            this.button_confirn.Name = "button_confirn";
            this.button_confirn.Size = new System.Drawing.Size(106, 82);
            this.button_confirn.TabIndex = 38;
            this.button_confirn.Text = "确  认";
            this.button_confirn.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_confirn.UseVisualStyleBackColor = false;
            this.button_confirn.Click += new System.EventHandler(this.button_confirn_Click);
            // 
            // PdcStore_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1145, 756);
            this.Controls.Add(this.button_confirn);
            this.Controls.Add(this.myListView1);
            this.Controls.Add(this.panel_pdcinfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PdcStore_Form";
            this.Text = "产品库位信息批量管理";
            this.panel_pdcinfo.ResumeLayout(false);
            this.panel_pdcinfo.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
