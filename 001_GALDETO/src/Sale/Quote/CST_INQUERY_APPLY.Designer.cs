namespace GALDETO.Sale.Quote
{
    partial class CST_INQUERY_APPLY
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CST_INQUERY_APPLY));
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_cst = new System.Windows.Forms.ComboBox();
            this.comboBox_tel = new System.Windows.Forms.ComboBox();
            this.comboBox_cstman = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBox_fax = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel_pdcinfo = new System.Windows.Forms.Panel();
            this.label_pdcname = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label_pdc0 = new System.Windows.Forms.Label();
            this.label_kind = new System.Windows.Forms.Label();
            this.label_pdcsize = new System.Windows.Forms.Label();
            this.button_add = new System.Windows.Forms.Button();
            this.button_find = new System.Windows.Forms.Button();
            this.textBox_price = new System.Windows.Forms.TextBox();
            this.textBox_purqty = new System.Windows.Forms.TextBox();
            this.label_finno = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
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
            this.myListView1 = new Inherited.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.comboBox_job = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_remark = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button_confrim = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.panel_pdcinfo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 18);
            this.label2.TabIndex = 5;
            this.label2.Text = "客户名称";
            // 
            // comboBox_cst
            // 
            this.comboBox_cst.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.comboBox_cst.Font = new System.Drawing.Font("宋体", 10F);
            this.comboBox_cst.FormattingEnabled = true;
            this.comboBox_cst.Location = new System.Drawing.Point(81, 13);
            this.comboBox_cst.Name = "comboBox_cst";
            this.comboBox_cst.Size = new System.Drawing.Size(416, 21);
            this.comboBox_cst.TabIndex = 4;
            this.comboBox_cst.SelectionChangeCommitted += new System.EventHandler(this.comboBox_cst_SelectionChangeCommitted);
            // 
            // comboBox_tel
            // 
            this.comboBox_tel.BackColor = System.Drawing.Color.White;
            this.comboBox_tel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_tel.FormattingEnabled = true;
            this.comboBox_tel.Location = new System.Drawing.Point(297, 41);
            this.comboBox_tel.Name = "comboBox_tel";
            this.comboBox_tel.Size = new System.Drawing.Size(152, 26);
            this.comboBox_tel.TabIndex = 53;
            // 
            // comboBox_cstman
            // 
            this.comboBox_cstman.BackColor = System.Drawing.Color.White;
            this.comboBox_cstman.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_cstman.FormattingEnabled = true;
            this.comboBox_cstman.Location = new System.Drawing.Point(84, 40);
            this.comboBox_cstman.Name = "comboBox_cstman";
            this.comboBox_cstman.Size = new System.Drawing.Size(121, 26);
            this.comboBox_cstman.TabIndex = 51;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(12, 44);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 18);
            this.label21.TabIndex = 50;
            this.label21.Text = "联系人员";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(255, 224, 192);
            this.panel1.Controls.Add(this.comboBox_fax);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.comboBox_tel);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.comboBox_cst);
            this.panel1.Controls.Add(this.comboBox_cstman);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(885, 80);
            this.panel1.TabIndex = 54;
            // 
            // comboBox_fax
            // 
            this.comboBox_fax.BackColor = System.Drawing.Color.White;
            this.comboBox_fax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fax.FormattingEnabled = true;
            this.comboBox_fax.Location = new System.Drawing.Point(527, 44);
            this.comboBox_fax.Name = "comboBox_fax";
            this.comboBox_fax.Size = new System.Drawing.Size(156, 26);
            this.comboBox_fax.TabIndex = 55;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(475, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 18);
            this.label5.TabIndex = 54;
            this.label5.Text = "传  真";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(221, 43);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(68, 18);
            this.label23.TabIndex = 52;
            this.label23.Text = "联系电话";
            // 
            // panel_pdcinfo
            // 
            this.panel_pdcinfo.BackColor = System.Drawing.Color.PaleGreen;
            this.panel_pdcinfo.Controls.Add(this.label_pdcname);
            this.panel_pdcinfo.Controls.Add(this.dateTimePicker1);
            this.panel_pdcinfo.Controls.Add(this.label1);
            this.panel_pdcinfo.Controls.Add(this.label_pdc0);
            this.panel_pdcinfo.Controls.Add(this.label_kind);
            this.panel_pdcinfo.Controls.Add(this.label_pdcsize);
            this.panel_pdcinfo.Controls.Add(this.button_add);
            this.panel_pdcinfo.Controls.Add(this.button_find);
            this.panel_pdcinfo.Controls.Add(this.textBox_price);
            this.panel_pdcinfo.Controls.Add(this.textBox_purqty);
            this.panel_pdcinfo.Controls.Add(this.label_finno);
            this.panel_pdcinfo.Controls.Add(this.label17);
            this.panel_pdcinfo.Controls.Add(this.label16);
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
            this.panel_pdcinfo.Font = new System.Drawing.Font("宋体", 10F);
            this.panel_pdcinfo.Location = new System.Drawing.Point(0, 81);
            this.panel_pdcinfo.Name = "panel_pdcinfo";
            this.panel_pdcinfo.Size = new System.Drawing.Size(885, 186);
            this.panel_pdcinfo.TabIndex = 55;
            // 
            // label_pdcname
            // 
            this.label_pdcname.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdcname.ForeColor = System.Drawing.Color.Blue;
            this.label_pdcname.Location = new System.Drawing.Point(7, 150);
            this.label_pdcname.Name = "label_pdcname";
            this.label_pdcname.Size = new System.Drawing.Size(460, 20);
            this.label_pdcname.TabIndex = 30;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(668, 118);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(110, 23);
            this.dateTimePicker1.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(670, 101);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 28;
            this.label1.Text = "预计出货日期";
            // 
            // label_pdc0
            // 
            this.label_pdc0.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdc0.ForeColor = System.Drawing.Color.Blue;
            this.label_pdc0.Location = new System.Drawing.Point(126, 7);
            this.label_pdc0.Name = "label_pdc0";
            this.label_pdc0.Size = new System.Drawing.Size(341, 20);
            this.label_pdc0.TabIndex = 24;
            // 
            // label_kind
            // 
            this.label_kind.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_kind.ForeColor = System.Drawing.Color.Blue;
            this.label_kind.Location = new System.Drawing.Point(145, 33);
            this.label_kind.Name = "label_kind";
            this.label_kind.Size = new System.Drawing.Size(304, 20);
            this.label_kind.TabIndex = 23;
            // 
            // label_pdcsize
            // 
            this.label_pdcsize.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdcsize.ForeColor = System.Drawing.Color.Blue;
            this.label_pdcsize.Location = new System.Drawing.Point(288, 67);
            this.label_pdcsize.Name = "label_pdcsize";
            this.label_pdcsize.Size = new System.Drawing.Size(179, 20);
            this.label_pdcsize.TabIndex = 22;
            // 
            // button_add
            // 
            this.button_add.BackColor = System.Drawing.Color.Yellow;
            this.button_add.Enabled = false;
            this.button_add.Image = global::GALDETO.Properties.Resources.add;
            this.button_add.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_add.Location = new System.Drawing.Point(480, 140);
            this.button_add.Name = "button_add";
            this.button_add.Size = new System.Drawing.Size(59, 43);
            this.button_add.TabIndex = 21;
            this.button_add.Text = "增加";
            this.button_add.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_add.UseVisualStyleBackColor = false;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button_find
            // 
            this.button_find.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_find.Image = global::GALDETO.Properties.Resources.gif_0225;
            this.button_find.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_find.Location = new System.Drawing.Point(562, 72);
            this.button_find.Name = "button_find";
            this.button_find.Size = new System.Drawing.Size(69, 46);
            this.button_find.TabIndex = 20;
            this.button_find.Text = "查 询";
            this.button_find.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_find.UseVisualStyleBackColor = true;
            this.button_find.Click += new System.EventHandler(this.button_find_Click);
            // 
            // textBox_price
            // 
            this.textBox_price.Location = new System.Drawing.Point(673, 67);
            this.textBox_price.Name = "textBox_price";
            this.textBox_price.Size = new System.Drawing.Size(89, 23);
            this.textBox_price.TabIndex = 19;
            // 
            // textBox_purqty
            // 
            this.textBox_purqty.Location = new System.Drawing.Point(673, 24);
            this.textBox_purqty.Name = "textBox_purqty";
            this.textBox_purqty.Size = new System.Drawing.Size(89, 23);
            this.textBox_purqty.TabIndex = 18;
            // 
            // label_finno
            // 
            this.label_finno.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_finno.ForeColor = System.Drawing.Color.Blue;
            this.label_finno.Location = new System.Drawing.Point(126, 96);
            this.label_finno.Name = "label_finno";
            this.label_finno.Size = new System.Drawing.Size(251, 20);
            this.label_finno.TabIndex = 16;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(677, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(63, 14);
            this.label17.TabIndex = 12;
            this.label17.Text = "销售价格";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(677, 7);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(63, 14);
            this.label16.TabIndex = 11;
            this.label16.Text = "需求数量";
            // 
            // textBox_finno
            // 
            this.textBox_finno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_finno.Location = new System.Drawing.Point(39, 94);
            this.textBox_finno.Name = "textBox_finno";
            this.textBox_finno.Size = new System.Drawing.Size(81, 23);
            this.textBox_finno.TabIndex = 9;
            // 
            // textBox_p4
            // 
            this.textBox_p4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p4.Location = new System.Drawing.Point(204, 64);
            this.textBox_p4.Name = "textBox_p4";
            this.textBox_p4.Size = new System.Drawing.Size(78, 23);
            this.textBox_p4.TabIndex = 8;
            this.textBox_p4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_p4_KeyDown);
            // 
            // textBox_p3
            // 
            this.textBox_p3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p3.Location = new System.Drawing.Point(126, 64);
            this.textBox_p3.Name = "textBox_p3";
            this.textBox_p3.Size = new System.Drawing.Size(75, 23);
            this.textBox_p3.TabIndex = 7;
            this.textBox_p3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_p3_KeyDown);
            // 
            // textBox_p2
            // 
            this.textBox_p2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p2.Location = new System.Drawing.Point(39, 62);
            this.textBox_p2.Name = "textBox_p2";
            this.textBox_p2.Size = new System.Drawing.Size(81, 23);
            this.textBox_p2.TabIndex = 6;
            this.textBox_p2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_p2_KeyDown);
            // 
            // textBox_p1
            // 
            this.textBox_p1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p1.Location = new System.Drawing.Point(39, 33);
            this.textBox_p1.Name = "textBox_p1";
            this.textBox_p1.Size = new System.Drawing.Size(100, 23);
            this.textBox_p1.TabIndex = 5;
            this.textBox_p1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_p1_KeyDown);
            // 
            // textBox_p0
            // 
            this.textBox_p0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p0.Location = new System.Drawing.Point(39, 3);
            this.textBox_p0.Name = "textBox_p0";
            this.textBox_p0.Size = new System.Drawing.Size(81, 23);
            this.textBox_p0.TabIndex = 4;
            this.textBox_p0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_p0_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 101);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 14);
            this.label14.TabIndex = 3;
            this.label14.Text = "镀别";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 69);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 14);
            this.label13.TabIndex = 2;
            this.label13.Text = "规格";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 38);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 14);
            this.label12.TabIndex = 1;
            this.label12.Text = "品种";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 7);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 14);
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
            this.columnHeader12,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.myListView1.FullRowSelect = true;
            this.myListView1.GridLines = true;
            this.myListView1.Location = new System.Drawing.Point(1, 267);
            this.myListView1.Name = "myListView1";
            this.myListView1.Size = new System.Drawing.Size(884, 215);
            this.myListView1.TabIndex = 56;
            this.myListView1.UseCompatibleStateImageBehavior = false;
            this.myListView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "序号";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "材质";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "品种";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "直 径";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 45;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "长 度";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 45;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "牙 距";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader6.Width = 45;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "镀别";
            this.columnHeader7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "千支重量";
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "产品说明";
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "需求数量";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader9.Width = 80;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "销售价格";
            this.columnHeader10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader10.Width = 80;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "预计出货日期";
            this.columnHeader11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader11.Width = 90;
            // 
            // comboBox_job
            // 
            this.comboBox_job.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_job.FormattingEnabled = true;
            this.comboBox_job.Location = new System.Drawing.Point(669, 47);
            this.comboBox_job.Name = "comboBox_job";
            this.comboBox_job.Size = new System.Drawing.Size(121, 21);
            this.comboBox_job.TabIndex = 57;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(678, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 14);
            this.label3.TabIndex = 58;
            this.label3.Text = "信息发送 TO";
            // 
            // textBox_remark
            // 
            this.textBox_remark.Location = new System.Drawing.Point(54, 3);
            this.textBox_remark.Multiline = true;
            this.textBox_remark.Name = "textBox_remark";
            this.textBox_remark.Size = new System.Drawing.Size(414, 67);
            this.textBox_remark.TabIndex = 60;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10F);
            this.label4.Location = new System.Drawing.Point(8, 5);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 14);
            this.label4.TabIndex = 59;
            this.label4.Text = "备注:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            this.panel2.Controls.Add(this.button_confrim);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.textBox_remark);
            this.panel2.Controls.Add(this.comboBox_job);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(-1, 482);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(886, 82);
            this.panel2.TabIndex = 30;
            // 
            // button_confrim
            // 
            this.button_confrim.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.button_confrim.Enabled = false;
            this.button_confrim.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_confrim.Image = global::GALDETO.Properties.Resources.Blue;
            this.button_confrim.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_confrim.Location = new System.Drawing.Point(814, 13);
            this.button_confrim.Name = "button_confrim";
            this.button_confrim.Size = new System.Drawing.Size(69, 57);
            this.button_confrim.TabIndex = 61;
            this.button_confrim.Text = "提  交";
            this.button_confrim.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_confrim.UseVisualStyleBackColor = false;
            this.button_confrim.Click += new System.EventHandler(this.button_confrim_Click);
            // 
            // CST_INQUERY_APPLY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 562);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.myListView1);
            this.Controls.Add(this.panel_pdcinfo);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CST_INQUERY_APPLY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户询价申请";
            this.Load += new System.EventHandler(this.Quote_requre_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_pdcinfo.ResumeLayout(false);
            this.panel_pdcinfo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_cst;
        private System.Windows.Forms.ComboBox comboBox_tel;
        private System.Windows.Forms.ComboBox comboBox_cstman;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_pdcinfo;
        private System.Windows.Forms.Label label_pdc0;
        private System.Windows.Forms.Label label_kind;
        private System.Windows.Forms.Label label_pdcsize;
        private System.Windows.Forms.Button button_add;
        private System.Windows.Forms.Button button_find;
        private System.Windows.Forms.TextBox textBox_price;
        private System.Windows.Forms.TextBox textBox_purqty;
        private System.Windows.Forms.Label label_finno;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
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
        private Inherited.MyListView myListView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboBox_job;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_remark;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button_confrim;
        private System.Windows.Forms.ComboBox comboBox_fax;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Label label_pdcname;
        private System.Windows.Forms.ColumnHeader columnHeader12;
    }
}
