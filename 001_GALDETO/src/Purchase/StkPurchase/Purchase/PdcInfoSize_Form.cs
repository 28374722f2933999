/*
 * A product picker. The caller fills the six code properties as a filter, and the load queries
 * VIEW_PDCINFO_DETAIL with them and fills the list. OK or a double-click copies the chosen row's
 * codes back into the same properties. DialogResult is set to OK only after a pick, so the caller
 * can tell a pick from a cancel by it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GALDETO.JT_VIEWS;

namespace GALDETO.Purchase.StkPurchase.Purchase
{
    /// <summary>
    /// 产品选择: lists the products whose codes match the ones handed in (pdc_1 as a prefix, an
    /// empty code matches any) and hands back the codes of the one picked. Closed without a pick,
    /// the codes stay as they were.
    /// </summary>
    public class PdcInfoSize_Form : Form
    {
        public string pdc_0 { get; set; }
        public string pdc_1 { get; set; }
        public string pdc_2 { get; set; }
        public string pdc_3 { get; set; }
        public string pdc_4 { get; set; }
        public string fin_no { get; set; }

        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private Button button_ok;
        private Button button_cancel;

        public PdcInfoSize_Form()
        {
            InitializeComponent();
        }

        private void PdcInfoSize_Form_Load(object sender, EventArgs e)
        {
            // Null properties become empty strings, and a non-empty pdc_1 gets a trailing % so the
            // query receives it as a prefix pattern; for example 'M6' is passed as 'M6%'.
            List<VIEW_PDCINFO_DETAIL> list = VIEW_PDCINFO_DETAIL.SelectByPdcInfo_All(pdc_0 ?? "", (pdc_1 ?? "") == "" ? "" : pdc_1 + "%",
                pdc_2 ?? "", pdc_3 ?? "", pdc_4 ?? "", fin_no ?? "");
            // An empty result closes the dialog during load, and the return keeps the code below
            // from indexing an empty list.
            if (list.Count == 0)
            {
                MessageBox.Show("没有符合条件的产品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
                return;
            }
            for (int i = 0; i <= list.Count - 1; i++)
            {
                // Columns 1 to 6 are the codes that a pick hands back.
                ListViewItem item = new ListViewItem((i + 1).ToString());
                item.SubItems.Add(list[i].Pdc_0);
                item.SubItems.Add(list[i].Pdc_1);
                item.SubItems.Add(list[i].Pdc_2);
                item.SubItems.Add(list[i].Pdc_3);
                item.SubItems.Add(list[i].Pdc_4);
                item.SubItems.Add(list[i].Fin_No);
                item.SubItems.Add(list[i].Kind_Name);
                item.SubItems.Add(list[i].Pdc_Name_C + " " + list[i].Pdc_Size);
                item.SubItems.Add(list[i].Fin_Name_C);
                listView1.Items.Add(item);
            }
            // Selecting the first row means OK picks row one if the user never clicks a row.
            listView1.Items[0].Selected = true;
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                MessageBox.Show("请选择产品", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            ListViewItem item = listView1.SelectedItems[0];
            // SubItems[0] holds the row number, so the codes are read from indices 1 to 6, in the
            // order they were added at load.
            pdc_0 = item.SubItems[1].Text;
            pdc_1 = item.SubItems[2].Text;
            pdc_2 = item.SubItems[3].Text;
            pdc_3 = item.SubItems[4].Text;
            pdc_4 = item.SubItems[5].Text;
            fin_no = item.SubItems[6].Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // A double-click runs the same check and copy as the OK button.
            button_ok_Click(this, e);
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves the codes unchanged, and a dialog shown
            // with ShowDialog reports Cancel.
            this.Close();
        }

        private void InitializeComponent()
        {
            listView1 = new ListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            columnHeader5 = new ColumnHeader();
            columnHeader6 = new ColumnHeader();
            columnHeader7 = new ColumnHeader();
            columnHeader8 = new ColumnHeader();
            columnHeader9 = new ColumnHeader();
            columnHeader10 = new ColumnHeader();
            button_ok = new Button();
            button_cancel = new Button();
            SuspendLayout();
            listView1.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5,
                columnHeader6, columnHeader7, columnHeader8, columnHeader9, columnHeader10 });
            listView1.FullRowSelect = true;
            listView1.GridLines = true;
            listView1.HideSelection = false;
            listView1.MultiSelect = false;
            listView1.Location = new System.Drawing.Point(12, 12);
            listView1.Name = "listView1";
            listView1.Size = new System.Drawing.Size(760, 360);
            listView1.TabIndex = 0;
            listView1.View = View.Details;
            listView1.DoubleClick += new EventHandler(listView1_DoubleClick);
            columnHeader1.Text = "";
            columnHeader1.Width = 40;
            columnHeader2.Text = "材质";
            columnHeader2.Width = 50;
            columnHeader3.Text = "品种";
            columnHeader3.Width = 50;
            columnHeader4.Text = "直径";
            columnHeader4.Width = 50;
            columnHeader5.Text = "长度";
            columnHeader5.Width = 50;
            columnHeader6.Text = "牙距";
            columnHeader6.Width = 50;
            columnHeader7.Text = "镀别";
            columnHeader7.Width = 50;
            columnHeader8.Text = "材质名称";
            columnHeader8.Width = 100;
            columnHeader9.Text = "产品名称";
            columnHeader9.Width = 200;
            columnHeader10.Text = "镀别名称";
            columnHeader10.Width = 100;
            button_ok.Location = new System.Drawing.Point(560, 385);
            button_ok.Name = "button_ok";
            button_ok.Size = new System.Drawing.Size(100, 30);
            button_ok.TabIndex = 1;
            button_ok.Text = "确  定";
            button_ok.Click += new EventHandler(button_ok_Click);
            button_cancel.Location = new System.Drawing.Point(672, 385);
            button_cancel.Name = "button_cancel";
            button_cancel.Size = new System.Drawing.Size(100, 30);
            button_cancel.TabIndex = 2;
            button_cancel.Text = "取  消";
            button_cancel.Click += new EventHandler(button_cancel_Click);
            AcceptButton = button_ok;
            ClientSize = new System.Drawing.Size(784, 427);
            Controls.Add(listView1);
            Controls.Add(button_ok);
            Controls.Add(button_cancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "PdcInfoSize_Form";
            StartPosition = FormStartPosition.CenterParent;
            Text = "产品选择";
            Load += new EventHandler(PdcInfoSize_Form_Load);
            ResumeLayout(false);
        }
    }
}
