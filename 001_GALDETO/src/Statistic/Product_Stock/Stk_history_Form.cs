/*
 * Drives a stock query screen. The user types product code parts and a finish number, and pressing
 * Enter or leaving a box looks up a description label and moves focus on. The find button clears
 * the list and fills it from one of two queries, chosen by checkBox1. The month query builds
 * ListViewItems into ItemsSource and serves them through virtual mode, while the current query
 * adds items directly with virtual mode off. Both paths add each row's Amount into all_amount,
 * which clear resets and which feeds the total label and the Excel sheet. Selecting a row copies
 * its code columns back into the boxes through pdc_display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static GALDETO.JT_Public.Fast_Dao;
using Components.Business;
using Components.Dictionary;
using Components.Function;

namespace GALDETO.Statistic.Product_Stock
{
    /// <summary>
    /// Stock report form. With checkBox1 ticked it lists stock for the month in yy/mm from Eom_Stk
    /// in virtual mode; otherwise it lists current stock from Evvetia_Fun as ordinary items.
    /// </summary>
    public class Stk_history_Form : Form
    {
        /// <summary>
        /// Rows of the last month query. It is also the gate the virtual-item handler checks and
        /// the source of VirtualListSize. It stays null until the first month query runs, and a
        /// later current-stock query does not reset it.
        /// </summary>
        private List<Eom_Stk> New_Stk_list = null;
        /// <summary>
        /// Year text passed to the month query; the Load and ValueChanged handlers keep it in step
        /// with dateTimePicker1.
        /// </summary>
        private String yy;
        /// <summary>
        /// Month as two digits, so a month value of 3 is stored as "03".
        /// </summary>
        private String mm;
        private Panel panel_pdcinfo;
        private Label label_pdc0;
        private Label label_kind;
        private Label label_pdcsize;
        private Label label_finno;
        private TextBox textBox_finno;
        private TextBox textBox_p4;
        private TextBox textBox_p3;
        private TextBox textBox_p2;
        private TextBox textBox_p1;
        private TextBox textBox_p0;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private ListView listView1;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private Button button_find;
        private Label label3;
        private Label label_amount;
        private CheckBox checkBox1;
        private ColumnHeader columnHeader1;
        private DateTimePicker dateTimePicker1;
        private Button button_dao;

        /// <summary>
        /// Rows built by Listview_Display for virtual mode; entry i here is what the list shows at
        /// row i.
        /// </summary>
        protected List<ListViewItem> ItemsSource { get; private set; } = new List<ListViewItem>();
        /// <summary>
        /// Running total of Amount over the rows shown. clear sets it to 0 before each query;
        /// without that, totals would carry over from one search to the next.
        /// </summary>
        private Decimal all_amount = 0;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Stk_history_Form()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }
        #region 虚拟模式用到的方法
        /// <summary>
        /// Supplies row e.ItemIndex from ItemsSource whenever the list asks for it in virtual mode.
        /// When New_Stk_list is null or empty it returns without setting e.Item.
        /// </summary>
        private void listview_RetrieveVirtualItems(object sender, RetrieveVirtualItemEventArgs e)
        {
            try
            {
                if (New_Stk_list == null || New_Stk_list.Count == 0) return;
                e.Item = ItemsSource[e.ItemIndex];
            }
            catch (Exception ex)
            {
                // Any exception raised while fetching a row, such as an index past ItemsSource, is
                // shown in a message box rather than propagated.
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Index of the first selected item, or -1 when nothing is selected; it is read only on the
        /// non-virtual path of the selection handler.
        /// </summary>
        private int Index
        {
            get
            {
                int index = -1;
                if (listView1.SelectedItems.Count > 0)
                    index = listView1.SelectedItems[0].Index;
                return index;
            }
        }
        #endregion

        #region 读取资料
        private void textBox_p0_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyChar 13 is Enter, which runs the same lookup as leaving the box so the user can
            // confirm a code with Enter.
            if (e.KeyChar == 13)
            {
                textBox_p0_Leave(this, e);
            }
        }
        /// <summary>
        /// 材质代码确定后读取材质名称
        /// </summary>
        private void textBox_p0_Leave(object sender, EventArgs e)
        {
            String textBox_p0_Text = textBox_p0.Text;
            // An empty code skips the lookup. If no kind is found, the label keeps its old text
            // and focus stays in this box.
            if (textBox_p0_Text == "") return;
            Wir_Kind WirKind = Wir_Kind.SelectByKindNo(textBox_p0_Text);
            if (WirKind != null)
            {
                // Shows name then grade in angle brackets; pdc_display writes the same pair with
                // an extra suffix after the grade.
                label_pdc0.Text = WirKind.Kind_Name + "<" + WirKind.Kind_Grade + ">";
                textBox_p1.Focus();
            }
        }
        private void textBox_p1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_p1_Leave(this, e);
            }
        }
        /// <summary>
        /// 种类代码确定后读取种类名称
        /// </summary>
        private void textBox_p1_Leave(object sender, EventArgs e)
        {
            String textBox_p1_Text = textBox_p1.Text;
            if (textBox_p1_Text == "") return;
            Pdc_Kind PdcKind = Pdc_Kind.SelectByPdc1(textBox_p1_Text);
            if (PdcKind != null)
            {
                // Focus moves on to p2 only when the lookup finds a match.
                label_kind.Text = PdcKind.Pdc_Name_C;
                textBox_p2.Focus();
            }
        }
        private void textBox_p4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_p4_Leave(this, e);
            }
        }
        /// <summary>
        /// 规格确定后读取规格名称
        /// </summary>
        private void textBox_p4_Leave(object sender, EventArgs e)
        {
            // p2, p3 and p4 together name a size, so only p4 carries this handler; it reads the
            // other two boxes as they currently stand.
            String textBox_p2_Text = textBox_p2.Text;
            String textBox_p3_Text = textBox_p3.Text;
            String textBox_p4_Text = textBox_p4.Text;
            PDC_SIZE Size = PDC_SIZE.SelectByPdc234(textBox_p2_Text, textBox_p3_Text, textBox_p4_Text);
            // The lookup result is used only when all three parts are non-empty; otherwise the
            // label stays as it was.
            if (textBox_p2_Text == "" || textBox_p3_Text == "" || textBox_p4_Text == "") return;
            if (Size != null)
            {
                label_pdcsize.Text = Size.Pdc_Size;
                textBox_finno.Focus();
            }
        }
        private void textBox_finno_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                textBox_finno_Leave(this, e);
            }
        }
        /// <summary>
        /// 镀别代码确定后读取镀别名称
        /// </summary>
        private void textBox_finno_Leave(object sender, EventArgs e)
        {
            String textBox_finno_Text = textBox_finno.Text;
            if (textBox_finno_Text == "") return;
            Fin_Mast FinMast = Fin_Mast.SelectByFinNo(textBox_finno_Text);
            // The label updates only on a match, and no focus move follows because the finish
            // number is the last field.
            if (FinMast != null)
            {
                label_finno.Text = FinMast.Fin_Name_C;
            }
        }
        #endregion

        /// <summary>
        /// 窗口初始化
        /// </summary>
        private void Sale_history_Form_Load(object sender, EventArgs e)
        {
            // Sets yy and mm from the picker's starting value, so a month query works even if the
            // picker is never touched.
            int year = dateTimePicker1.Value.Year;
            int month = dateTimePicker1.Value.Month;
            yy = year.ToString();
            mm = month.ToString("00");
        }
        /// <summary>
        /// 按查找条件取得资料
        /// </summary>
        private void button_find_Click(object sender, EventArgs e)
        {
            try
            {
                // clear runs first: it turns virtual mode off, empties the items and resets
                // all_amount to 0 before either query adds to it.
                clear();
                String textBox_pdc0 = textBox_p0.Text;
                String textBox_pdc1 = textBox_p1.Text;
                String textBox_pdc2 = textBox_p2.Text;
                String textBox_pdc3 = textBox_p3.Text;
                String textBox_pdc4 = textBox_p4.Text;
                String textBox_fin_no = textBox_finno.Text;

                if (checkBox1.Checked)
                {
                    // Ticked means a month query for yy/mm, shown through virtual mode by
                    // Listview_Display with the same list stored in New_Stk_list.
                    New_Stk_list = Eom_Stk.SelectByPdcInfo(textBox_pdc0, textBox_pdc1, textBox_pdc2, textBox_pdc3, textBox_pdc4,
                        textBox_fin_no, yy, mm);
                    //按产品条码读取
                    Listview_Display(New_Stk_list);
                }
                else
                {
                    if (listView1.VirtualMode)
                    {
                        listView1.VirtualListSize = 0;
                        listView1.VirtualMode = false;
                    }
                    // Unticked means the current-stock query with the same six filters; its rows
                    // go straight into Items.
                    List<Evvetia_Fun> evvetia = Evvetia_Fun.SelectByStkM_Sql(textBox_pdc0, textBox_pdc1, textBox_pdc2, textBox_pdc3, textBox_pdc4, textBox_fin_no);

                    //按产品料号统计
                    for (int i = 0; i <= evvetia.Count - 1; i++)
                    {
                        // Row numbers start at 1. The cells that follow are the five code parts,
                        // the finish number, quantity to three decimals, then price and amount to
                        // two, matching the ten column headers in order.
                        ListViewItem item = new ListViewItem((i + 1).ToString());
                        item.SubItems.Add(evvetia[i].Pdc_0);
                        item.SubItems.Add(evvetia[i].Pdc_1);
                        item.SubItems.Add(evvetia[i].Pdc_2);
                        item.SubItems.Add(evvetia[i].Pdc_3);
                        item.SubItems.Add(evvetia[i].Pdc_4);
                        item.SubItems.Add(evvetia[i].Fin_No);
                        item.SubItems.Add(evvetia[i].Qty.ToString("0.000"));
                        item.SubItems.Add(evvetia[i].Price.ToString("0.00"));
                        item.SubItems.Add(evvetia[i].Amount.ToString("0.00"));
                        // Adds the decimal Amount, not the rounded text, so 1.005 plus 2.004
                        // totals 3.009 before Fin_Amount turns it into label text.
                        all_amount += evvetia[i].Amount;
                        listView1.Items.Add(item);
                    }
                    label_amount.Text = Evvetia_Fun.Fin_Amount(all_amount);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 按产品条码读取后显示
        /// </summary>
        private void Listview_Display(List<Eom_Stk> list)
        {
            // Empties both stores and zeroes the size before switching virtual mode on.
            // ItemsSource is then refilled before VirtualListSize is set at the end, so every
            // index the list asks for already exists.
            listView1.Items.Clear();
            ItemsSource.Clear();
            listView1.VirtualListSize = 0;
            listView1.VirtualMode = true;
            listView1.RetrieveVirtualItem += new RetrieveVirtualItemEventHandler(listview_RetrieveVirtualItems);
            int i = 0;
            foreach (Eom_Stk item in list)
            {
                // i counts from 1, so the first row's text is "1", matching the numbering of the
                // non-virtual path.
                i++;
                ListViewItem ist = new ListViewItem()
                {
                    Text = i.ToString()
                };
                ist.SubItems.Add(item.Pdc_0);
                ist.SubItems.Add(item.Pdc_1);
                ist.SubItems.Add(item.Pdc_2);
                ist.SubItems.Add(item.Pdc_3);
                ist.SubItems.Add(item.Pdc_4);
                ist.SubItems.Add(item.Fin_No);
                ist.SubItems.Add(item.Qty.ToString("0.000"));
                ist.SubItems.Add(item.Price.ToString("0.00"));
                ist.SubItems.Add(item.Amount.ToString("0.00"));
                // Adds onto all_amount as the caller left it; button_find_Click has already zeroed
                // it through clear.
                all_amount += item.Amount;
                ItemsSource.Add(ist);
            }
            // The size comes from New_Stk_list, not from list, so the caller passes that same
            // list. ItemsSource has been filled above in the same call.
            listView1.VirtualListSize = New_Stk_list.Count;//产品条码统计不增加合计行
            label_amount.Text = Evvetia_Fun.Fin_Amount(all_amount);
        }
        /// <summary>
        /// 按产品条码读取详细资料
        /// </summary>
        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // In virtual mode the selection is read through SelectedIndices. Each index goes
                // to pdc_display in turn, so with several rows selected the last one ends up in
                // the boxes.
                if (listView1.VirtualMode)
                {
                    ListView.SelectedIndexCollection sc = this.listView1.SelectedIndices;
                    foreach (object d in sc)
                    {
                        // d is a boxed int, and parsing its text turns it back into the row index.
                        int x = int.Parse(d.ToString());
                        pdc_display(x);
                    }
                }
                else
                {
                    if (Index > -1)
                    {
                        pdc_display(Index);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        private void pdc_display(int _index)
        {
            // Cells 1 to 6 hold p0 to p4 and the finish number, as both fill paths build them. In
            // virtual mode, Items[_index] is served by listview_RetrieveVirtualItems from
            // ItemsSource.
            Pdc_Info pdc_info = Pdc_Info.SelectByPdc123456(listView1.Items[_index].SubItems[1].Text, listView1.Items[_index].SubItems[2].Text, listView1.Items[_index].SubItems[3].Text,
                listView1.Items[_index].SubItems[4].Text, listView1.Items[_index].SubItems[5].Text, listView1.Items[_index].SubItems[6].Text);
            // If no product matches, the boxes and labels are left unchanged.
            if (pdc_info == null) return;
            textBox_p0.Text = listView1.Items[_index].SubItems[1].Text;
            textBox_p1.Text = listView1.Items[_index].SubItems[2].Text;
            textBox_p2.Text = listView1.Items[_index].SubItems[3].Text;
            textBox_p3.Text = listView1.Items[_index].SubItems[4].Text;
            textBox_p4.Text = listView1.Items[_index].SubItems[5].Text;
            textBox_finno.Text = listView1.Items[_index].SubItems[6].Text;
            label_pdc0.Text = pdc_info.wir_kind.Kind_Name + "<" + pdc_info.wir_kind.Kind_Grade + "级>";
            label_kind.Text = pdc_info.pdc_kind.Pdc_Name_C;
            label_pdcsize.Text = pdc_info.pdc_size.Pdc_Size;
            label_finno.Text = pdc_info.fin_mast.Fin_Name_C;
        }
        /// <summary>
        /// Leaves the list out of virtual mode; Listview_Display fills ItemsSource and switches it
        /// back on.
        /// </summary>
        public void clear()
        {
            // VirtualListSize goes to 0 before VirtualMode turns off, and Items.Clear runs once
            // the list is back in normal mode. The null label texts show as empty.
            listView1.VirtualListSize = 0;
            listView1.VirtualMode = false;
            listView1.Items.Clear();
            label_amount.Text = null;
            label_finno.Text = null;
            label_kind.Text = null;
            label_pdc0.Text = null;
            label_pdcsize.Text = null;
            all_amount = 0;
        }
        /// <summary>
        /// EXCEL导出
        /// </summary>
        private void button_dao_click_1(object sender, EventArgs e)
        {
            // Wraps ExecuteCommonTask, reached through the static using of Fast_Dao, in a DaoChu
            // delegate and runs it on listView1. This is the handler the designer wires to
            // button_dao.
            DaoChu daoChu = new DaoChu(ExecuteCommonTask);
            daoChu(this.listView1);
        }
        private void button_dao_Click(object sender, EventArgs e)
        {
            // Builds a sheet through Office interop. Row 1 holds a merged bold title, row 3 the
            // picked month, row 5 the column headers and row 6 onward the data, with the total two
            // rows below the last data row.
            Microsoft.Office.Interop.Excel.Application appExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            appExcel.Workbooks.Add(true);
            appExcel.Cells[1, 1] = "<产品库存统计报表>";
            appExcel.get_Range(appExcel.Cells[1, 1], appExcel.Cells[1, 10]).MergeCells = true;//合并单元格
            appExcel.get_Range(appExcel.Cells[1, 1], appExcel.Cells[1, 10]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            appExcel.get_Range(appExcel.Cells[1, 1], appExcel.Cells[1, 10]).Font.Bold = true;
            appExcel.get_Range(appExcel.Cells[1, 1], appExcel.Cells[1, 10]).Font.Size = 20;
            appExcel.get_Range(appExcel.Cells[1, 1], appExcel.Cells[1, 10]).RowHeight = 40;
            appExcel.Cells[3, 1] = "历史年月：" + dateTimePicker1.Text;
            appExcel.get_Range(appExcel.Cells[3, 1], appExcel.Cells[3, 10]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignLeft;
            appExcel.get_Range(appExcel.Cells[3, 1], appExcel.Cells[3, 10]).MergeCells = true;
            appExcel.get_Range(appExcel.Cells[3, 1], appExcel.Cells[3, 10]).Font.Bold = true;
            appExcel.get_Range(appExcel.Cells[3, 1], appExcel.Cells[3, 10]).Font.Size = 13;
            // One header cell per list column, so the sheet's header row always matches the ten
            // designer columns.
            for (int i = 0; i <= listView1.Columns.Count - 1; i++)
            {
                appExcel.Cells[5, i + 1] = listView1.Columns[i].Text;
                appExcel.get_Range(appExcel.Cells[5, i + 1], appExcel.Cells[5, i + 1]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;

                if (i == 0)
                {
                    appExcel.get_Range(appExcel.Cells[5, 1], appExcel.Cells[5, 1]).ColumnWidth = 5;
                }
                else if (i >= 1)
                {
                    appExcel.get_Range(appExcel.Cells[5, 2], appExcel.Cells[5, 2]).ColumnWidth = 20;
                }
            }
            //循环读取找到的行数
            for (int k = 0; k <= listView1.Items.Count - 1; k++)
            {
                //循环读取找到的行数中每一项的值
                for (int y = 0; y <= listView1.Columns.Count - 1; y++)
                {
                    string str = listView1.Items[k].SubItems[y].Text;
                    // Text in the code columns (y below 7) that starts with 0 gets a leading
                    // apostrophe so Excel keeps it as text; "08" would otherwise become the number
                    // 8.
                    if (str.Substring(0, 1) == "0" && y < 7) str = "'" + str;
                    // List row k lands on sheet row k + 6, so the first item is on row 6.
                    appExcel.Cells[k + 6, y + 1] = str;
                }
            }
            // With n items the data ends on row n + 5, so the total goes on row n + 7, leaving one
            // blank row. For example, 3 items put it on row 10, with the label in column 3 and the
            // amount in column 5.
            appExcel.Cells[listView1.Items.Count + 7, 3] = "合计金额";
            appExcel.get_Range(appExcel.Cells[listView1.Items.Count + 7, 3], appExcel.Cells[listView1.Items.Count + 7, 7]).Font.Bold = true;
            appExcel.get_Range(appExcel.Cells[listView1.Items.Count + 7, 3], appExcel.Cells[listView1.Items.Count + 7, 7]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            appExcel.Cells[listView1.Items.Count + 7, 5] = Evvetia_Fun.Fin_Amount(all_amount);
            // The workbook is only made visible, not saved.
            appExcel.Visible = true;
        }

        /// <summary>
        /// 查询年月变化时
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps yy and mm current. A new month takes effect on the next find click, not on the
            // rows already shown.
            int year = dateTimePicker1.Value.Year;
            int month = dateTimePicker1.Value.Month;
            yy = year.ToString();
            mm = month.ToString("00");
        }
        #region 由系统自动生成，请勿修改
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer-held components are disposed only on the disposing path, not when called
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a panel of search fields above the ten-column details list, with the total
        /// label below it. Wiring here links button_dao to button_dao_click_1, p0, p1, p4 and finno
        /// to their KeyPress and Leave pairs, and the Load event to Sale_history_Form_Load.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Stk_history_Form));
            panel_pdcinfo = new Panel();
            button_dao = new Button();
            dateTimePicker1 = new DateTimePicker();
            checkBox1 = new CheckBox();
            button_find = new Button();
            label_pdc0 = new Label();
            label_kind = new Label();
            label_pdcsize = new Label();
            label_finno = new Label();
            textBox_finno = new TextBox();
            textBox_p4 = new TextBox();
            textBox_p3 = new TextBox();
            textBox_p2 = new TextBox();
            textBox_p1 = new TextBox();
            textBox_p0 = new TextBox();
            label14 = new Label();
            label13 = new Label();
            label12 = new Label();
            label11 = new Label();
            listView1 = new ListView();
            columnHeader5 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader1 = new ColumnHeader();
            columnHeader11 = new ColumnHeader();
            columnHeader12 = new ColumnHeader();
            label3 = new Label();
            label_amount = new Label();
            panel_pdcinfo.SuspendLayout();
            SuspendLayout();
            // 
            // panel_pdcinfo
            // 
            panel_pdcinfo.BackColor = Color.LightCyan;
            panel_pdcinfo.Controls.Add(button_dao);
            panel_pdcinfo.Controls.Add(dateTimePicker1);
            panel_pdcinfo.Controls.Add(checkBox1);
            panel_pdcinfo.Controls.Add(button_find);
            panel_pdcinfo.Controls.Add(label_pdc0);
            panel_pdcinfo.Controls.Add(label_kind);
            panel_pdcinfo.Controls.Add(label_pdcsize);
            panel_pdcinfo.Controls.Add(label_finno);
            panel_pdcinfo.Controls.Add(textBox_finno);
            panel_pdcinfo.Controls.Add(textBox_p4);
            panel_pdcinfo.Controls.Add(textBox_p3);
            panel_pdcinfo.Controls.Add(textBox_p2);
            panel_pdcinfo.Controls.Add(textBox_p1);
            panel_pdcinfo.Controls.Add(textBox_p0);
            panel_pdcinfo.Controls.Add(label14);
            panel_pdcinfo.Controls.Add(label13);
            panel_pdcinfo.Controls.Add(label12);
            panel_pdcinfo.Controls.Add(label11);
            panel_pdcinfo.Font = new Font("SimSun", 10F);
            panel_pdcinfo.Location = new Point(16, 15);
            panel_pdcinfo.Margin = new Padding(4, 4, 4, 4);
            panel_pdcinfo.Name = "panel_pdcinfo";
            panel_pdcinfo.Size = new Size(1013, 214);
            panel_pdcinfo.TabIndex = 13;
            // 
            // button_dao
            // 
            button_dao.BackColor = Color.FromArgb(128, 128, 255);
            button_dao.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            button_dao.ForeColor = Color.FromArgb(128, 64, 0);
            button_dao.Location = new Point(888, 33);
            button_dao.Margin = new Padding(4, 4, 4, 4);
            button_dao.Name = "button_dao";
            button_dao.Size = new Size(100, 38);
            button_dao.TabIndex = 49;
            button_dao.Text = "导   出";
            button_dao.UseVisualStyleBackColor = false;
            button_dao.Click += button_dao_click_1;
            // 
            // dateTimePicker1
            // 
            dateTimePicker1.CustomFormat = "yyyy-MM";
            dateTimePicker1.Format = DateTimePickerFormat.Custom;
            dateTimePicker1.Location = new Point(144, 11);
            dateTimePicker1.Margin = new Padding(4, 4, 4, 4);
            dateTimePicker1.Name = "dateTimePicker1";
            dateTimePicker1.ShowUpDown = true;
            dateTimePicker1.Size = new Size(144, 27);
            dateTimePicker1.TabIndex = 48;
            dateTimePicker1.Value = new DateTime(2026, 5, 1, 0, 0, 0, 0);
            dateTimePicker1.ValueChanged += dateTimePicker1_ValueChanged;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(27, 17);
            checkBox1.Margin = new Padding(4, 4, 4, 4);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(98, 21);
            checkBox1.TabIndex = 33;
            checkBox1.Text = "历史库存";
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // button_find
            // 
            button_find.BackColor = Color.White;
            button_find.Font = new Font("SimSun", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 134);
            button_find.ForeColor = Color.Blue;
            button_find.Image = Properties.Resources.gif_0072;
            button_find.ImageAlign = ContentAlignment.TopCenter;
            button_find.Location = new Point(888, 107);
            button_find.Margin = new Padding(4, 4, 4, 4);
            button_find.Name = "button_find";
            button_find.Size = new Size(92, 90);
            button_find.TabIndex = 32;
            button_find.Text = "查  询";
            button_find.TextAlign = ContentAlignment.BottomCenter;
            button_find.UseVisualStyleBackColor = false;
            button_find.Click += button_find_Click;
            // 
            // label_pdc0
            // 
            label_pdc0.Font = new Font("SimSun", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label_pdc0.ForeColor = Color.Blue;
            label_pdc0.Location = new Point(168, 75);
            label_pdc0.Margin = new Padding(4, 0, 4, 0);
            label_pdc0.Name = "label_pdc0";
            label_pdc0.Size = new Size(455, 25);
            label_pdc0.TabIndex = 24;
            // 
            // label_kind
            // 
            label_kind.Font = new Font("SimSun", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label_kind.ForeColor = Color.Blue;
            label_kind.Location = new Point(193, 107);
            label_kind.Margin = new Padding(4, 0, 4, 0);
            label_kind.Name = "label_kind";
            label_kind.Size = new Size(405, 25);
            label_kind.TabIndex = 23;
            // 
            // label_pdcsize
            // 
            label_pdcsize.Font = new Font("SimSun", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label_pdcsize.ForeColor = Color.Blue;
            label_pdcsize.Location = new Point(384, 149);
            label_pdcsize.Margin = new Padding(4, 0, 4, 0);
            label_pdcsize.Name = "label_pdcsize";
            label_pdcsize.Size = new Size(239, 25);
            label_pdcsize.TabIndex = 22;
            // 
            // label_finno
            // 
            label_finno.Font = new Font("SimSun", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 134);
            label_finno.ForeColor = Color.Blue;
            label_finno.Location = new Point(168, 185);
            label_finno.Margin = new Padding(4, 0, 4, 0);
            label_finno.Name = "label_finno";
            label_finno.Size = new Size(335, 25);
            label_finno.TabIndex = 16;
            // 
            // textBox_finno
            // 
            textBox_finno.CharacterCasing = CharacterCasing.Upper;
            textBox_finno.Location = new Point(52, 178);
            textBox_finno.Margin = new Padding(4, 4, 4, 4);
            textBox_finno.Name = "textBox_finno";
            textBox_finno.Size = new Size(107, 27);
            textBox_finno.TabIndex = 9;
            textBox_finno.KeyPress += textBox_finno_KeyPress;
            textBox_finno.Leave += textBox_finno_Leave;
            // 
            // textBox_p4
            // 
            textBox_p4.CharacterCasing = CharacterCasing.Upper;
            textBox_p4.Location = new Point(272, 145);
            textBox_p4.Margin = new Padding(4, 4, 4, 4);
            textBox_p4.Name = "textBox_p4";
            textBox_p4.Size = new Size(103, 27);
            textBox_p4.TabIndex = 8;
            textBox_p4.KeyPress += textBox_p4_KeyPress;
            textBox_p4.Leave += textBox_p4_Leave;
            // 
            // textBox_p3
            // 
            textBox_p3.CharacterCasing = CharacterCasing.Upper;
            textBox_p3.Location = new Point(168, 145);
            textBox_p3.Margin = new Padding(4, 4, 4, 4);
            textBox_p3.Name = "textBox_p3";
            textBox_p3.Size = new Size(99, 27);
            textBox_p3.TabIndex = 7;
            // 
            // textBox_p2
            // 
            textBox_p2.CharacterCasing = CharacterCasing.Upper;
            textBox_p2.Location = new Point(52, 143);
            textBox_p2.Margin = new Padding(4, 4, 4, 4);
            textBox_p2.Name = "textBox_p2";
            textBox_p2.Size = new Size(107, 27);
            textBox_p2.TabIndex = 6;
            // 
            // textBox_p1
            // 
            textBox_p1.CharacterCasing = CharacterCasing.Upper;
            textBox_p1.Location = new Point(52, 107);
            textBox_p1.Margin = new Padding(4, 4, 4, 4);
            textBox_p1.Name = "textBox_p1";
            textBox_p1.Size = new Size(132, 27);
            textBox_p1.TabIndex = 5;
            textBox_p1.KeyPress += textBox_p1_KeyPress;
            textBox_p1.Leave += textBox_p1_Leave;
            // 
            // textBox_p0
            // 
            textBox_p0.CharacterCasing = CharacterCasing.Upper;
            textBox_p0.Location = new Point(52, 70);
            textBox_p0.Margin = new Padding(4, 4, 4, 4);
            textBox_p0.Name = "textBox_p0";
            textBox_p0.Size = new Size(107, 27);
            textBox_p0.TabIndex = 4;
            textBox_p0.KeyPress += textBox_p0_KeyPress;
            textBox_p0.Leave += textBox_p0_Leave;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new Point(4, 191);
            label14.Margin = new Padding(4, 0, 4, 0);
            label14.Name = "label14";
            label14.Size = new Size(42, 17);
            label14.TabIndex = 3;
            label14.Text = "镀别";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new Point(4, 151);
            label13.Margin = new Padding(4, 0, 4, 0);
            label13.Name = "label13";
            label13.Size = new Size(42, 17);
            label13.TabIndex = 2;
            label13.Text = "规格";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new Point(4, 113);
            label12.Margin = new Padding(4, 0, 4, 0);
            label12.Name = "label12";
            label12.Size = new Size(42, 17);
            label12.TabIndex = 1;
            label12.Text = "品种";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new Point(4, 75);
            label11.Margin = new Padding(4, 0, 4, 0);
            label11.Name = "label11";
            label11.Size = new Size(42, 17);
            label11.TabIndex = 0;
            label11.Text = "材质";
            // 
            // listView1
            // 
            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader5, columnHeader2, columnHeader3, columnHeader4, columnHeader8, columnHeader9, columnHeader6, columnHeader1, columnHeader11, columnHeader12 });
            listView1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.Location = new Point(7, 236);
            listView1.Margin = new Padding(4, 4, 4, 4);
            listView1.Name = "listView1";
            listView1.Size = new Size(1127, 405);
            listView1.TabIndex = 15;
            listView1.UseCompatibleStateImageBehavior = false;
            listView1.View = View.Details;
            listView1.SelectedIndexChanged += listView1_SelectedIndexChanged;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "";
            columnHeader5.Width = 45;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "材   质";
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "种      类";
            columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "直  径";
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "长  度";
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "牙   距";
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "镀   别";
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "数量";
            columnHeader1.TextAlign = HorizontalAlignment.Right;
            columnHeader1.Width = 80;
            // 
            // columnHeader11
            // 
            columnHeader11.Text = "单  价";
            columnHeader11.TextAlign = HorizontalAlignment.Right;
            columnHeader11.Width = 100;
            // 
            // columnHeader12
            // 
            columnHeader12.Text = "金额";
            columnHeader12.TextAlign = HorizontalAlignment.Right;
            columnHeader12.Width = 70;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.Location = new Point(637, 661);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new Size(60, 20);
            label3.TabIndex = 16;
            label3.Text = "总金额";
            // 
            // label_amount
            // 
            label_amount.BackColor = Color.FromArgb(255, 192, 255);
            label_amount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label_amount.Location = new Point(753, 651);
            label_amount.Margin = new Padding(4, 0, 4, 0);
            label_amount.Name = "label_amount";
            label_amount.Size = new Size(224, 34);
            label_amount.TabIndex = 17;
            label_amount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // Stk_history_Form
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightCyan;
            ClientSize = new Size(1151, 692);
            Controls.Add(label_amount);
            Controls.Add(label3);
            Controls.Add(listView1);
            Controls.Add(panel_pdcinfo);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            Name = "Stk_history_Form";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "产品库存统计";
            Load += Sale_history_Form_Load;
            panel_pdcinfo.ResumeLayout(false);
            panel_pdcinfo.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
    }
}
