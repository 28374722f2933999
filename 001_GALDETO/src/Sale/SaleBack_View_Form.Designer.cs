namespace GALDETO.Sale
{
    partial class SaleBack_View_Form
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SaleBack_View_Form));
            this.panel_pdcinfo = new System.Windows.Forms.Panel();
            this.panel_pdc = new System.Windows.Forms.Panel();
            this.textBox_finno = new System.Windows.Forms.TextBox();
            this.textBox_pdc_4 = new System.Windows.Forms.TextBox();
            this.textBox_pdc_3 = new System.Windows.Forms.TextBox();
            this.textBox_pdc_2 = new System.Windows.Forms.TextBox();
            this.textBox_pdc_1 = new System.Windows.Forms.TextBox();
            this.textBox_pdc_0 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.radioButton_pdc = new System.Windows.Forms.RadioButton();
            this.checkBox_yn = new System.Windows.Forms.CheckBox();
            this.radioButton_cst = new System.Windows.Forms.RadioButton();
            this.comboBox_cst = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton_req = new System.Windows.Forms.RadioButton();
            this.label_ven = new System.Windows.Forms.Label();
            this.radioButton_order = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_reqno = new System.Windows.Forms.TextBox();
            this.label_emp = new System.Windows.Forms.Label();
            this.textBox_Orderno = new System.Windows.Forms.TextBox();
            this.crystalButton1 = new Evvetia_ButtonControls.CrystalButton();
            this.myListView1 = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label_sheet = new System.Windows.Forms.Label();
            this.panel_pdcinfo.SuspendLayout();
            this.panel_pdc.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_pdcinfo
            // 
            this.panel_pdcinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_pdcinfo.BackColor = System.Drawing.Color.LightCyan;
            this.panel_pdcinfo.Controls.Add(this.label_sheet);
            this.panel_pdcinfo.Controls.Add(this.panel_pdc);
            this.panel_pdcinfo.Controls.Add(this.radioButton_pdc);
            this.panel_pdcinfo.Controls.Add(this.checkBox_yn);
            this.panel_pdcinfo.Controls.Add(this.radioButton_cst);
            this.panel_pdcinfo.Controls.Add(this.comboBox_cst);
            this.panel_pdcinfo.Controls.Add(this.label1);
            this.panel_pdcinfo.Controls.Add(this.radioButton_req);
            this.panel_pdcinfo.Controls.Add(this.label_ven);
            this.panel_pdcinfo.Controls.Add(this.radioButton_order);
            this.panel_pdcinfo.Controls.Add(this.label5);
            this.panel_pdcinfo.Controls.Add(this.textBox_reqno);
            this.panel_pdcinfo.Controls.Add(this.label_emp);
            this.panel_pdcinfo.Controls.Add(this.textBox_Orderno);
            this.panel_pdcinfo.Controls.Add(this.crystalButton1);
            this.panel_pdcinfo.Font = new System.Drawing.Font("SimSun", 10F);
            this.panel_pdcinfo.Location = new System.Drawing.Point(2, 13);
            this.panel_pdcinfo.Margin = new System.Windows.Forms.Padding(4);
            this.panel_pdcinfo.Name = "panel_pdcinfo";
            this.panel_pdcinfo.Size = new System.Drawing.Size(1523, 216);
            this.panel_pdcinfo.TabIndex = 14;
            // 
            // panel_pdc
            // 
            this.panel_pdc.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_pdc.Controls.Add(this.textBox_finno);
            this.panel_pdc.Controls.Add(this.textBox_pdc_4);
            this.panel_pdc.Controls.Add(this.textBox_pdc_3);
            this.panel_pdc.Controls.Add(this.textBox_pdc_2);
            this.panel_pdc.Controls.Add(this.textBox_pdc_1);
            this.panel_pdc.Controls.Add(this.textBox_pdc_0);
            this.panel_pdc.Controls.Add(this.label17);
            this.panel_pdc.Controls.Add(this.label16);
            this.panel_pdc.Controls.Add(this.label15);
            this.panel_pdc.Controls.Add(this.label14);
            this.panel_pdc.Controls.Add(this.label13);
            this.panel_pdc.Controls.Add(this.label12);
            this.panel_pdc.Font = new System.Drawing.Font("SimSun", 10F);
            this.panel_pdc.Location = new System.Drawing.Point(206, 152);
            this.panel_pdc.Margin = new System.Windows.Forms.Padding(4);
            this.panel_pdc.Name = "panel_pdc";
            this.panel_pdc.Size = new System.Drawing.Size(947, 53);
            this.panel_pdc.TabIndex = 46;
            // 
            // textBox_finno
            // 
            this.textBox_finno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_finno.Location = new System.Drawing.Point(841, 17);
            this.textBox_finno.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_finno.Name = "textBox_finno";
            this.textBox_finno.Size = new System.Drawing.Size(100, 27);
            this.textBox_finno.TabIndex = 11;
            // 
            // textBox_pdc_4
            // 
            this.textBox_pdc_4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_pdc_4.Location = new System.Drawing.Point(715, 17);
            this.textBox_pdc_4.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_pdc_4.Name = "textBox_pdc_4";
            this.textBox_pdc_4.Size = new System.Drawing.Size(71, 27);
            this.textBox_pdc_4.TabIndex = 10;
            // 
            // textBox_pdc_3
            // 
            this.textBox_pdc_3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_pdc_3.Location = new System.Drawing.Point(555, 17);
            this.textBox_pdc_3.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_pdc_3.Name = "textBox_pdc_3";
            this.textBox_pdc_3.Size = new System.Drawing.Size(100, 27);
            this.textBox_pdc_3.TabIndex = 9;
            // 
            // textBox_pdc_2
            // 
            this.textBox_pdc_2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_pdc_2.Location = new System.Drawing.Point(401, 17);
            this.textBox_pdc_2.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_pdc_2.Name = "textBox_pdc_2";
            this.textBox_pdc_2.Size = new System.Drawing.Size(100, 27);
            this.textBox_pdc_2.TabIndex = 8;
            // 
            // textBox_pdc_1
            // 
            this.textBox_pdc_1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_pdc_1.Location = new System.Drawing.Point(199, 17);
            this.textBox_pdc_1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_pdc_1.Name = "textBox_pdc_1";
            this.textBox_pdc_1.Size = new System.Drawing.Size(145, 27);
            this.textBox_pdc_1.TabIndex = 7;
            // 
            // textBox_pdc_0
            // 
            this.textBox_pdc_0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_pdc_0.Location = new System.Drawing.Point(47, 17);
            this.textBox_pdc_0.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_pdc_0.Name = "textBox_pdc_0";
            this.textBox_pdc_0.Size = new System.Drawing.Size(100, 27);
            this.textBox_pdc_0.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(795, 21);
            this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(42, 17);
            this.label17.TabIndex = 5;
            this.label17.Text = "镀别";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(663, 21);
            this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 17);
            this.label16.TabIndex = 4;
            this.label16.Text = "牙距";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(507, 21);
            this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 17);
            this.label15.TabIndex = 3;
            this.label15.Text = "长度";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(352, 22);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 17);
            this.label14.TabIndex = 2;
            this.label14.Text = "直径";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(156, 21);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 17);
            this.label13.TabIndex = 1;
            this.label13.Text = "品种";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 21);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "材质";
            // 
            // radioButton_pdc
            // 
            this.radioButton_pdc.AutoSize = true;
            this.radioButton_pdc.Location = new System.Drawing.Point(28, 173);
            this.radioButton_pdc.Name = "radioButton_pdc";
            this.radioButton_pdc.Size = new System.Drawing.Size(97, 21);
            this.radioButton_pdc.TabIndex = 45;
            this.radioButton_pdc.Text = "备货产品";
            this.radioButton_pdc.UseVisualStyleBackColor = true;
            // 
            // checkBox_yn
            // 
            this.checkBox_yn.AutoSize = true;
            this.checkBox_yn.Checked = true;
            this.checkBox_yn.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_yn.Location = new System.Drawing.Point(527, 19);
            this.checkBox_yn.Name = "checkBox_yn";
            this.checkBox_yn.Size = new System.Drawing.Size(81, 21);
            this.checkBox_yn.TabIndex = 44;
            this.checkBox_yn.Text = "未完成";
            this.checkBox_yn.UseVisualStyleBackColor = true;
            // 
            // radioButton_cst
            // 
            this.radioButton_cst.AutoSize = true;
            this.radioButton_cst.Checked = true;
            this.radioButton_cst.Location = new System.Drawing.Point(28, 17);
            this.radioButton_cst.Name = "radioButton_cst";
            this.radioButton_cst.Size = new System.Drawing.Size(97, 21);
            this.radioButton_cst.TabIndex = 43;
            this.radioButton_cst.TabStop = true;
            this.radioButton_cst.Text = "客户名称";
            this.radioButton_cst.UseVisualStyleBackColor = true;
            // 
            // comboBox_cst
            // 
            this.comboBox_cst.FormattingEnabled = true;
            this.comboBox_cst.Location = new System.Drawing.Point(206, 17);
            this.comboBox_cst.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_cst.Name = "comboBox_cst";
            this.comboBox_cst.Size = new System.Drawing.Size(272, 25);
            this.comboBox_cst.TabIndex = 42;
            this.comboBox_cst.SelectionChangeCommitted += new System.EventHandler(this.comboBox_cst_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(565, 115);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 17);
            this.label1.TabIndex = 36;
            this.label1.Text = "发货对象";
            // 
            // radioButton_req
            // 
            this.radioButton_req.AutoSize = true;
            this.radioButton_req.Location = new System.Drawing.Point(28, 123);
            this.radioButton_req.Name = "radioButton_req";
            this.radioButton_req.Size = new System.Drawing.Size(97, 21);
            this.radioButton_req.TabIndex = 41;
            this.radioButton_req.Text = "备货单号";
            this.radioButton_req.UseVisualStyleBackColor = true;
            // 
            // label_ven
            // 
            this.label_ven.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label_ven.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ven.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_ven.Location = new System.Drawing.Point(657, 112);
            this.label_ven.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_ven.Name = "label_ven";
            this.label_ven.Size = new System.Drawing.Size(139, 25);
            this.label_ven.TabIndex = 37;
            this.label_ven.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // radioButton_order
            // 
            this.radioButton_order.AutoSize = true;
            this.radioButton_order.Location = new System.Drawing.Point(28, 73);
            this.radioButton_order.Name = "radioButton_order";
            this.radioButton_order.Size = new System.Drawing.Size(114, 21);
            this.radioButton_order.TabIndex = 40;
            this.radioButton_order.Text = "销售合同号";
            this.radioButton_order.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(565, 82);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(76, 17);
            this.label5.TabIndex = 34;
            this.label5.Text = "需求人员";
            // 
            // textBox_reqno
            // 
            this.textBox_reqno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_reqno.Location = new System.Drawing.Point(206, 117);
            this.textBox_reqno.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_reqno.Name = "textBox_reqno";
            this.textBox_reqno.Size = new System.Drawing.Size(272, 27);
            this.textBox_reqno.TabIndex = 38;
            this.textBox_reqno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_reqno_KeyPress);
            // 
            // label_emp
            // 
            this.label_emp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label_emp.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_emp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label_emp.Location = new System.Drawing.Point(657, 80);
            this.label_emp.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_emp.Name = "label_emp";
            this.label_emp.Size = new System.Drawing.Size(139, 25);
            this.label_emp.TabIndex = 35;
            this.label_emp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBox_Orderno
            // 
            this.textBox_Orderno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_Orderno.Location = new System.Drawing.Point(206, 67);
            this.textBox_Orderno.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_Orderno.Name = "textBox_Orderno";
            this.textBox_Orderno.Size = new System.Drawing.Size(272, 27);
            this.textBox_Orderno.TabIndex = 36;
            this.textBox_Orderno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Orderno_KeyPress);
            // 
            // crystalButton1
            // 
            this.crystalButton1.Font = new System.Drawing.Font("SimSun", 18F);
            this.crystalButton1.ForeColor = System.Drawing.Color.Black;
            this.crystalButton1.Location = new System.Drawing.Point(1060, 86);
            this.crystalButton1.Margin = new System.Windows.Forms.Padding(4);
            this.crystalButton1.Name = "crystalButton1";
            this.crystalButton1.Size = new System.Drawing.Size(100, 58);
            this.crystalButton1.TabIndex = 35;
            this.crystalButton1.Text = "查 询";
            this.crystalButton1.UseVisualStyleBackColor = true;
            this.crystalButton1.Click += new System.EventHandler(this.crystalButton1_Click);
            // 
            // myListView1
            // 
            this.myListView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader13,
            this.columnHeader7,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader6,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader1});
            this.myListView1.Font = new System.Drawing.Font("SimSun", 10F);
            this.myListView1.ForeColor = System.Drawing.Color.Black;
            this.myListView1.FullRowSelect = true;
            this.myListView1.GridLines = true;
            this.myListView1.HideSelection = false;
            this.myListView1.Location = new System.Drawing.Point(13, 263);
            this.myListView1.Margin = new System.Windows.Forms.Padding(4);
            this.myListView1.Name = "myListView1";
            this.myListView1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myListView1.Size = new System.Drawing.Size(1512, 559);
            this.myListView1.TabIndex = 16;
            this.myListView1.UseCompatibleStateImageBehavior = false;
            this.myListView1.View = System.Windows.Forms.View.Details;
            this.myListView1.DoubleClick += new System.EventHandler(this.myListView1_DoubleClick);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 45;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "销售单号";
            this.columnHeader13.Width = 120;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "备货单号";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "材   质";
            this.columnHeader2.Width = 84;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "种      类";
            this.columnHeader3.Width = 101;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "直  径";
            this.columnHeader4.Width = 76;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "长  度";
            this.columnHeader8.Width = 88;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "牙   距";
            this.columnHeader9.Width = 86;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "镀   别";
            this.columnHeader6.Width = 86;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "备货数量";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 80;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "单  价";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader11.Width = 70;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "金额";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader12.Width = 70;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "状态";
            this.columnHeader1.Width = 83;
            // 
            // label_sheet
            // 
            this.label_sheet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label_sheet.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_sheet.ForeColor = System.Drawing.Color.Red;
            this.label_sheet.Location = new System.Drawing.Point(657, 17);
            this.label_sheet.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_sheet.Name = "label_sheet";
            this.label_sheet.Size = new System.Drawing.Size(139, 25);
            this.label_sheet.TabIndex = 47;
            this.label_sheet.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_sheet.Visible = false;
            // 
            // SaleBack_View_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1576, 835);
            this.Controls.Add(this.myListView1);
            this.Controls.Add(this.panel_pdcinfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SaleBack_View_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售备货查询 ";
            this.Load += new System.EventHandler(this.SaleBack_View_Form_Load);
            this.panel_pdcinfo.ResumeLayout(false);
            this.panel_pdcinfo.PerformLayout();
            this.panel_pdc.ResumeLayout(false);
            this.panel_pdc.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_pdcinfo;
        private Evvetia_ButtonControls.CrystalButton crystalButton1;
        private System.Windows.Forms.ListView myListView1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.TextBox textBox_Orderno;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.RadioButton radioButton_req;
        private System.Windows.Forms.RadioButton radioButton_order;
        private System.Windows.Forms.TextBox textBox_reqno;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_ven;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label_emp;
        private System.Windows.Forms.RadioButton radioButton_cst;
        private System.Windows.Forms.ComboBox comboBox_cst;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.CheckBox checkBox_yn;
        private System.Windows.Forms.RadioButton radioButton_pdc;
        private System.Windows.Forms.Panel panel_pdc;
        private System.Windows.Forms.TextBox textBox_finno;
        private System.Windows.Forms.TextBox textBox_pdc_4;
        private System.Windows.Forms.TextBox textBox_pdc_3;
        private System.Windows.Forms.TextBox textBox_pdc_2;
        private System.Windows.Forms.TextBox textBox_pdc_1;
        private System.Windows.Forms.TextBox textBox_pdc_0;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label_sheet;
    }
}
