namespace GALDETO.Finance.CstMast.Search
{
    partial class Cst_Sale_Retn_Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Cst_Sale_Retn_Form));
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.radioButton_voucher = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox_cst = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.panel3 = new System.Windows.Forms.Panel();
            this.textBox_sheet = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_saleemp = new System.Windows.Forms.ComboBox();
            this.button_find = new System.Windows.Forms.Button();
            this.radioButton_sale = new System.Windows.Forms.RadioButton();
            this.radioButton_invoice = new System.Windows.Forms.RadioButton();
            this.radioButton_retn = new System.Windows.Forms.RadioButton();
            this.radioButton__out = new System.Windows.Forms.RadioButton();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader10 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.MyDocument = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.radioButton_voucher);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.comboBox_saleemp);
            this.panel1.Controls.Add(this.button_find);
            this.panel1.Controls.Add(this.radioButton_sale);
            this.panel1.Controls.Add(this.radioButton_invoice);
            this.panel1.Controls.Add(this.radioButton_retn);
            this.panel1.Controls.Add(this.radioButton__out);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(771, 116);
            this.panel1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.button1.Enabled = false;
            this.button1.Image = global::GALDETO.Properties.Resources._1;
            this.button1.Location = new System.Drawing.Point(684, 45);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 57);
            this.button1.TabIndex = 15;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // radioButton_voucher
            // 
            this.radioButton_voucher.AutoSize = true;
            this.radioButton_voucher.Location = new System.Drawing.Point(216, 17);
            this.radioButton_voucher.Name = "radioButton_voucher";
            this.radioButton_voucher.Size = new System.Drawing.Size(86, 20);
            this.radioButton_voucher.TabIndex = 11;
            this.radioButton_voucher.Text = "凭证单号";
            this.radioButton_voucher.UseVisualStyleBackColor = true;
            this.radioButton_voucher.Click += new System.EventHandler(this.radioButton_voucher_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.comboBox_cst);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.dateTimePicker2);
            this.panel2.Controls.Add(this.dateTimePicker1);
            this.panel2.Location = new System.Drawing.Point(47, 43);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(442, 60);
            this.panel2.TabIndex = 2;
            this.panel2.Visible = false;
            // 
            // comboBox_cst
            // 
            this.comboBox_cst.DropDownWidth = 165;
            this.comboBox_cst.Font = new System.Drawing.Font("宋体", 9F);
            this.comboBox_cst.FormattingEnabled = true;
            this.comboBox_cst.Location = new System.Drawing.Point(83, 31);
            this.comboBox_cst.Name = "comboBox_cst";
            this.comboBox_cst.Size = new System.Drawing.Size(222, 20);
            this.comboBox_cst.TabIndex = 4;
            this.comboBox_cst.SelectionChangeCommitted += new System.EventHandler(this.comboBox1_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "客户名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(146, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "~";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(164, 3);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(128, 22);
            this.dateTimePicker2.TabIndex = 1;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(12, 3);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(128, 22);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.textBox_sheet);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Location = new System.Drawing.Point(33, 78);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(306, 31);
            this.panel3.TabIndex = 10;
            // 
            // textBox_sheet
            // 
            this.textBox_sheet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_sheet.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_sheet.Location = new System.Drawing.Point(91, 6);
            this.textBox_sheet.Name = "textBox_sheet";
            this.textBox_sheet.Size = new System.Drawing.Size(161, 22);
            this.textBox_sheet.TabIndex = 5;
            this.textBox_sheet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_sheet_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "单据号码";
            // 
            // comboBox_saleemp
            // 
            this.comboBox_saleemp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_saleemp.FormattingEnabled = true;
            this.comboBox_saleemp.Location = new System.Drawing.Point(525, 13);
            this.comboBox_saleemp.Name = "comboBox_saleemp";
            this.comboBox_saleemp.Size = new System.Drawing.Size(121, 24);
            this.comboBox_saleemp.TabIndex = 9;
            this.comboBox_saleemp.SelectionChangeCommitted += new System.EventHandler(this.comboBox_saleemp_SelectionChangeCommitted);
            // 
            // button_find
            // 
            this.button_find.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button_find.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_find.Enabled = false;
            this.button_find.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_find.Image = global::GALDETO.Properties.Resources.Blue;
            this.button_find.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_find.Location = new System.Drawing.Point(590, 42);
            this.button_find.Name = "button_find";
            this.button_find.Size = new System.Drawing.Size(75, 61);
            this.button_find.TabIndex = 8;
            this.button_find.Text = "查     询";
            this.button_find.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_find.UseVisualStyleBackColor = false;
            this.button_find.Click += new System.EventHandler(this.button_find_Click);
            // 
            // radioButton_sale
            // 
            this.radioButton_sale.AutoSize = true;
            this.radioButton_sale.Location = new System.Drawing.Point(410, 17);
            this.radioButton_sale.Name = "radioButton_sale";
            this.radioButton_sale.Size = new System.Drawing.Size(71, 20);
            this.radioButton_sale.TabIndex = 3;
            this.radioButton_sale.Text = "业务员";
            this.radioButton_sale.UseVisualStyleBackColor = true;
            this.radioButton_sale.Click += new System.EventHandler(this.radioButton_sale_Click);
            // 
            // radioButton_invoice
            // 
            this.radioButton_invoice.AutoSize = true;
            this.radioButton_invoice.Location = new System.Drawing.Point(308, 17);
            this.radioButton_invoice.Name = "radioButton_invoice";
            this.radioButton_invoice.Size = new System.Drawing.Size(86, 20);
            this.radioButton_invoice.TabIndex = 2;
            this.radioButton_invoice.Text = "发票单号";
            this.radioButton_invoice.UseVisualStyleBackColor = true;
            this.radioButton_invoice.Click += new System.EventHandler(this.radioButton_invoice_Click);
            // 
            // radioButton_retn
            // 
            this.radioButton_retn.AutoSize = true;
            this.radioButton_retn.Location = new System.Drawing.Point(122, 17);
            this.radioButton_retn.Name = "radioButton_retn";
            this.radioButton_retn.Size = new System.Drawing.Size(86, 20);
            this.radioButton_retn.TabIndex = 1;
            this.radioButton_retn.Text = "退货单号";
            this.radioButton_retn.UseVisualStyleBackColor = true;
            this.radioButton_retn.Click += new System.EventHandler(this.radioButton_retn_Click);
            // 
            // radioButton__out
            // 
            this.radioButton__out.AutoSize = true;
            this.radioButton__out.Checked = true;
            this.radioButton__out.Location = new System.Drawing.Point(27, 17);
            this.radioButton__out.Name = "radioButton__out";
            this.radioButton__out.Size = new System.Drawing.Size(86, 20);
            this.radioButton__out.TabIndex = 0;
            this.radioButton__out.TabStop = true;
            this.radioButton__out.Text = "销货单号";
            this.radioButton__out.UseVisualStyleBackColor = true;
            this.radioButton__out.Click += new System.EventHandler(this.radioButton__out_Click);
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader9,
            this.columnHeader8,
            this.columnHeader10});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(1, 122);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(782, 428);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "客户名称";
            this.columnHeader3.Width = 110;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "单据号码";
            this.columnHeader4.Width = 100;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "类别";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "金额";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 80;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "单据日期";
            this.columnHeader7.Width = 100;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "凭证单号";
            this.columnHeader9.Width = 110;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "发票单号";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "发票日期";
            this.columnHeader10.Width = 80;
            // 
            // MyDocument
            // 
            this.MyDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyDocument_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.MyDocument;
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.MyDocument;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // Cst_Sale_Retn_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.CadetBlue;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Cst_Sale_Retn_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户销退货发票查询";
            this.Load += new System.EventHandler(this.Cst_Sale_Retn_Form_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox_sheet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_sale;
        private System.Windows.Forms.RadioButton radioButton_invoice;
        private System.Windows.Forms.RadioButton radioButton_retn;
        private System.Windows.Forms.RadioButton radioButton__out;
        private System.Windows.Forms.Button button_find;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ComboBox comboBox_saleemp;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ComboBox comboBox_cst;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.RadioButton radioButton_voucher;
        private System.Windows.Forms.Button button1;
        private System.Drawing.Printing.PrintDocument MyDocument;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;

    }
}
