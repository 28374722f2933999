namespace GALDETO.Stock.Inventory.Query
{
    partial class QUERY_STORE_STK
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QUERY_STORE_STK));
            this.panel1 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.panel_pdcinfo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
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
            this.button_find = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.listView_fail = new System.Windows.Forms.ListView();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.label_faill_qty = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label_pro_qty = new System.Windows.Forms.Label();
            this.label_return_qty = new System.Windows.Forms.Label();
            this.label_status_qty = new System.Windows.Forms.Label();
            this.label_nor_qty = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.listView_staus = new System.Windows.Forms.ListView();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.label9 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.listView_pro = new System.Windows.Forms.ListView();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.label2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.listView_return = new System.Windows.Forms.ListView();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.label5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.listView_normal = new System.Windows.Forms.ListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_store = new System.Windows.Forms.Panel();
            this.radioButton_fail = new System.Windows.Forms.RadioButton();
            this.radioButton_status = new System.Windows.Forms.RadioButton();
            this.radioButton_return = new System.Windows.Forms.RadioButton();
            this.radioButton_pro = new System.Windows.Forms.RadioButton();
            this.comboBox_Storeno = new System.Windows.Forms.ComboBox();
            this.radioButton_normal = new System.Windows.Forms.RadioButton();
            this.radioButton_pdc = new System.Windows.Forms.RadioButton();
            this.radioButton_storeno = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.panel_pdcinfo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel_store.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.PaleGreen;
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Location = new System.Drawing.Point(5, 189);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(523, 250);
            this.panel1.TabIndex = 0;
            // 
            // listView1
            // 
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new System.Drawing.Point(2, 8);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(488, 239);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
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
            // columnHeader8
            // 
            this.columnHeader8.Text = "数 量";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader8.Width = 70;
            // 
            // panel_pdcinfo
            // 
            this.panel_pdcinfo.BackColor = System.Drawing.Color.LightCyan;
            this.panel_pdcinfo.Controls.Add(this.label1);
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
            this.panel_pdcinfo.Font = new System.Drawing.Font("宋体", 10F);
            this.panel_pdcinfo.Location = new System.Drawing.Point(5, 63);
            this.panel_pdcinfo.Name = "panel_pdcinfo";
            this.panel_pdcinfo.Size = new System.Drawing.Size(636, 121);
            this.panel_pdcinfo.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(288, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(304, 20);
            this.label1.TabIndex = 33;
            // 
            // label_pdc0
            // 
            this.label_pdc0.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdc0.ForeColor = System.Drawing.Color.Blue;
            this.label_pdc0.Location = new System.Drawing.Point(126, 8);
            this.label_pdc0.Name = "label_pdc0";
            this.label_pdc0.Size = new System.Drawing.Size(341, 20);
            this.label_pdc0.TabIndex = 24;
            // 
            // label_kind
            // 
            this.label_kind.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_kind.ForeColor = System.Drawing.Color.Blue;
            this.label_kind.Location = new System.Drawing.Point(145, 34);
            this.label_kind.Name = "label_kind";
            this.label_kind.Size = new System.Drawing.Size(304, 20);
            this.label_kind.TabIndex = 23;
            // 
            // label_pdcsize
            // 
            this.label_pdcsize.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_pdcsize.ForeColor = System.Drawing.Color.Blue;
            this.label_pdcsize.Location = new System.Drawing.Point(288, 121);
            this.label_pdcsize.Name = "label_pdcsize";
            this.label_pdcsize.Size = new System.Drawing.Size(179, 20);
            this.label_pdcsize.TabIndex = 22;
            // 
            // label_finno
            // 
            this.label_finno.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_finno.ForeColor = System.Drawing.Color.Blue;
            this.label_finno.Location = new System.Drawing.Point(126, 95);
            this.label_finno.Name = "label_finno";
            this.label_finno.Size = new System.Drawing.Size(251, 20);
            this.label_finno.TabIndex = 16;
            // 
            // textBox_finno
            // 
            this.textBox_finno.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_finno.Location = new System.Drawing.Point(39, 92);
            this.textBox_finno.Name = "textBox_finno";
            this.textBox_finno.Size = new System.Drawing.Size(81, 23);
            this.textBox_finno.TabIndex = 9;
            this.textBox_finno.Leave += new System.EventHandler(this.textBox_finno_Leave);
            this.textBox_finno.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_finno_KeyPress);
            // 
            // textBox_p4
            // 
            this.textBox_p4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p4.Location = new System.Drawing.Point(204, 65);
            this.textBox_p4.Name = "textBox_p4";
            this.textBox_p4.Size = new System.Drawing.Size(78, 23);
            this.textBox_p4.TabIndex = 8;
            this.textBox_p4.Leave += new System.EventHandler(this.textBox_p4_Leave);
            this.textBox_p4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p4_KeyPress);
            // 
            // textBox_p3
            // 
            this.textBox_p3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p3.Location = new System.Drawing.Point(126, 65);
            this.textBox_p3.Name = "textBox_p3";
            this.textBox_p3.Size = new System.Drawing.Size(75, 23);
            this.textBox_p3.TabIndex = 7;
            // 
            // textBox_p2
            // 
            this.textBox_p2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p2.Location = new System.Drawing.Point(39, 63);
            this.textBox_p2.Name = "textBox_p2";
            this.textBox_p2.Size = new System.Drawing.Size(81, 23);
            this.textBox_p2.TabIndex = 6;
            // 
            // textBox_p1
            // 
            this.textBox_p1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p1.Location = new System.Drawing.Point(39, 34);
            this.textBox_p1.Name = "textBox_p1";
            this.textBox_p1.Size = new System.Drawing.Size(100, 23);
            this.textBox_p1.TabIndex = 5;
            this.textBox_p1.Leave += new System.EventHandler(this.textBox_p1_Leave);
            this.textBox_p1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p1_KeyPress);
            // 
            // textBox_p0
            // 
            this.textBox_p0.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_p0.Location = new System.Drawing.Point(39, 4);
            this.textBox_p0.Name = "textBox_p0";
            this.textBox_p0.Size = new System.Drawing.Size(81, 23);
            this.textBox_p0.TabIndex = 4;
            this.textBox_p0.Leave += new System.EventHandler(this.textBox_p0_Leave);
            this.textBox_p0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_p0_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 102);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 14);
            this.label14.TabIndex = 3;
            this.label14.Text = "镀别";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(3, 70);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 14);
            this.label13.TabIndex = 2;
            this.label13.Text = "规格";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 14);
            this.label12.TabIndex = 1;
            this.label12.Text = "品种";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(3, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "材质";
            // 
            // button_find
            // 
            this.button_find.BackColor = System.Drawing.Color.White;
            this.button_find.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button_find.ForeColor = System.Drawing.Color.Blue;
            this.button_find.Image = global::GALDETO.Properties.Resources.gif_0072;
            this.button_find.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_find.Location = new System.Drawing.Point(696, 92);
            this.button_find.Name = "button_find";
            this.button_find.Size = new System.Drawing.Size(69, 73);
            this.button_find.TabIndex = 32;
            this.button_find.Text = "查  询";
            this.button_find.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_find.UseVisualStyleBackColor = false;
            this.button_find.Click += new System.EventHandler(this.button_find_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel2.Controls.Add(this.listView_fail);
            this.panel2.Controls.Add(this.label_faill_qty);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(545, 451);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(220, 206);
            this.panel2.TabIndex = 15;
            // 
            // listView_fail
            // 
            this.listView_fail.BackColor = System.Drawing.Color.LightBlue;
            this.listView_fail.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader10,
            this.columnHeader11});
            this.listView_fail.FullRowSelect = true;
            this.listView_fail.GridLines = true;
            this.listView_fail.Location = new System.Drawing.Point(7, 33);
            this.listView_fail.Name = "listView_fail";
            this.listView_fail.Size = new System.Drawing.Size(199, 167);
            this.listView_fail.TabIndex = 0;
            this.listView_fail.UseCompatibleStateImageBehavior = false;
            this.listView_fail.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "库位";
            this.columnHeader10.Width = 100;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "数量";
            this.columnHeader11.Width = 80;
            // 
            // label_faill_qty
            // 
            this.label_faill_qty.AutoSize = true;
            this.label_faill_qty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_faill_qty.ForeColor = System.Drawing.Color.Blue;
            this.label_faill_qty.Location = new System.Drawing.Point(160, 14);
            this.label_faill_qty.Name = "label_faill_qty";
            this.label_faill_qty.Size = new System.Drawing.Size(28, 16);
            this.label_faill_qty.TabIndex = 12;
            this.label_faill_qty.Text = "0.0";
            this.label_faill_qty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(4, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 16);
            this.label8.TabIndex = 7;
            this.label8.Text = "残次库位";
            // 
            // label_pro_qty
            // 
            this.label_pro_qty.AutoSize = true;
            this.label_pro_qty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_pro_qty.ForeColor = System.Drawing.Color.Blue;
            this.label_pro_qty.Location = new System.Drawing.Point(161, 6);
            this.label_pro_qty.Name = "label_pro_qty";
            this.label_pro_qty.Size = new System.Drawing.Size(28, 16);
            this.label_pro_qty.TabIndex = 11;
            this.label_pro_qty.Text = "0.0";
            this.label_pro_qty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_return_qty
            // 
            this.label_return_qty.AutoSize = true;
            this.label_return_qty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_return_qty.ForeColor = System.Drawing.Color.Blue;
            this.label_return_qty.Location = new System.Drawing.Point(161, 6);
            this.label_return_qty.Name = "label_return_qty";
            this.label_return_qty.Size = new System.Drawing.Size(28, 16);
            this.label_return_qty.TabIndex = 10;
            this.label_return_qty.Text = "0.0";
            this.label_return_qty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_status_qty
            // 
            this.label_status_qty.AutoSize = true;
            this.label_status_qty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_status_qty.ForeColor = System.Drawing.Color.Blue;
            this.label_status_qty.Location = new System.Drawing.Point(163, 14);
            this.label_status_qty.Name = "label_status_qty";
            this.label_status_qty.Size = new System.Drawing.Size(28, 16);
            this.label_status_qty.TabIndex = 9;
            this.label_status_qty.Text = "0.0";
            this.label_status_qty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_nor_qty
            // 
            this.label_nor_qty.AutoSize = true;
            this.label_nor_qty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nor_qty.ForeColor = System.Drawing.Color.Blue;
            this.label_nor_qty.Location = new System.Drawing.Point(154, 14);
            this.label_nor_qty.Name = "label_nor_qty";
            this.label_nor_qty.Size = new System.Drawing.Size(28, 16);
            this.label_nor_qty.TabIndex = 8;
            this.label_nor_qty.Text = "0.0";
            this.label_nor_qty.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel5.Controls.Add(this.listView_staus);
            this.panel5.Controls.Add(this.label9);
            this.panel5.Controls.Add(this.label_status_qty);
            this.panel5.Location = new System.Drawing.Point(252, 453);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(220, 204);
            this.panel5.TabIndex = 16;
            // 
            // listView_staus
            // 
            this.listView_staus.BackColor = System.Drawing.Color.LightBlue;
            this.listView_staus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader9,
            this.columnHeader12});
            this.listView_staus.FullRowSelect = true;
            this.listView_staus.GridLines = true;
            this.listView_staus.Location = new System.Drawing.Point(7, 33);
            this.listView_staus.Name = "listView_staus";
            this.listView_staus.Size = new System.Drawing.Size(199, 164);
            this.listView_staus.TabIndex = 0;
            this.listView_staus.UseCompatibleStateImageBehavior = false;
            this.listView_staus.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "库位";
            this.columnHeader9.Width = 100;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "数量";
            this.columnHeader12.Width = 80;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(8, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(68, 16);
            this.label9.TabIndex = 7;
            this.label9.Text = "状态库位";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel6.Controls.Add(this.listView_pro);
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.label_pro_qty);
            this.panel6.Location = new System.Drawing.Point(5, 451);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(220, 106);
            this.panel6.TabIndex = 17;
            // 
            // listView_pro
            // 
            this.listView_pro.BackColor = System.Drawing.Color.LightBlue;
            this.listView_pro.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader17,
            this.columnHeader18});
            this.listView_pro.FullRowSelect = true;
            this.listView_pro.GridLines = true;
            this.listView_pro.Location = new System.Drawing.Point(7, 25);
            this.listView_pro.Name = "listView_pro";
            this.listView_pro.Size = new System.Drawing.Size(199, 78);
            this.listView_pro.TabIndex = 0;
            this.listView_pro.UseCompatibleStateImageBehavior = false;
            this.listView_pro.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "库位";
            this.columnHeader17.Width = 100;
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "数量";
            this.columnHeader18.Width = 80;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 7;
            this.label2.Text = "加工库位";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel7.Controls.Add(this.listView_return);
            this.panel7.Controls.Add(this.label5);
            this.panel7.Controls.Add(this.label_return_qty);
            this.panel7.Location = new System.Drawing.Point(5, 563);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(220, 94);
            this.panel7.TabIndex = 18;
            // 
            // listView_return
            // 
            this.listView_return.BackColor = System.Drawing.Color.LightBlue;
            this.listView_return.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader19,
            this.columnHeader20});
            this.listView_return.FullRowSelect = true;
            this.listView_return.GridLines = true;
            this.listView_return.Location = new System.Drawing.Point(7, 25);
            this.listView_return.Name = "listView_return";
            this.listView_return.Size = new System.Drawing.Size(199, 64);
            this.listView_return.TabIndex = 0;
            this.listView_return.UseCompatibleStateImageBehavior = false;
            this.listView_return.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "库位";
            this.columnHeader19.Width = 100;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "数量";
            this.columnHeader20.Width = 80;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 6);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(68, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "退货库位";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel3.Controls.Add(this.label_nor_qty);
            this.panel3.Controls.Add(this.listView_normal);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Location = new System.Drawing.Point(545, 192);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(220, 228);
            this.panel3.TabIndex = 17;
            // 
            // listView_normal
            // 
            this.listView_normal.BackColor = System.Drawing.Color.LightBlue;
            this.listView_normal.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13,
            this.columnHeader14});
            this.listView_normal.FullRowSelect = true;
            this.listView_normal.GridLines = true;
            this.listView_normal.Location = new System.Drawing.Point(7, 33);
            this.listView_normal.Name = "listView_normal";
            this.listView_normal.Size = new System.Drawing.Size(199, 187);
            this.listView_normal.TabIndex = 0;
            this.listView_normal.UseCompatibleStateImageBehavior = false;
            this.listView_normal.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "库位";
            this.columnHeader13.Width = 100;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "数量";
            this.columnHeader14.Width = 80;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(8, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = "正常库位";
            // 
            // panel_store
            // 
            this.panel_store.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.panel_store.Controls.Add(this.radioButton_fail);
            this.panel_store.Controls.Add(this.radioButton_status);
            this.panel_store.Controls.Add(this.radioButton_return);
            this.panel_store.Controls.Add(this.radioButton_pro);
            this.panel_store.Controls.Add(this.comboBox_Storeno);
            this.panel_store.Controls.Add(this.radioButton_normal);
            this.panel_store.Enabled = false;
            this.panel_store.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel_store.Location = new System.Drawing.Point(7, 29);
            this.panel_store.Name = "panel_store";
            this.panel_store.Size = new System.Drawing.Size(681, 29);
            this.panel_store.TabIndex = 19;
            // 
            // radioButton_fail
            // 
            this.radioButton_fail.AutoSize = true;
            this.radioButton_fail.Location = new System.Drawing.Point(593, 5);
            this.radioButton_fail.Name = "radioButton_fail";
            this.radioButton_fail.Size = new System.Drawing.Size(86, 20);
            this.radioButton_fail.TabIndex = 5;
            this.radioButton_fail.TabStop = true;
            this.radioButton_fail.Text = "残次库位";
            this.radioButton_fail.UseVisualStyleBackColor = true;
            // 
            // radioButton_status
            // 
            this.radioButton_status.AutoSize = true;
            this.radioButton_status.Location = new System.Drawing.Point(501, 5);
            this.radioButton_status.Name = "radioButton_status";
            this.radioButton_status.Size = new System.Drawing.Size(86, 20);
            this.radioButton_status.TabIndex = 4;
            this.radioButton_status.TabStop = true;
            this.radioButton_status.Text = "状态库位";
            this.radioButton_status.UseVisualStyleBackColor = true;
            // 
            // radioButton_return
            // 
            this.radioButton_return.AutoSize = true;
            this.radioButton_return.Location = new System.Drawing.Point(402, 5);
            this.radioButton_return.Name = "radioButton_return";
            this.radioButton_return.Size = new System.Drawing.Size(86, 20);
            this.radioButton_return.TabIndex = 3;
            this.radioButton_return.TabStop = true;
            this.radioButton_return.Text = "退货库位";
            this.radioButton_return.UseVisualStyleBackColor = true;
            // 
            // radioButton_pro
            // 
            this.radioButton_pro.AutoSize = true;
            this.radioButton_pro.Location = new System.Drawing.Point(282, 5);
            this.radioButton_pro.Name = "radioButton_pro";
            this.radioButton_pro.Size = new System.Drawing.Size(86, 20);
            this.radioButton_pro.TabIndex = 2;
            this.radioButton_pro.TabStop = true;
            this.radioButton_pro.Text = "加工库位";
            this.radioButton_pro.UseVisualStyleBackColor = true;
            // 
            // comboBox_Storeno
            // 
            this.comboBox_Storeno.FormattingEnabled = true;
            this.comboBox_Storeno.Location = new System.Drawing.Point(120, 2);
            this.comboBox_Storeno.Name = "comboBox_Storeno";
            this.comboBox_Storeno.Size = new System.Drawing.Size(121, 24);
            this.comboBox_Storeno.TabIndex = 1;
            // 
            // radioButton_normal
            // 
            this.radioButton_normal.AutoSize = true;
            this.radioButton_normal.Checked = true;
            this.radioButton_normal.Location = new System.Drawing.Point(18, 5);
            this.radioButton_normal.Name = "radioButton_normal";
            this.radioButton_normal.Size = new System.Drawing.Size(86, 20);
            this.radioButton_normal.TabIndex = 0;
            this.radioButton_normal.TabStop = true;
            this.radioButton_normal.Text = "正常库位";
            this.radioButton_normal.UseVisualStyleBackColor = true;
            // 
            // radioButton_pdc
            // 
            this.radioButton_pdc.AutoSize = true;
            this.radioButton_pdc.Checked = true;
            this.radioButton_pdc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_pdc.Location = new System.Drawing.Point(25, 6);
            this.radioButton_pdc.Name = "radioButton_pdc";
            this.radioButton_pdc.Size = new System.Drawing.Size(71, 20);
            this.radioButton_pdc.TabIndex = 33;
            this.radioButton_pdc.TabStop = true;
            this.radioButton_pdc.Text = "产品码";
            this.radioButton_pdc.UseVisualStyleBackColor = true;
            this.radioButton_pdc.Click += new System.EventHandler(this.radioButton_pdc_Click);
            // 
            // radioButton_storeno
            // 
            this.radioButton_storeno.AutoSize = true;
            this.radioButton_storeno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_storeno.Location = new System.Drawing.Point(127, 5);
            this.radioButton_storeno.Name = "radioButton_storeno";
            this.radioButton_storeno.Size = new System.Drawing.Size(56, 20);
            this.radioButton_storeno.TabIndex = 34;
            this.radioButton_storeno.Text = "库位";
            this.radioButton_storeno.UseVisualStyleBackColor = true;
            this.radioButton_storeno.Click += new System.EventHandler(this.radioButton_storeno_Click);
            // 
            // QUERY_STORE_STK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(784, 662);
            this.Controls.Add(this.radioButton_storeno);
            this.Controls.Add(this.radioButton_pdc);
            this.Controls.Add(this.panel_store);
            this.Controls.Add(this.button_find);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel_pdcinfo);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "QUERY_STORE_STK";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "库存查询_仓管";
            this.Load += new System.EventHandler(this.Stock_stock_Form_Load);
            this.panel1.ResumeLayout(false);
            this.panel_pdcinfo.ResumeLayout(false);
            this.panel_pdcinfo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel_store.ResumeLayout(false);
            this.panel_store.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.Panel panel_pdcinfo;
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
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ListView listView_fail;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.Label label_nor_qty;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label_faill_qty;
        private System.Windows.Forms.Label label_pro_qty;
        private System.Windows.Forms.Label label_return_qty;
        private System.Windows.Forms.Label label_status_qty;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ListView listView_staus;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ListView listView_pro;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ListView listView_return;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView listView_normal;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel_store;
        private System.Windows.Forms.RadioButton radioButton_status;
        private System.Windows.Forms.RadioButton radioButton_return;
        private System.Windows.Forms.RadioButton radioButton_pro;
        private System.Windows.Forms.ComboBox comboBox_Storeno;
        private System.Windows.Forms.RadioButton radioButton_normal;
        private System.Windows.Forms.RadioButton radioButton_fail;
        private System.Windows.Forms.RadioButton radioButton_pdc;
        private System.Windows.Forms.RadioButton radioButton_storeno;
    }
}
