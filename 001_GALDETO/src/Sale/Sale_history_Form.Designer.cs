namespace GALDETO.Sale
{
    partial class Sale_history_Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sale_history_Form));
            this.panel_pdcinfo = new System.Windows.Forms.Panel();
            this.button_dao = new System.Windows.Forms.Button();
            this.crystalButton1 = new Evvetia_ButtonControls.CrystalButton();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_cst = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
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
            this.myListview = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.label3 = new System.Windows.Forms.Label();
            this.label_amount = new System.Windows.Forms.Label();
            this.label_time = new System.Windows.Forms.Label();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.panel_pdcinfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_pdcinfo
            // 
            this.panel_pdcinfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_pdcinfo.BackColor = System.Drawing.Color.LightCyan;
            this.panel_pdcinfo.Controls.Add(this.button_dao);
            this.panel_pdcinfo.Controls.Add(this.label3);
            this.panel_pdcinfo.Controls.Add(this.label_amount);
            this.panel_pdcinfo.Controls.Add(this.crystalButton1);
            this.panel_pdcinfo.Controls.Add(this.label4);
            this.panel_pdcinfo.Controls.Add(this.label2);
            this.panel_pdcinfo.Controls.Add(this.comboBox_cst);
            this.panel_pdcinfo.Controls.Add(this.label1);
            this.panel_pdcinfo.Controls.Add(this.dateTimePicker2);
            this.panel_pdcinfo.Controls.Add(this.dateTimePicker1);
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
            this.panel_pdcinfo.Location = new System.Drawing.Point(1, 2);
            this.panel_pdcinfo.Margin = new System.Windows.Forms.Padding(4);
            this.panel_pdcinfo.Name = "panel_pdcinfo";
            this.panel_pdcinfo.Size = new System.Drawing.Size(1530, 226);
            this.panel_pdcinfo.TabIndex = 13;
            // 
            // button_dao
            // 
            this.button_dao.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.button_dao.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_dao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.button_dao.Location = new System.Drawing.Point(819, 169);
            this.button_dao.Margin = new System.Windows.Forms.Padding(4);
            this.button_dao.Name = "button_dao";
            this.button_dao.Size = new System.Drawing.Size(100, 38);
            this.button_dao.TabIndex = 50;
            this.button_dao.Text = "导   出";
            this.button_dao.UseVisualStyleBackColor = false;
            this.button_dao.Visible = false;
            this.button_dao.Click += new System.EventHandler(this.button_dao_click_1);
            // 
            // crystalButton1
            // 
            this.crystalButton1.Font = new System.Drawing.Font("SimSun", 18F);
            this.crystalButton1.ForeColor = System.Drawing.Color.Black;
            this.crystalButton1.Location = new System.Drawing.Point(799, 85);
            this.crystalButton1.Margin = new System.Windows.Forms.Padding(4);
            this.crystalButton1.Name = "crystalButton1";
            this.crystalButton1.Size = new System.Drawing.Size(100, 58);
            this.crystalButton1.TabIndex = 35;
            this.crystalButton1.Text = "查 询";
            this.crystalButton1.UseVisualStyleBackColor = true;
            this.crystalButton1.Click += new System.EventHandler(this.crystalButton1_Click);
            this.crystalButton1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.crystalButton1_MouseDown);
            this.crystalButton1.MouseLeave += new System.EventHandler(this.crystalButton1_MouseLeave);
            this.crystalButton1.MouseHover += new System.EventHandler(this.crystalButton1_MouseHover);
            this.crystalButton1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.crystalButton1_MouseUp);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(4, 26);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 17);
            this.label4.TabIndex = 34;
            this.label4.Text = "时间段";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(621, 28);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 17);
            this.label2.TabIndex = 31;
            this.label2.Text = "客户代码/简称";
            // 
            // comboBox_cst
            // 
            this.comboBox_cst.Font = new System.Drawing.Font("SimSun", 9F);
            this.comboBox_cst.FormattingEnabled = true;
            this.comboBox_cst.Location = new System.Drawing.Point(760, 23);
            this.comboBox_cst.Margin = new System.Windows.Forms.Padding(4);
            this.comboBox_cst.Name = "comboBox_cst";
            this.comboBox_cst.Size = new System.Drawing.Size(372, 23);
            this.comboBox_cst.TabIndex = 30;
            this.comboBox_cst.SelectionChangeCommitted += new System.EventHandler(this.comboBox_cst_SelectionChangeCommitted);
            this.comboBox_cst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_cst_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(328, 26);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 17);
            this.label1.TabIndex = 27;
            this.label1.Text = "--";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(380, 23);
            this.dateTimePicker2.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(219, 27);
            this.dateTimePicker2.TabIndex = 26;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(96, 23);
            this.dateTimePicker1.Margin = new System.Windows.Forms.Padding(4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(217, 27);
            this.dateTimePicker1.TabIndex = 25;
            // 
            // label_pdc0
            // 
            this.label_pdc0.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdc0.ForeColor = System.Drawing.Color.Blue;
            this.label_pdc0.Location = new System.Drawing.Point(168, 75);
            this.label_pdc0.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_pdc0.Name = "label_pdc0";
            this.label_pdc0.Size = new System.Drawing.Size(455, 25);
            this.label_pdc0.TabIndex = 24;
            // 
            // label_kind
            // 
            this.label_kind.Font = new System.Drawing.Font("SimSun", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_kind.ForeColor = System.Drawing.Color.Blue;
            this.label_kind.Location = new System.Drawing.Point(193, 107);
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
            this.label_finno.Location = new System.Drawing.Point(168, 185);
            this.label_finno.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_finno.Name = "label_finno";
            this.label_finno.Size = new System.Drawing.Size(335, 25);
            this.label_finno.TabIndex = 16;
            // 
            // textBox_finno
            // 
            this.textBox_finno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_finno.Location = new System.Drawing.Point(52, 178);
            this.textBox_finno.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_finno.Name = "textBox_finno";
            this.textBox_finno.Size = new System.Drawing.Size(107, 27);
            this.textBox_finno.TabIndex = 5;
            this.textBox_finno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_finno_KeyPress);
            this.textBox_finno.Leave += new System.EventHandler(this.textBox_finno_Leave);
            // 
            // textBox_p4
            // 
            this.textBox_p4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p4.Location = new System.Drawing.Point(272, 145);
            this.textBox_p4.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p4.Name = "textBox_p4";
            this.textBox_p4.Size = new System.Drawing.Size(103, 27);
            this.textBox_p4.TabIndex = 4;
            this.textBox_p4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p4_KeyPress);
            this.textBox_p4.Leave += new System.EventHandler(this.textBox_p4_Leave);
            // 
            // textBox_p3
            // 
            this.textBox_p3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p3.Location = new System.Drawing.Point(168, 145);
            this.textBox_p3.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p3.Name = "textBox_p3";
            this.textBox_p3.Size = new System.Drawing.Size(99, 27);
            this.textBox_p3.TabIndex = 3;
            this.textBox_p3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p3_KeyPress);
            // 
            // textBox_p2
            // 
            this.textBox_p2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p2.Location = new System.Drawing.Point(52, 143);
            this.textBox_p2.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p2.Name = "textBox_p2";
            this.textBox_p2.Size = new System.Drawing.Size(107, 27);
            this.textBox_p2.TabIndex = 2;
            this.textBox_p2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p2_KeyPress);
            // 
            // textBox_p1
            // 
            this.textBox_p1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p1.Location = new System.Drawing.Point(52, 107);
            this.textBox_p1.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p1.Name = "textBox_p1";
            this.textBox_p1.Size = new System.Drawing.Size(132, 27);
            this.textBox_p1.TabIndex = 1;
            this.textBox_p1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p1_KeyPress);
            this.textBox_p1.Leave += new System.EventHandler(this.textBox_p1_Leave);
            // 
            // textBox_p0
            // 
            this.textBox_p0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p0.Location = new System.Drawing.Point(52, 70);
            this.textBox_p0.Margin = new System.Windows.Forms.Padding(4);
            this.textBox_p0.Name = "textBox_p0";
            this.textBox_p0.Size = new System.Drawing.Size(107, 27);
            this.textBox_p0.TabIndex = 0;
            this.textBox_p0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p0_KeyPress);
            this.textBox_p0.Leave += new System.EventHandler(this.textBox_p0_Leave);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(4, 191);
            this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 17);
            this.label14.TabIndex = 3;
            this.label14.Text = "镀别";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(4, 151);
            this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(42, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "规格";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(4, 113);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(42, 17);
            this.label12.TabIndex = 1;
            this.label12.Text = "品种";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(4, 75);
            this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(42, 17);
            this.label11.TabIndex = 0;
            this.label11.Text = "材质";
            // 
            // myListview
            // 
            this.myListview.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader1,
            this.columnHeader7,
            this.columnHeader14,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader6,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader15,
            this.columnHeader13});
            this.myListview.Font = new System.Drawing.Font("SimSun", 10F);
            this.myListview.ForeColor = System.Drawing.Color.Blue;
            this.myListview.FullRowSelect = true;
            this.myListview.GridLines = true;
            this.myListview.HideSelection = false;
            this.myListview.Location = new System.Drawing.Point(-1, 232);
            this.myListview.Margin = new System.Windows.Forms.Padding(4);
            this.myListview.Name = "myListview";
            this.myListview.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.myListview.Size = new System.Drawing.Size(1532, 605);
            this.myListview.TabIndex = 15;
            this.myListview.UseCompatibleStateImageBehavior = false;
            this.myListview.View = System.Windows.Forms.View.Details;
            this.myListview.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.myListview.Resize += new System.EventHandler(this.listView1_Resize);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "";
            this.columnHeader5.Width = 45;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "销货日期";
            this.columnHeader1.Width = 65;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "销货单号";
            this.columnHeader7.Width = 73;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "销售合同号";
            this.columnHeader14.Width = 75;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "材   质";
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "种   类";
            this.columnHeader3.Width = 65;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "直  径";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "长  度";
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "牙   距";
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "镀   别";
            this.columnHeader6.Width = 52;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "销货数量";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 63;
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
            // columnHeader13
            // 
            this.columnHeader13.Text = "发货人员";
            this.columnHeader13.Width = 76;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(927, 178);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(94, 20);
            this.label3.TabIndex = 16;
            this.label3.Text = "总销售金额";
            // 
            // label_amount
            // 
            this.label_amount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label_amount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.label_amount.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_amount.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_amount.Location = new System.Drawing.Point(1044, 171);
            this.label_amount.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label_amount.Name = "label_amount";
            this.label_amount.Size = new System.Drawing.Size(224, 34);
            this.label_amount.TabIndex = 17;
            this.label_amount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_time
            // 
            this.label_time.Location = new System.Drawing.Point(318, 697);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(439, 27);
            this.label_time.TabIndex = 36;
            this.label_time.Visible = false;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "发货库位";
            this.columnHeader15.Width = 64;
            // 
            // Sale_history_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1774, 850);
            this.Controls.Add(this.label_time);
            this.Controls.Add(this.myListview);
            this.Controls.Add(this.panel_pdcinfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sale_history_Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售历史查询";
            this.Load += new System.EventHandler(this.Sale_history_Form_Load);
            this.panel_pdcinfo.ResumeLayout(false);
            this.panel_pdcinfo.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel_pdcinfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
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
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_cst;
        private System.Windows.Forms.ListView myListview;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader1;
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
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_amount;
        private System.Windows.Forms.Label label4;
        private Evvetia_ButtonControls.CrystalButton crystalButton1;
        private System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Button button_dao;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
    }
}
