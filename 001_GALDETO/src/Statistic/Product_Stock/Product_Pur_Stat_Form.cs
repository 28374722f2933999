/*
 * Builds a product purchase report for a date range. button1_Click picks one of four
 * View_Pur_In_Product queries based on the size and supplier check boxes. It fills listView1 with
 * one numbered row per result and adds up quantity and amount for the two total labels. Ticking
 * either check box inserts or removes a list column and clears the rows, so the report has to be
 * run again to match the new headers. The export button passes listView1 to
 * Fast_Dao.ExecuteCommonTask through a DaoChu delegate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GALDETO;
using Components.Business;
using Components.Function;
using Components;
using Components.View;
using GALDETO.Properties;
using GALDETO.JT_Public;
using Color = System.Drawing.Color;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using Application = Microsoft.Office.Interop.Excel.Application;
using ExcelW = Microsoft.Office.Interop.Excel;

namespace GALDETO.Statistic.Product_Stock
{
    public class Product_Pur_Stat_Form : Form
    {
        private Panel panel1;
        private Label label3;
        private DateTimePicker dateTimePicker2;
        private Label label2;
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private Button button1;
        private Label label4;
        private Label label5;
        private Label label_qty;
        private Label label_amount;
        private ComboBox comboBox_ven;
        private Button button_dao;
        private RadioButton radioButton1;
        private CheckBox checkBox_size;
        private CheckBox checkBox_ven;
        /// <summary>
        /// Holds the rows from the last query. It is replaced on each run and read only while the
        /// list view is being filled.
        /// </summary>
        private List<View_Pur_In_Product> list = null;
        /// <summary>
        /// Running totals of Qty and Amount over the rows shown. button1_Click sets them back to
        /// zero before each run, and clear() does not reset them.
        /// </summary>
        private decimal all_qty =0;
        private decimal all_amount = 0;
        /// <summary>
        /// Supplier code from the combo box's ValueMember. button1_Click overwrites it on every run
        /// with SelectedValue, so a value set by the Enter search is replaced by the current
        /// selection.
        /// </summary>
        private string ven_no=null;
        private ListView listView1;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader17;
        private ColumnHeader columnHeader18;
        private IContainer components = null;
        public Product_Pur_Stat_Form()
        {
            InitializeComponent();
        }
        private void Purchase_Contract_Stat_Form_Load(object sender, EventArgs e)
        {
            // The start picker defaults to one month before today, and the end picker keeps its
            // default of today.
            dateTimePicker1.Text = DateTime.Now.AddMonths(-1).ToShortDateString();

            List<Ven_Mast> list_ven= Ven_Mast.SelectByAll_Star();
            // The combo box is bound to the supplier list. Ven_No is the value later passed as the
            // supplier filter, and Ven_Abbr is the text shown.
            comboBox_ven.DataSource = list_ven;
            comboBox_ven.DisplayMember = "Ven_Abbr";
            comboBox_ven.ValueMember = "Ven_No";
            comboBox_ven.Text = "*";
        }
        private void button1_Click(object sender, EventArgs e)
        {

            try
            {
                clear();
                all_qty = 0;
                all_amount = 0;
                // Parsing a short date gives midnight. Adding one day makes the upper bound
                // midnight after the chosen end day instead of midnight at its start.
                DateTime dt1 = DateTime.Parse(dateTimePicker1.Text);
                DateTime dt2 = DateTime.Parse(dateTimePicker2.Text).AddDays(1);
                // If nothing is selected, SelectedValue is null and this line throws. The catch
                // below then shows the exception message, and the list stays empty.
                ven_no = comboBox_ven.SelectedValue.ToString();
                listView1.Items.Clear();
                // The four branches cover every on/off combination of the two boxes, so list is
                // always assigned. When the supplier box is off, null is passed instead of ven_no,
                // so the chosen supplier is ignored.
                if (checkBox_size.Checked == false && checkBox_ven.Checked == false)
                {
                    list = View_Pur_In_Product.SelectByPdcName_Pdc(null, dt1, dt2);
                }
                else if (checkBox_size.Checked == true && checkBox_ven.Checked == false)
                {
                    list = View_Pur_In_Product.SelectByPdcName_Pdc_Size(null, dt1, dt2);
                }
                else if (checkBox_size.Checked == false && checkBox_ven.Checked == true)
                {
                    list = View_Pur_In_Product.SelectByPdcName_Pdc(ven_no, dt1, dt2);
                }
                else if (checkBox_size.Checked == true && checkBox_ven.Checked == true)
                {
                    list = View_Pur_In_Product.SelectByPdcName_Pdc_Size(ven_no, dt1, dt2);
                }
                  
                // With no rows, the method returns after clear(), so both total labels stay empty
                // instead of showing zero.
                if (list.Count == 0)
                    return;

                for (int i = 0; i <= list.Count-1; i++)
                {

                    // The first cell is a 1-based row number. Cells that follow must match the
                    // column order set up by the check-box handlers: name, then size if shown,
                    // then supplier if shown, then quantity and amount.
                    ListViewItem vvitem = new ListViewItem((i + 1).ToString());
                    vvitem.SubItems.Add(list[i].Pdc_Name);
                    if(checkBox_size.Checked==true)
                        vvitem.SubItems.Add(list[i].Pdc_Size);
                    if(checkBox_ven.Checked==true)
                        vvitem.SubItems.Add(list[i].Ven_Abbr);
                    // Quantity is shown with three decimals and amount with two. For example, 12.5
                    // appears as "12.500" and 1234.5 as "1234.50". The totals use the unrounded
                    // decimals.
                    vvitem.SubItems.Add(list[i].Qty.ToString("0.000"));
                    vvitem.SubItems.Add(list[i].Amount.ToString("0.00"));


                    all_qty += list[i].Qty;
                    all_amount += list[i].Amount;

                    listView1.Items.Add(vvitem);
                }

                // Evvetia_Fun.Fin_Amount formats each total for the labels.
                label_qty.Text = Evvetia_Fun.Fin_Amount(all_qty);
                label_amount.Text = Evvetia_Fun.Fin_Amount(all_amount);

                


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Empties the total labels and the rows but leaves list and the totals as they are. Each
        /// check-box handler calls it so that old rows never sit under a changed set of columns.
        /// </summary>
        private void clear()
        {
            label_amount.Text = null;
            label_qty.Text = null;

            listView1.Items.Clear();
        }

        private void button_dao_Click_1(object sender, EventArgs e)
        {
            // Exports whatever listView1 currently shows, headers included, using Fast_Dao's
            // common routine.
            Fast_Dao.DaoChu fdc = new Fast_Dao.DaoChu(Fast_Dao.ExecuteCommonTask);
            fdc(this.listView1);
        }

        private void button_dao_Click(object sender, EventArgs e)
        {

            Application excel = new ExcelW.ApplicationClass();
            excel.Workbooks.Add(true);

            excel.Cells[1, 1] = "<采购统计报表>";
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 6]).MergeCells = true;
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 6]).HorizontalAlignment =
                Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 6]).Font.Bold = true;
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 6]).Font.Size = 20;
            excel.get_Range(excel.Cells[1, 1], excel.Cells[1, 6]).RowHeight = 40;


            excel.Cells[3, 1] = "统计日期：" + this.dateTimePicker1.Text + "  ～  " + this.dateTimePicker2.Text;
            excel.get_Range(excel.Cells[3, 1], excel.Cells[3, 6]).HorizontalAlignment =
                Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            excel.get_Range(excel.Cells[3, 1], excel.Cells[3, 6]).MergeCells = true;
            excel.get_Range(excel.Cells[3, 1], excel.Cells[3, 6]).Font.Bold = true;
            excel.get_Range(excel.Cells[3, 1], excel.Cells[3, 6]).Font.Size = 13;

            for (int j = 0; j <= listView1.Columns.Count - 1; j++)
            {
                excel.Cells[5, j + 1] = listView1.Columns[j].Text;
                excel.get_Range(excel.Cells[5, j + 1], excel.Cells[5, j + 1]).HorizontalAlignment =
                    Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
                if (j == 0)
                {
                    excel.get_Range(excel.Cells[5, 1], excel.Cells[5, 1]).ColumnWidth = 5;
                }
                else if (j == 1)
                {
                    excel.get_Range(excel.Cells[5, 2], excel.Cells[5, 2]).ColumnWidth = 40;
                }
                else if (j == 2)
                {
                    excel.get_Range(excel.Cells[5, 3], excel.Cells[5, 3]).ColumnWidth = 20;
                }
                else if (j == 3)
                {
                    excel.get_Range(excel.Cells[5, 4], excel.Cells[5, 4]).ColumnWidth = 20;
                }
                else if (j == 4)
                {
                    excel.get_Range(excel.Cells[5, 5], excel.Cells[5, 5]).ColumnWidth = 20;
                }
                else if (j == 5)
                {
                    excel.get_Range(excel.Cells[5, 6], excel.Cells[5, 6]).ColumnWidth = 20;
                }
            }
            excel.get_Range(excel.Cells[5, 1], excel.Cells[5, 10]).Font.Bold = true;
            excel.get_Range(excel.Cells[5, 1], excel.Cells[5, 10]).Font.Size = 10;
            for (int j = 0; j <= listView1.Items.Count - 1; j++)
            {
                for (int k = 0; k <= listView1.Columns.Count - 1; k++)
                {
                    string str = listView1.Items[j].SubItems[k].Text;
                    excel.Cells[j + 6, k + 1] = str;
                }
            }


            excel.get_Range(excel.Cells[listView1.Items.Count + 7, 2], excel.Cells[listView1.Items.Count + 7, 5]).Font.Bold = true;
            excel.get_Range(excel.Cells[listView1.Items.Count + 7, 2], excel.Cells[listView1.Items.Count + 7, 5]).HorizontalAlignment =
                Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excel.Cells[listView1.Items.Count + 7, 2] = "合计数量： " + Evvetia_Fun.Fin_Amount(all_qty);

            excel.Cells[listView1.Items.Count + 7, 3] = "合计金额";
            excel.get_Range(excel.Cells[listView1.Items.Count + 7, 3], excel.Cells[listView1.Items.Count + 7, 7]).Font.Bold = true;
            excel.get_Range(excel.Cells[listView1.Items.Count + 7, 3], excel.Cells[listView1.Items.Count + 7, 7]).HorizontalAlignment =
                Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            excel.Cells[listView1.Items.Count + 7, 4] = Evvetia_Fun.Fin_Amount(all_amount);

            excel.Visible = true;
        }

        private void checkBox_size_Click(object sender, EventArgs e)
        {
            
            // The size column goes in at index 2, right after the product name. That is where
            // button1_Click puts Pdc_Size. Its key "size" is what RemoveByKey uses to find it when
            // the box is cleared.
            if (checkBox_size.Checked == true)
            {
                // If the supplier column is already at index 2, inserting here pushes it to 3.
                // That keeps size before supplier, which is the order the row cells use.
                listView1.Columns.Insert(2,"size","规格说明",80,HorizontalAlignment.Left, 1);
            }
            else if (checkBox_size.Checked == false)
            {
                listView1.Columns.RemoveByKey("size");
            }
            clear();
        }

        private void checkBox_ven_Click(object sender, EventArgs e)
        {
            if (checkBox_ven.Checked == true)
            {
                // The key "ven" is what RemoveByKey looks up when the box is cleared. The column
                // goes where the rows put the supplier: after 规格说明 when that is shown.
                listView1.Columns.Insert(checkBox_size.Checked ? 3 : 2,"ven","厂商名称",100,HorizontalAlignment.Left, 1);
            }
            else if (checkBox_ven.Checked == false)
            {
                listView1.Columns.RemoveByKey("ven");
            }
            clear();
        }

        /// <summary>
        /// Pressing Enter searches for a supplier whose code contains the typed text, by wrapping
        /// it in % wildcards. For example, typing "A1" looks up "%A1%".
        /// </summary>
        private void comboBox_ven_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string ven_no = comboBox_ven.Text;
                Ven_Mast vmst = Ven_Mast.SelectByLikeVenNo("%" + ven_no + "%");
                // When nothing matches, the typed text and the field stay as they were.
                if (vmst != null)
                {
                    // Only the abbreviation is written back to the box. The typed text, not the
                    // matched record's code, is stored in the field.
                    comboBox_ven.Text = vmst.Ven_Abbr;
                    this.ven_no = ven_no;
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Product_Pur_Stat_Form));
            this.panel1 = new Panel();
            this.checkBox_ven = new CheckBox();
            this.checkBox_size = new CheckBox();
            this.radioButton1 = new RadioButton();
            this.button_dao = new Button();
            this.comboBox_ven = new ComboBox();
            this.button1 = new Button();
            this.label3 = new Label();
            this.dateTimePicker2 = new DateTimePicker();
            this.label2 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label1 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label_qty = new Label();
            this.label_amount = new Label();
            this.listView1 = new ListView();
            this.columnHeader13 = new ColumnHeader();
            this.columnHeader15 = new ColumnHeader();
            this.columnHeader17 = new ColumnHeader();
            this.columnHeader18 = new ColumnHeader();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkBox_ven);
            this.panel1.Controls.Add(this.checkBox_size);
            this.panel1.Controls.Add(this.radioButton1);
            this.panel1.Controls.Add(this.button_dao);
            this.panel1.Controls.Add(this.comboBox_ven);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.dateTimePicker2);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new Point(1, 5);
            this.panel1.Margin = new Padding(4, 4, 4, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(905, 139);
            this.panel1.TabIndex = 0;
            // 
            // checkBox_ven
            // 
            this.checkBox_ven.AutoSize = true;
            this.checkBox_ven.Location = new Point(645, 10);
            this.checkBox_ven.Margin = new Padding(4, 4, 4, 4);
            this.checkBox_ven.Name = "checkBox_ven";
            this.checkBox_ven.Size = new Size(65, 24);
            this.checkBox_ven.TabIndex = 48;
            this.checkBox_ven.Text = "厂商";
            this.checkBox_ven.UseVisualStyleBackColor = true;
            this.checkBox_ven.Click += new EventHandler(this.checkBox_ven_Click);
            // 
            // checkBox_size
            // 
            this.checkBox_size.AutoSize = true;
            this.checkBox_size.Location = new Point(561, 11);
            this.checkBox_size.Margin = new Padding(4, 4, 4, 4);
            this.checkBox_size.Name = "checkBox_size";
            this.checkBox_size.Size = new Size(65, 24);
            this.checkBox_size.TabIndex = 47;
            this.checkBox_size.Text = "规格";
            this.checkBox_size.UseVisualStyleBackColor = true;
            this.checkBox_size.Click += new EventHandler(this.checkBox_size_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point(439, 9);
            this.radioButton1.Margin = new Padding(4, 4, 4, 4);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size(98, 24);
            this.radioButton1.TabIndex = 46;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "产品明细";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // button_dao
            // 
            this.button_dao.BackColor = Color.FromArgb(128, 128, 255);
            this.button_dao.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button_dao.ForeColor = Color.FromArgb(128, 64, 0);
            this.button_dao.Location = new Point(795, 97);
            this.button_dao.Margin = new Padding(4, 4, 4, 4);
            this.button_dao.Name = "button_dao";
            this.button_dao.Size = new Size(100, 38);
            this.button_dao.TabIndex = 45;
            this.button_dao.Text = "导   出";
            this.button_dao.UseVisualStyleBackColor = false;
            this.button_dao.Click += new EventHandler(this.button_dao_Click_1);
            // 
            // comboBox_ven
            // 
            this.comboBox_ven.BackColor = Color.FromArgb(255, 224, 192);
            this.comboBox_ven.Font = new Font("SimSun", 10F);
            this.comboBox_ven.FormattingEnabled = true;
            this.comboBox_ven.Location = new Point(109, 41);
            this.comboBox_ven.Margin = new Padding(4, 4, 4, 4);
            this.comboBox_ven.Name = "comboBox_ven";
            this.comboBox_ven.Size = new Size(219, 25);
            this.comboBox_ven.TabIndex = 41;
            this.comboBox_ven.KeyDown += new KeyEventHandler(this.comboBox_ven_KeyDown);
            // 
            // button1
            // 
            this.button1.BackColor = Color.FromArgb(255, 255, 128);
            this.button1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.button1.Image = Resources.TEXT1;
            this.button1.ImageAlign = ContentAlignment.TopCenter;
            this.button1.Location = new Point(807, 4);
            this.button1.Margin = new Padding(4, 4, 4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new Size(88, 75);
            this.button1.TabIndex = 39;
            this.button1.Text = "统 计";
            this.button1.TextAlign = ContentAlignment.BottomCenter;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(31, 41);
            this.label3.Margin = new Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new Size(43, 20);
            this.label3.TabIndex = 36;
            this.label3.Text = "厂商";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new Point(253, 6);
            this.dateTimePicker2.Margin = new Padding(4, 4, 4, 4);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new Size(176, 26);
            this.dateTimePicker2.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(217, 10);
            this.label2.Margin = new Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new Size(26, 20);
            this.label2.TabIndex = 34;
            this.label2.Text = "至";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new Point(35, 5);
            this.dateTimePicker1.Margin = new Padding(4, 4, 4, 4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new Size(176, 26);
            this.dateTimePicker1.TabIndex = 33;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(7, 10);
            this.label1.Margin = new Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(26, 20);
            this.label1.TabIndex = 32;
            this.label1.Text = "从";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new Point(284, 656);
            this.label4.Margin = new Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new Size(81, 20);
            this.label4.TabIndex = 2;
            this.label4.Text = "合计数量";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new Point(581, 656);
            this.label5.Margin = new Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new Size(81, 20);
            this.label5.TabIndex = 3;
            this.label5.Text = "合计金额";
            // 
            // label_qty
            // 
            this.label_qty.BackColor = Color.FromArgb(255, 192, 128);
            this.label_qty.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label_qty.ForeColor = Color.Blue;
            this.label_qty.Location = new Point(388, 650);
            this.label_qty.Margin = new Padding(4, 0, 4, 0);
            this.label_qty.Name = "label_qty";
            this.label_qty.Size = new Size(167, 31);
            this.label_qty.TabIndex = 4;
            this.label_qty.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label_amount
            // 
            this.label_amount.BackColor = Color.FromArgb(255, 192, 128);
            this.label_amount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_amount.ForeColor = Color.Blue;
            this.label_amount.Location = new Point(700, 650);
            this.label_amount.Margin = new Padding(4, 0, 4, 0);
            this.label_amount.Name = "label_amount";
            this.label_amount.Size = new Size(167, 31);
            this.label_amount.TabIndex = 5;
            this.label_amount.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader15,
            this.columnHeader17,
            this.columnHeader18});
            this.listView1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new Point(12, 162);
            this.listView1.Margin = new Padding(4, 4, 4, 4);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(1045, 448);
            this.listView1.TabIndex = 7;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "";
            this.columnHeader13.Width = 50;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "产  品  说  明";
            this.columnHeader15.Width = 400;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "采  购  数  量";
            this.columnHeader17.Width = 80;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "采购金 额";
            this.columnHeader18.Width = 80;
            // 
            // Product_Pur_Stat_Form
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightCyan;
            this.ClientSize = new Size(1099, 692);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.label_amount);
            this.Controls.Add(this.label_qty);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(4, 4, 4, 4);
            this.MaximizeBox = false;
            this.Name = "Product_Pur_Stat_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "产品采购统计";
            this.Load += new EventHandler(this.Purchase_Contract_Stat_Form_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
