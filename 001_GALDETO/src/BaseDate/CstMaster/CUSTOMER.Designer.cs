namespace GALDETO.BaseDate.CstMaster
{
    partial class CUSTOMER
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CUSTOMER));
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_sale = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CST_BASIC = new System.Windows.Forms.GroupBox();
            this.button_insert = new System.Windows.Forms.Button();
            this.textBox_code = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_bei = new System.Windows.Forms.TextBox();
            this.button_del = new System.Windows.Forms.Button();
            this.comboBox_address = new System.Windows.Forms.ComboBox();
            this.textBox_conmob1 = new System.Windows.Forms.TextBox();
            this.textBox_contel1 = new System.Windows.Forms.TextBox();
            this.textBox_man1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.button_save = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_mail = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_boxmob = new System.Windows.Forms.TextBox();
            this.textBox_bosstel = new System.Windows.Forms.TextBox();
            this.textBox_boss = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_factory = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_address = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_zip = new System.Windows.Forms.TextBox();
            this.textBox_fax = new System.Windows.Forms.TextBox();
            this.textBox_tel = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_name = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox_type = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox_loca = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_cstabbr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.button_move = new System.Windows.Forms.Button();
            this.CST_TRANSFER = new System.Windows.Forms.GroupBox();
            this.comboBox_sale1 = new System.Windows.Forms.ComboBox();
            this.CST_CREDIT = new System.Windows.Forms.GroupBox();
            this.textBox_rcvday = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox_dlvday = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_credit = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_reb = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.button_save_credit = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.comboBox_class = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboBox_rec = new System.Windows.Forms.ComboBox();
            this.radioButton_mon = new System.Windows.Forms.RadioButton();
            this.radioButton_day = new System.Windows.Forms.RadioButton();
            this.CST_ALLOW = new System.Windows.Forms.GroupBox();
            this.button_confirm = new System.Windows.Forms.Button();
            this.radioButton_no = new System.Windows.Forms.RadioButton();
            this.radioButton_yes = new System.Windows.Forms.RadioButton();
            this.CST_STOP = new System.Windows.Forms.GroupBox();
            this.button_stop = new System.Windows.Forms.Button();
            this.textBox_currency = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox_dlv = new System.Windows.Forms.GroupBox();
            this.label_last = new System.Windows.Forms.Label();
            this.label_first = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.CST_TAX = new System.Windows.Forms.GroupBox();
            this.button_tax = new System.Windows.Forms.Button();
            this.textBox_bank = new System.Windows.Forms.TextBox();
            this.textBox_tax = new System.Windows.Forms.TextBox();
            this.textBox_taxtel = new System.Windows.Forms.TextBox();
            this.textBox_taxaddress = new System.Windows.Forms.TextBox();
            this.textBox_account = new System.Windows.Forms.TextBox();
            this.textBox_taxname = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.button_exit = new System.Windows.Forms.Button();
            this.comboBox_cst = new System.Windows.Forms.ComboBox();
            this.textBox_salemp = new System.Windows.Forms.TextBox();
            this.CST_BASIC.SuspendLayout();
            this.CST_TRANSFER.SuspendLayout();
            this.CST_CREDIT.SuspendLayout();
            this.CST_ALLOW.SuspendLayout();
            this.CST_STOP.SuspendLayout();
            this.groupBox_dlv.SuspendLayout();
            this.CST_TAX.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("SimSun", 10F);
            this.label2.Location = new System.Drawing.Point(29, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "业务员";
            // 
            // comboBox_sale
            // 
            this.comboBox_sale.FormattingEnabled = true;
            this.comboBox_sale.Location = new System.Drawing.Point(84, 2);
            this.comboBox_sale.Name = "comboBox_sale";
            this.comboBox_sale.Size = new System.Drawing.Size(140, 25);
            this.comboBox_sale.TabIndex = 3;
            this.comboBox_sale.SelectionChangeCommitted += new System.EventHandler(this.comboBox_sale_SelectionChangeCommitted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("SimSun", 10F);
            this.label3.Location = new System.Drawing.Point(251, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "客户代码/简称";
            // 
            // CST_BASIC
            // 
            this.CST_BASIC.BackColor = System.Drawing.Color.MediumAquamarine;
            this.CST_BASIC.Controls.Add(this.button_insert);
            this.CST_BASIC.Controls.Add(this.textBox_code);
            this.CST_BASIC.Controls.Add(this.label22);
            this.CST_BASIC.Controls.Add(this.textBox_bei);
            this.CST_BASIC.Controls.Add(this.button_del);
            this.CST_BASIC.Controls.Add(this.comboBox_address);
            this.CST_BASIC.Controls.Add(this.textBox_conmob1);
            this.CST_BASIC.Controls.Add(this.textBox_contel1);
            this.CST_BASIC.Controls.Add(this.textBox_man1);
            this.CST_BASIC.Controls.Add(this.label21);
            this.CST_BASIC.Controls.Add(this.label20);
            this.CST_BASIC.Controls.Add(this.label19);
            this.CST_BASIC.Controls.Add(this.button_save);
            this.CST_BASIC.Controls.Add(this.label18);
            this.CST_BASIC.Controls.Add(this.textBox_mail);
            this.CST_BASIC.Controls.Add(this.label17);
            this.CST_BASIC.Controls.Add(this.textBox_boxmob);
            this.CST_BASIC.Controls.Add(this.textBox_bosstel);
            this.CST_BASIC.Controls.Add(this.textBox_boss);
            this.CST_BASIC.Controls.Add(this.label16);
            this.CST_BASIC.Controls.Add(this.label15);
            this.CST_BASIC.Controls.Add(this.label14);
            this.CST_BASIC.Controls.Add(this.label13);
            this.CST_BASIC.Controls.Add(this.textBox_factory);
            this.CST_BASIC.Controls.Add(this.label12);
            this.CST_BASIC.Controls.Add(this.textBox_address);
            this.CST_BASIC.Controls.Add(this.label11);
            this.CST_BASIC.Controls.Add(this.textBox_zip);
            this.CST_BASIC.Controls.Add(this.textBox_fax);
            this.CST_BASIC.Controls.Add(this.textBox_tel);
            this.CST_BASIC.Controls.Add(this.label10);
            this.CST_BASIC.Controls.Add(this.label9);
            this.CST_BASIC.Controls.Add(this.label8);
            this.CST_BASIC.Controls.Add(this.textBox_name);
            this.CST_BASIC.Controls.Add(this.label7);
            this.CST_BASIC.Controls.Add(this.comboBox_type);
            this.CST_BASIC.Controls.Add(this.label6);
            this.CST_BASIC.Controls.Add(this.comboBox_loca);
            this.CST_BASIC.Controls.Add(this.label5);
            this.CST_BASIC.Controls.Add(this.textBox_cstabbr);
            this.CST_BASIC.Controls.Add(this.label4);
            this.CST_BASIC.Font = new System.Drawing.Font("SimSun", 10F);
            this.CST_BASIC.Location = new System.Drawing.Point(12, 30);
            this.CST_BASIC.Name = "CST_BASIC";
            this.CST_BASIC.Size = new System.Drawing.Size(658, 391);
            this.CST_BASIC.TabIndex = 6;
            this.CST_BASIC.TabStop = false;
            this.CST_BASIC.Text = "基本资料";
            // 
            // button_insert
            // 
            this.button_insert.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.button_insert.Font = new System.Drawing.Font("SimSun", 9F);
            this.button_insert.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_insert.Location = new System.Drawing.Point(520, 167);
            this.button_insert.Name = "button_insert";
            this.button_insert.Size = new System.Drawing.Size(64, 19);
            this.button_insert.TabIndex = 43;
            this.button_insert.Text = "增  加";
            this.button_insert.UseVisualStyleBackColor = false;
            this.button_insert.Visible = false;
            this.button_insert.Click += new System.EventHandler(this.button_insert_Click);
            // 
            // textBox_code
            // 
            this.textBox_code.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.textBox_code.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox_code.Location = new System.Drawing.Point(357, 22);
            this.textBox_code.Name = "textBox_code";
            this.textBox_code.Size = new System.Drawing.Size(116, 27);
            this.textBox_code.TabIndex = 42;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(304, 25);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(51, 17);
            this.label22.TabIndex = 41;
            this.label22.Text = "代 码";
            // 
            // textBox_bei
            // 
            this.textBox_bei.Location = new System.Drawing.Point(78, 290);
            this.textBox_bei.Multiline = true;
            this.textBox_bei.Name = "textBox_bei";
            this.textBox_bei.Size = new System.Drawing.Size(558, 98);
            this.textBox_bei.TabIndex = 40;
            // 
            // button_del
            // 
            this.button_del.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.button_del.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button_del.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_del.Location = new System.Drawing.Point(518, 186);
            this.button_del.Name = "button_del";
            this.button_del.Size = new System.Drawing.Size(69, 23);
            this.button_del.TabIndex = 38;
            this.button_del.Text = "删 除";
            this.button_del.UseVisualStyleBackColor = false;
            this.button_del.Visible = false;
            this.button_del.Click += new System.EventHandler(this.button_del_Click);
            // 
            // comboBox_address
            // 
            this.comboBox_address.FormattingEnabled = true;
            this.comboBox_address.Location = new System.Drawing.Point(78, 187);
            this.comboBox_address.Name = "comboBox_address";
            this.comboBox_address.Size = new System.Drawing.Size(434, 25);
            this.comboBox_address.TabIndex = 37;
            // 
            // textBox_conmob1
            // 
            this.textBox_conmob1.Location = new System.Drawing.Point(520, 262);
            this.textBox_conmob1.Name = "textBox_conmob1";
            this.textBox_conmob1.Size = new System.Drawing.Size(116, 27);
            this.textBox_conmob1.TabIndex = 36;
            // 
            // textBox_contel1
            // 
            this.textBox_contel1.BackColor = System.Drawing.Color.White;
            this.textBox_contel1.Location = new System.Drawing.Point(250, 265);
            this.textBox_contel1.Name = "textBox_contel1";
            this.textBox_contel1.Size = new System.Drawing.Size(208, 27);
            this.textBox_contel1.TabIndex = 35;
            // 
            // textBox_man1
            // 
            this.textBox_man1.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.textBox_man1.Location = new System.Drawing.Point(77, 266);
            this.textBox_man1.Name = "textBox_man1";
            this.textBox_man1.Size = new System.Drawing.Size(116, 27);
            this.textBox_man1.TabIndex = 34;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(472, 267);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(42, 17);
            this.label21.TabIndex = 33;
            this.label21.Text = "手机";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(206, 268);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 17);
            this.label20.TabIndex = 32;
            this.label20.Text = "电话";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(22, 271);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 17);
            this.label19.TabIndex = 31;
            this.label19.Text = "联系人";
            // 
            // button_save
            // 
            this.button_save.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
            this.button_save.Image = global::GALDETO.Properties.Resources.gif_0633;
            this.button_save.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_save.Location = new System.Drawing.Point(579, 17);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(58, 54);
            this.button_save.TabIndex = 30;
            this.button_save.Text = "保存";
            this.button_save.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Visible = false;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(36, 298);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 17);
            this.label18.TabIndex = 28;
            this.label18.Text = "备注";
            // 
            // textBox_mail
            // 
            this.textBox_mail.Location = new System.Drawing.Point(77, 239);
            this.textBox_mail.Name = "textBox_mail";
            this.textBox_mail.Size = new System.Drawing.Size(268, 27);
            this.textBox_mail.TabIndex = 27;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 244);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 17);
            this.label17.TabIndex = 26;
            this.label17.Text = "电子邮箱";
            // 
            // textBox_boxmob
            // 
            this.textBox_boxmob.Location = new System.Drawing.Point(520, 211);
            this.textBox_boxmob.Name = "textBox_boxmob";
            this.textBox_boxmob.Size = new System.Drawing.Size(116, 27);
            this.textBox_boxmob.TabIndex = 25;
            // 
            // textBox_bosstel
            // 
            this.textBox_bosstel.Location = new System.Drawing.Point(250, 210);
            this.textBox_bosstel.Name = "textBox_bosstel";
            this.textBox_bosstel.Size = new System.Drawing.Size(208, 27);
            this.textBox_bosstel.TabIndex = 24;
            // 
            // textBox_boss
            // 
            this.textBox_boss.Location = new System.Drawing.Point(77, 212);
            this.textBox_boss.Name = "textBox_boss";
            this.textBox_boss.Size = new System.Drawing.Size(116, 27);
            this.textBox_boss.TabIndex = 23;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(469, 216);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(42, 17);
            this.label16.TabIndex = 22;
            this.label16.Text = "手机";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(202, 212);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(42, 17);
            this.label15.TabIndex = 21;
            this.label15.Text = "电话";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(36, 217);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(42, 17);
            this.label14.TabIndex = 20;
            this.label14.Text = "经理";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 190);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 17);
            this.label13.TabIndex = 18;
            this.label13.Text = "送货地址";
            // 
            // textBox_factory
            // 
            this.textBox_factory.Location = new System.Drawing.Point(77, 160);
            this.textBox_factory.Name = "textBox_factory";
            this.textBox_factory.Size = new System.Drawing.Size(436, 27);
            this.textBox_factory.TabIndex = 17;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 163);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 17);
            this.label12.TabIndex = 16;
            this.label12.Text = "工厂地址";
            // 
            // textBox_address
            // 
            this.textBox_address.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.textBox_address.Location = new System.Drawing.Point(77, 133);
            this.textBox_address.Name = "textBox_address";
            this.textBox_address.Size = new System.Drawing.Size(436, 27);
            this.textBox_address.TabIndex = 15;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(8, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 17);
            this.label11.TabIndex = 14;
            this.label11.Text = "公司地址";
            // 
            // textBox_zip
            // 
            this.textBox_zip.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.textBox_zip.Location = new System.Drawing.Point(520, 105);
            this.textBox_zip.Name = "textBox_zip";
            this.textBox_zip.Size = new System.Drawing.Size(116, 27);
            this.textBox_zip.TabIndex = 13;
            // 
            // textBox_fax
            // 
            this.textBox_fax.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.textBox_fax.Location = new System.Drawing.Point(287, 103);
            this.textBox_fax.Name = "textBox_fax";
            this.textBox_fax.Size = new System.Drawing.Size(154, 27);
            this.textBox_fax.TabIndex = 12;
            // 
            // textBox_tel
            // 
            this.textBox_tel.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.textBox_tel.Location = new System.Drawing.Point(77, 106);
            this.textBox_tel.Name = "textBox_tel";
            this.textBox_tel.Size = new System.Drawing.Size(144, 27);
            this.textBox_tel.TabIndex = 11;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(462, 108);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(42, 17);
            this.label10.TabIndex = 10;
            this.label10.Text = "邮编";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(239, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(42, 17);
            this.label9.TabIndex = 9;
            this.label9.Text = "传真";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(36, 109);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 17);
            this.label8.TabIndex = 8;
            this.label8.Text = "电话";
            // 
            // textBox_name
            // 
            this.textBox_name.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.textBox_name.Location = new System.Drawing.Point(77, 79);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new System.Drawing.Size(559, 27);
            this.textBox_name.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(36, 82);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(42, 17);
            this.label7.TabIndex = 6;
            this.label7.Text = "全称";
            // 
            // comboBox_type
            // 
            this.comboBox_type.FormattingEnabled = true;
            this.comboBox_type.Location = new System.Drawing.Point(357, 50);
            this.comboBox_type.Name = "comboBox_type";
            this.comboBox_type.Size = new System.Drawing.Size(187, 25);
            this.comboBox_type.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(304, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 17);
            this.label6.TabIndex = 4;
            this.label6.Text = "类 别";
            // 
            // comboBox_loca
            // 
            this.comboBox_loca.FormattingEnabled = true;
            this.comboBox_loca.Location = new System.Drawing.Point(77, 54);
            this.comboBox_loca.Name = "comboBox_loca";
            this.comboBox_loca.Size = new System.Drawing.Size(187, 25);
            this.comboBox_loca.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(36, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(42, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "区域";
            // 
            // textBox_cstabbr
            // 
            this.textBox_cstabbr.BackColor = System.Drawing.Color.FromArgb(255, 192, 192);
            this.textBox_cstabbr.Location = new System.Drawing.Point(77, 27);
            this.textBox_cstabbr.Name = "textBox_cstabbr";
            this.textBox_cstabbr.Size = new System.Drawing.Size(187, 27);
            this.textBox_cstabbr.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("SimSun", 10F);
            this.label4.Location = new System.Drawing.Point(36, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(42, 17);
            this.label4.TabIndex = 0;
            this.label4.Text = "简称";
            // 
            // button_move
            // 
            this.button_move.BackColor = System.Drawing.Color.Plum;
            this.button_move.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_move.Location = new System.Drawing.Point(142, 17);
            this.button_move.Name = "button_move";
            this.button_move.Size = new System.Drawing.Size(64, 34);
            this.button_move.TabIndex = 39;
            this.button_move.Text = "转 移";
            this.button_move.UseVisualStyleBackColor = false;
            this.button_move.Visible = false;
            this.button_move.Click += new System.EventHandler(this.button_move_Click);
            // 
            // CST_TRANSFER
            // 
            this.CST_TRANSFER.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.CST_TRANSFER.Controls.Add(this.comboBox_sale1);
            this.CST_TRANSFER.Controls.Add(this.button_move);
            this.CST_TRANSFER.Enabled = false;
            this.CST_TRANSFER.Location = new System.Drawing.Point(678, 32);
            this.CST_TRANSFER.Name = "CST_TRANSFER";
            this.CST_TRANSFER.Size = new System.Drawing.Size(219, 57);
            this.CST_TRANSFER.TabIndex = 7;
            this.CST_TRANSFER.TabStop = false;
            this.CST_TRANSFER.Text = "业务人员";
            // 
            // comboBox_sale1
            // 
            this.comboBox_sale1.FormattingEnabled = true;
            this.comboBox_sale1.Location = new System.Drawing.Point(7, 22);
            this.comboBox_sale1.Name = "comboBox_sale1";
            this.comboBox_sale1.Size = new System.Drawing.Size(110, 25);
            this.comboBox_sale1.TabIndex = 0;
            // 
            // CST_CREDIT
            // 
            this.CST_CREDIT.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.CST_CREDIT.Controls.Add(this.textBox_rcvday);
            this.CST_CREDIT.Controls.Add(this.label28);
            this.CST_CREDIT.Controls.Add(this.textBox_dlvday);
            this.CST_CREDIT.Controls.Add(this.label26);
            this.CST_CREDIT.Controls.Add(this.textBox_credit);
            this.CST_CREDIT.Controls.Add(this.label24);
            this.CST_CREDIT.Controls.Add(this.textBox_reb);
            this.CST_CREDIT.Controls.Add(this.label27);
            this.CST_CREDIT.Controls.Add(this.button_save_credit);
            this.CST_CREDIT.Controls.Add(this.label25);
            this.CST_CREDIT.Controls.Add(this.comboBox_class);
            this.CST_CREDIT.Controls.Add(this.label23);
            this.CST_CREDIT.Controls.Add(this.comboBox_rec);
            this.CST_CREDIT.Controls.Add(this.radioButton_mon);
            this.CST_CREDIT.Controls.Add(this.radioButton_day);
            this.CST_CREDIT.Enabled = false;
            this.CST_CREDIT.Location = new System.Drawing.Point(679, 90);
            this.CST_CREDIT.Name = "CST_CREDIT";
            this.CST_CREDIT.Size = new System.Drawing.Size(219, 200);
            this.CST_CREDIT.TabIndex = 8;
            this.CST_CREDIT.TabStop = false;
            this.CST_CREDIT.Text = "信用资料";
            // 
            // textBox_rcvday
            // 
            this.textBox_rcvday.Location = new System.Drawing.Point(71, 155);
            this.textBox_rcvday.Name = "textBox_rcvday";
            this.textBox_rcvday.Size = new System.Drawing.Size(58, 27);
            this.textBox_rcvday.TabIndex = 40;
            this.textBox_rcvday.Text = "0";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 160);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(76, 17);
            this.label28.TabIndex = 39;
            this.label28.Text = "付款天数";
            // 
            // textBox_dlvday
            // 
            this.textBox_dlvday.Location = new System.Drawing.Point(72, 130);
            this.textBox_dlvday.Name = "textBox_dlvday";
            this.textBox_dlvday.Size = new System.Drawing.Size(58, 27);
            this.textBox_dlvday.TabIndex = 38;
            this.textBox_dlvday.Text = "0";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 135);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(76, 17);
            this.label26.TabIndex = 37;
            this.label26.Text = "交货天数";
            // 
            // textBox_credit
            // 
            this.textBox_credit.Location = new System.Drawing.Point(72, 100);
            this.textBox_credit.Name = "textBox_credit";
            this.textBox_credit.Size = new System.Drawing.Size(70, 27);
            this.textBox_credit.TabIndex = 36;
            this.textBox_credit.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 105);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(76, 17);
            this.label24.TabIndex = 35;
            this.label24.Text = "信用额度";
            // 
            // textBox_reb
            // 
            this.textBox_reb.Location = new System.Drawing.Point(71, 43);
            this.textBox_reb.Name = "textBox_reb";
            this.textBox_reb.Size = new System.Drawing.Size(58, 27);
            this.textBox_reb.TabIndex = 34;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 48);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 17);
            this.label27.TabIndex = 32;
            this.label27.Text = "折扣率";
            // 
            // button_save_credit
            // 
            this.button_save_credit.BackColor = System.Drawing.Color.Plum;
            this.button_save_credit.Image = global::GALDETO.Properties.Resources.gif_0633;
            this.button_save_credit.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_save_credit.Location = new System.Drawing.Point(156, 43);
            this.button_save_credit.Name = "button_save_credit";
            this.button_save_credit.Size = new System.Drawing.Size(58, 47);
            this.button_save_credit.TabIndex = 31;
            this.button_save_credit.Text = "保存";
            this.button_save_credit.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_save_credit.UseVisualStyleBackColor = false;
            this.button_save_credit.Visible = false;
            this.button_save_credit.Click += new System.EventHandler(this.button_save_credit_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(18, 91);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(0, 17);
            this.label25.TabIndex = 6;
            // 
            // comboBox_class
            // 
            this.comboBox_class.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_class.FormattingEnabled = true;
            this.comboBox_class.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D"});
            this.comboBox_class.Location = new System.Drawing.Point(72, 75);
            this.comboBox_class.Name = "comboBox_class";
            this.comboBox_class.Size = new System.Drawing.Size(58, 25);
            this.comboBox_class.TabIndex = 4;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(7, 78);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(76, 17);
            this.label23.TabIndex = 3;
            this.label23.Text = "信用等级";
            // 
            // comboBox_rec
            // 
            this.comboBox_rec.Enabled = false;
            this.comboBox_rec.FormattingEnabled = true;
            this.comboBox_rec.Location = new System.Drawing.Point(167, 15);
            this.comboBox_rec.Name = "comboBox_rec";
            this.comboBox_rec.Size = new System.Drawing.Size(51, 25);
            this.comboBox_rec.TabIndex = 2;
            // 
            // radioButton_mon
            // 
            this.radioButton_mon.AutoSize = true;
            this.radioButton_mon.Location = new System.Drawing.Point(66, 18);
            this.radioButton_mon.Name = "radioButton_mon";
            this.radioButton_mon.Size = new System.Drawing.Size(123, 21);
            this.radioButton_mon.TabIndex = 1;
            this.radioButton_mon.TabStop = true;
            this.radioButton_mon.Text = "月结-对帐日";
            this.radioButton_mon.UseVisualStyleBackColor = true;
            this.radioButton_mon.Click += new System.EventHandler(this.radioButton_mon_Click);
            // 
            // radioButton_day
            // 
            this.radioButton_day.AutoSize = true;
            this.radioButton_day.Location = new System.Drawing.Point(7, 18);
            this.radioButton_day.Name = "radioButton_day";
            this.radioButton_day.Size = new System.Drawing.Size(63, 21);
            this.radioButton_day.TabIndex = 0;
            this.radioButton_day.TabStop = true;
            this.radioButton_day.Text = "单结";
            this.radioButton_day.UseVisualStyleBackColor = true;
            this.radioButton_day.Click += new System.EventHandler(this.radioButton_day_Click);
            // 
            // CST_ALLOW
            // 
            this.CST_ALLOW.Controls.Add(this.button_confirm);
            this.CST_ALLOW.Controls.Add(this.radioButton_no);
            this.CST_ALLOW.Controls.Add(this.radioButton_yes);
            this.CST_ALLOW.Enabled = false;
            this.CST_ALLOW.Location = new System.Drawing.Point(679, 292);
            this.CST_ALLOW.Name = "CST_ALLOW";
            this.CST_ALLOW.Size = new System.Drawing.Size(218, 64);
            this.CST_ALLOW.TabIndex = 9;
            this.CST_ALLOW.TabStop = false;
            this.CST_ALLOW.Text = "出货状态";
            // 
            // button_confirm
            // 
            this.button_confirm.BackColor = System.Drawing.Color.Plum;
            this.button_confirm.Image = global::GALDETO.Properties.Resources.Blue;
            this.button_confirm.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_confirm.Location = new System.Drawing.Point(109, 10);
            this.button_confirm.Name = "button_confirm";
            this.button_confirm.Size = new System.Drawing.Size(58, 52);
            this.button_confirm.TabIndex = 32;
            this.button_confirm.Text = "确 认";
            this.button_confirm.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_confirm.UseVisualStyleBackColor = false;
            this.button_confirm.Visible = false;
            this.button_confirm.Click += new System.EventHandler(this.button_confirm_Click);
            // 
            // radioButton_no
            // 
            this.radioButton_no.AutoSize = true;
            this.radioButton_no.Location = new System.Drawing.Point(27, 45);
            this.radioButton_no.Name = "radioButton_no";
            this.radioButton_no.Size = new System.Drawing.Size(81, 21);
            this.radioButton_no.TabIndex = 1;
            this.radioButton_no.TabStop = true;
            this.radioButton_no.Text = "禁  止";
            this.radioButton_no.UseVisualStyleBackColor = true;
            // 
            // radioButton_yes
            // 
            this.radioButton_yes.AutoSize = true;
            this.radioButton_yes.Location = new System.Drawing.Point(27, 21);
            this.radioButton_yes.Name = "radioButton_yes";
            this.radioButton_yes.Size = new System.Drawing.Size(81, 21);
            this.radioButton_yes.TabIndex = 0;
            this.radioButton_yes.TabStop = true;
            this.radioButton_yes.Text = "允  许";
            this.radioButton_yes.UseVisualStyleBackColor = true;
            // 
            // CST_STOP
            // 
            this.CST_STOP.Controls.Add(this.button_stop);
            this.CST_STOP.Controls.Add(this.textBox_currency);
            this.CST_STOP.Controls.Add(this.label29);
            this.CST_STOP.Enabled = false;
            this.CST_STOP.Location = new System.Drawing.Point(679, 363);
            this.CST_STOP.Name = "CST_STOP";
            this.CST_STOP.Size = new System.Drawing.Size(218, 64);
            this.CST_STOP.TabIndex = 10;
            this.CST_STOP.TabStop = false;
            this.CST_STOP.Text = "使用状态";
            // 
            // button_stop
            // 
            this.button_stop.BackColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.button_stop.Enabled = false;
            this.button_stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button_stop.Image = global::GALDETO.Properties.Resources.gif_0965;
            this.button_stop.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_stop.Location = new System.Drawing.Point(159, 14);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(47, 44);
            this.button_stop.TabIndex = 39;
            this.button_stop.Text = "停  用";
            this.button_stop.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_stop.UseVisualStyleBackColor = false;
            this.button_stop.Visible = false;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // textBox_currency
            // 
            this.textBox_currency.Location = new System.Drawing.Point(71, 26);
            this.textBox_currency.Name = "textBox_currency";
            this.textBox_currency.Size = new System.Drawing.Size(82, 27);
            this.textBox_currency.TabIndex = 1;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(4, 29);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(76, 17);
            this.label29.TabIndex = 0;
            this.label29.Text = "启用日期";
            // 
            // groupBox_dlv
            // 
            this.groupBox_dlv.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.groupBox_dlv.Controls.Add(this.label_last);
            this.groupBox_dlv.Controls.Add(this.label_first);
            this.groupBox_dlv.Controls.Add(this.label31);
            this.groupBox_dlv.Controls.Add(this.label30);
            this.groupBox_dlv.Enabled = false;
            this.groupBox_dlv.Location = new System.Drawing.Point(17, 424);
            this.groupBox_dlv.Name = "groupBox_dlv";
            this.groupBox_dlv.Size = new System.Drawing.Size(653, 40);
            this.groupBox_dlv.TabIndex = 11;
            this.groupBox_dlv.TabStop = false;
            this.groupBox_dlv.Text = "交易状态";
            // 
            // label_last
            // 
            this.label_last.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_last.Location = new System.Drawing.Point(388, 17);
            this.label_last.Name = "label_last";
            this.label_last.Size = new System.Drawing.Size(180, 14);
            this.label_last.TabIndex = 3;
            // 
            // label_first
            // 
            this.label_first.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.label_first.Location = new System.Drawing.Point(119, 17);
            this.label_first.Name = "label_first";
            this.label_first.Size = new System.Drawing.Size(140, 14);
            this.label_first.TabIndex = 2;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(296, 19);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 17);
            this.label31.TabIndex = 1;
            this.label31.Text = "最后交易日期";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(3, 20);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(110, 17);
            this.label30.TabIndex = 0;
            this.label30.Text = "首次交易日期";
            // 
            // CST_TAX
            // 
            this.CST_TAX.BackColor = System.Drawing.Color.PaleTurquoise;
            this.CST_TAX.Controls.Add(this.button_tax);
            this.CST_TAX.Controls.Add(this.textBox_bank);
            this.CST_TAX.Controls.Add(this.textBox_tax);
            this.CST_TAX.Controls.Add(this.textBox_taxtel);
            this.CST_TAX.Controls.Add(this.textBox_taxaddress);
            this.CST_TAX.Controls.Add(this.textBox_account);
            this.CST_TAX.Controls.Add(this.textBox_taxname);
            this.CST_TAX.Controls.Add(this.label37);
            this.CST_TAX.Controls.Add(this.label36);
            this.CST_TAX.Controls.Add(this.label35);
            this.CST_TAX.Controls.Add(this.label34);
            this.CST_TAX.Controls.Add(this.label33);
            this.CST_TAX.Controls.Add(this.label32);
            this.CST_TAX.Enabled = false;
            this.CST_TAX.Location = new System.Drawing.Point(15, 470);
            this.CST_TAX.Name = "CST_TAX";
            this.CST_TAX.Size = new System.Drawing.Size(891, 99);
            this.CST_TAX.TabIndex = 12;
            this.CST_TAX.TabStop = false;
            this.CST_TAX.Text = "税务资料";
            // 
            // button_tax
            // 
            this.button_tax.BackColor = System.Drawing.Color.FromArgb(255, 128, 255);
            this.button_tax.Image = global::GALDETO.Properties.Resources.gif_0633;
            this.button_tax.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_tax.Location = new System.Drawing.Point(823, 22);
            this.button_tax.Name = "button_tax";
            this.button_tax.Size = new System.Drawing.Size(58, 54);
            this.button_tax.TabIndex = 31;
            this.button_tax.Text = "保存";
            this.button_tax.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_tax.UseVisualStyleBackColor = false;
            this.button_tax.Visible = false;
            this.button_tax.Click += new System.EventHandler(this.button_tax_Click);
            // 
            // textBox_bank
            // 
            this.textBox_bank.Location = new System.Drawing.Point(77, 70);
            this.textBox_bank.Name = "textBox_bank";
            this.textBox_bank.Size = new System.Drawing.Size(430, 27);
            this.textBox_bank.TabIndex = 11;
            // 
            // textBox_tax
            // 
            this.textBox_tax.Location = new System.Drawing.Point(560, 12);
            this.textBox_tax.Name = "textBox_tax";
            this.textBox_tax.Size = new System.Drawing.Size(257, 27);
            this.textBox_tax.TabIndex = 10;
            // 
            // textBox_taxtel
            // 
            this.textBox_taxtel.Location = new System.Drawing.Point(560, 41);
            this.textBox_taxtel.Name = "textBox_taxtel";
            this.textBox_taxtel.Size = new System.Drawing.Size(257, 27);
            this.textBox_taxtel.TabIndex = 9;
            // 
            // textBox_taxaddress
            // 
            this.textBox_taxaddress.Location = new System.Drawing.Point(77, 41);
            this.textBox_taxaddress.Name = "textBox_taxaddress";
            this.textBox_taxaddress.Size = new System.Drawing.Size(430, 27);
            this.textBox_taxaddress.TabIndex = 8;
            // 
            // textBox_account
            // 
            this.textBox_account.Location = new System.Drawing.Point(560, 70);
            this.textBox_account.Name = "textBox_account";
            this.textBox_account.Size = new System.Drawing.Size(257, 27);
            this.textBox_account.TabIndex = 7;
            // 
            // textBox_taxname
            // 
            this.textBox_taxname.Location = new System.Drawing.Point(77, 15);
            this.textBox_taxname.Name = "textBox_taxname";
            this.textBox_taxname.Size = new System.Drawing.Size(430, 27);
            this.textBox_taxname.TabIndex = 6;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(512, 73);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(51, 17);
            this.label37.TabIndex = 5;
            this.label37.Text = "帐 号";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 73);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(76, 17);
            this.label36.TabIndex = 4;
            this.label36.Text = "开户银行";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(512, 44);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(51, 17);
            this.label35.TabIndex = 3;
            this.label35.Text = "电 话";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(22, 46);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(51, 17);
            this.label34.TabIndex = 2;
            this.label34.Text = "地 址";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(512, 19);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(51, 17);
            this.label33.TabIndex = 1;
            this.label33.Text = "税 号";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(21, 19);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(51, 17);
            this.label32.TabIndex = 0;
            this.label32.Text = "名 称";
            // 
            // button_exit
            // 
            this.button_exit.Location = new System.Drawing.Point(354, 573);
            this.button_exit.Name = "button_exit";
            this.button_exit.Size = new System.Drawing.Size(75, 23);
            this.button_exit.TabIndex = 13;
            this.button_exit.Text = "退  出";
            this.button_exit.UseVisualStyleBackColor = true;
            this.button_exit.Click += new System.EventHandler(this.button_exit_Click);
            // 
            // comboBox_cst
            // 
            this.comboBox_cst.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.comboBox_cst.Font = new System.Drawing.Font("SimSun", 10F);
            this.comboBox_cst.FormattingEnabled = true;
            this.comboBox_cst.Location = new System.Drawing.Point(376, 6);
            this.comboBox_cst.Name = "comboBox_cst";
            this.comboBox_cst.Size = new System.Drawing.Size(428, 25);
            this.comboBox_cst.TabIndex = 14;
            this.comboBox_cst.SelectionChangeCommitted += new System.EventHandler(this.comboBox_cst_SelectionChangeCommitted);
            this.comboBox_cst.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_cst_KeyDown);
            // 
            // textBox_salemp
            // 
            this.textBox_salemp.Location = new System.Drawing.Point(146, 6);
            this.textBox_salemp.Name = "textBox_salemp";
            this.textBox_salemp.Size = new System.Drawing.Size(140, 27);
            this.textBox_salemp.TabIndex = 44;
            this.textBox_salemp.Visible = false;
            // 
            // CUSTOMER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightCyan;
            this.ClientSize = new System.Drawing.Size(905, 602);
            this.Controls.Add(this.textBox_salemp);
            this.Controls.Add(this.comboBox_cst);
            this.Controls.Add(this.button_exit);
            this.Controls.Add(this.CST_TAX);
            this.Controls.Add(this.groupBox_dlv);
            this.Controls.Add(this.CST_STOP);
            this.Controls.Add(this.CST_ALLOW);
            this.Controls.Add(this.CST_CREDIT);
            this.Controls.Add(this.CST_TRANSFER);
            this.Controls.Add(this.CST_BASIC);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox_sale);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("SimSun", 10F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CUSTOMER";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户资料";
            this.Load += new System.EventHandler(this.CstMastForm_Load);
            this.CST_BASIC.ResumeLayout(false);
            this.CST_BASIC.PerformLayout();
            this.CST_TRANSFER.ResumeLayout(false);
            this.CST_CREDIT.ResumeLayout(false);
            this.CST_CREDIT.PerformLayout();
            this.CST_ALLOW.ResumeLayout(false);
            this.CST_ALLOW.PerformLayout();
            this.CST_STOP.ResumeLayout(false);
            this.CST_STOP.PerformLayout();
            this.groupBox_dlv.ResumeLayout(false);
            this.groupBox_dlv.PerformLayout();
            this.CST_TAX.ResumeLayout(false);
            this.CST_TAX.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_sale;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox CST_BASIC;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_zip;
        private System.Windows.Forms.TextBox textBox_fax;
        private System.Windows.Forms.TextBox textBox_tel;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_name;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBox_type;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox comboBox_loca;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_cstabbr;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBox_boxmob;
        private System.Windows.Forms.TextBox textBox_bosstel;
        private System.Windows.Forms.TextBox textBox_boss;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_factory;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_address;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBox_mail;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button button_save;
        private System.Windows.Forms.TextBox textBox_conmob1;
        private System.Windows.Forms.TextBox textBox_contel1;
        private System.Windows.Forms.TextBox textBox_man1;
        private System.Windows.Forms.ComboBox comboBox_address;
        private System.Windows.Forms.Button button_move;
        private System.Windows.Forms.Button button_del;
        private System.Windows.Forms.TextBox textBox_bei;
        private System.Windows.Forms.TextBox textBox_code;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox CST_TRANSFER;
        private System.Windows.Forms.ComboBox comboBox_sale1;
        private System.Windows.Forms.Button button_insert;
        private System.Windows.Forms.GroupBox CST_CREDIT;
        private System.Windows.Forms.ComboBox comboBox_class;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboBox_rec;
        private System.Windows.Forms.RadioButton radioButton_mon;
        private System.Windows.Forms.RadioButton radioButton_day;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBox_reb;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button button_save_credit;
        private System.Windows.Forms.GroupBox CST_ALLOW;
        private System.Windows.Forms.Button button_confirm;
        private System.Windows.Forms.RadioButton radioButton_no;
        private System.Windows.Forms.RadioButton radioButton_yes;
        private System.Windows.Forms.GroupBox CST_STOP;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.TextBox textBox_currency;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.GroupBox groupBox_dlv;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox CST_TAX;
        private System.Windows.Forms.Label label_last;
        private System.Windows.Forms.Label label_first;
        private System.Windows.Forms.TextBox textBox_bank;
        private System.Windows.Forms.TextBox textBox_tax;
        private System.Windows.Forms.TextBox textBox_taxtel;
        private System.Windows.Forms.TextBox textBox_taxaddress;
        private System.Windows.Forms.TextBox textBox_account;
        private System.Windows.Forms.TextBox textBox_taxname;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button button_tax;
        private System.Windows.Forms.Button button_exit;
        private System.Windows.Forms.TextBox textBox_rcvday;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBox_dlvday;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox textBox_credit;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox comboBox_cst;
        private System.Windows.Forms.TextBox textBox_salemp;
    }
}
