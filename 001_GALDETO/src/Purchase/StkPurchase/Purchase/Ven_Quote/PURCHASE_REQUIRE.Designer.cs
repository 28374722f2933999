namespace GALDETO.Purchase.StkPurchase.Purchase.Ven_Quote
{
    partial class PURCHASE_REQUIRE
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PURCHASE_REQUIRE));
            this.myListView1 = new Inherited.MyListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.button_sale = new System.Windows.Forms.Button();
            this.button_new = new System.Windows.Forms.Button();
            this.button_checkall = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // myListView1
            // 
            this.myListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader12,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17});
            this.myListView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.myListView1.ForeColor = System.Drawing.Color.Blue;
            this.myListView1.FullRowSelect = true;
            this.myListView1.GridLines = true;
            this.myListView1.Location = new System.Drawing.Point(-1, 69);
            this.myListView1.Name = "myListView1";
            this.myListView1.Size = new System.Drawing.Size(784, 493);
            this.myListView1.TabIndex = 59;
            this.myListView1.UseCompatibleStateImageBehavior = false;
            this.myListView1.View = System.Windows.Forms.View.Details;
            this.myListView1.SelectedIndexChanged += new System.EventHandler(this.myListView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 40;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "询价单号";
            this.columnHeader2.Width = 106;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "产品说明";
            this.columnHeader8.Width = 200;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "需求数量";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "千支重量";
            this.columnHeader12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "交货天数";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "最小采购量";
            this.columnHeader15.Width = 80;
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "厂商代码";
            this.columnHeader16.Width = 87;
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "厂商报价";
            this.columnHeader17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader17.Width = 80;
            // 
            // button_sale
            // 
            this.button_sale.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button_sale.Enabled = false;
            this.button_sale.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold);
            this.button_sale.Image = global::GALDETO.Properties.Resources.Blue;
            this.button_sale.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_sale.Location = new System.Drawing.Point(436, 8);
            this.button_sale.Name = "button_sale";
            this.button_sale.Size = new System.Drawing.Size(48, 55);
            this.button_sale.TabIndex = 61;
            this.button_sale.Text = "合同";
            this.button_sale.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_sale.UseVisualStyleBackColor = false;
            this.button_sale.Click += new System.EventHandler(this.button_sale_Click);
            // 
            // button_new
            // 
            this.button_new.BackColor = System.Drawing.Color.White;
            this.button_new.Image = global::GALDETO.Properties.Resources.gif_0246;
            this.button_new.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_new.Location = new System.Drawing.Point(365, 19);
            this.button_new.Name = "button_new";
            this.button_new.Size = new System.Drawing.Size(48, 44);
            this.button_new.TabIndex = 60;
            this.button_new.Text = "刷新";
            this.button_new.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_new.UseVisualStyleBackColor = false;
            this.button_new.Click += new System.EventHandler(this.button_new_Click);
            // 
            // button_checkall
            // 
            this.button_checkall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.button_checkall.Image = global::GALDETO.Properties.Resources.gif_0934;
            this.button_checkall.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_checkall.Location = new System.Drawing.Point(97, 19);
            this.button_checkall.Name = "button_checkall";
            this.button_checkall.Size = new System.Drawing.Size(48, 44);
            this.button_checkall.TabIndex = 62;
            this.button_checkall.Text = "全选";
            this.button_checkall.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_checkall.UseVisualStyleBackColor = false;
            this.button_checkall.Click += new System.EventHandler(this.button_checkall_Click);
            // 
            // button_clear
            // 
            this.button_clear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button_clear.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_clear.Location = new System.Drawing.Point(180, 19);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(48, 44);
            this.button_clear.TabIndex = 63;
            this.button_clear.Text = "清除全选";
            this.button_clear.UseVisualStyleBackColor = false;
            this.button_clear.Click += new System.EventHandler(this.button1_Click);
            // 
            // PURCHASE_REQUIRE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.button_clear);
            this.Controls.Add(this.button_checkall);
            this.Controls.Add(this.button_sale);
            this.Controls.Add(this.button_new);
            this.Controls.Add(this.myListView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PURCHASE_REQUIRE";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户询价采购需求";
            this.Load += new System.EventHandler(this.CstQuote_PurList_Form_Load);
            this.ResumeLayout(false);

        }

        private Inherited.MyListView myListView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.ColumnHeader columnHeader16;
        private System.Windows.Forms.ColumnHeader columnHeader17;
        private System.Windows.Forms.Button button_sale;
        private System.Windows.Forms.Button button_new;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.Button button_checkall;
        private System.Windows.Forms.Button button_clear;
    }
}
