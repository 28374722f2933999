namespace GALDETO.BaseDate.PDCINFO
{
    partial class SalePrice_Porcess_Form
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalePrice_Porcess_Form));
            this.lblPercent = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.pgbPercent = new System.Windows.Forms.ProgressBar();
            this.spbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblPercent
            // 
            this.lblPercent.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblPercent.Location = new System.Drawing.Point(61, 39);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new System.Drawing.Size(305, 31);
            this.lblPercent.TabIndex = 8;
            // 
            // button_OK
            // 
            this.button_OK.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button_OK.Location = new System.Drawing.Point(355, 161);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 33);
            this.button_OK.TabIndex = 7;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = false;
            this.button_OK.Visible = false;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // pgbPercent
            // 
            this.pgbPercent.Location = new System.Drawing.Point(62, 97);
            this.pgbPercent.Name = "pgbPercent";
            this.pgbPercent.Size = new System.Drawing.Size(678, 35);
            this.pgbPercent.TabIndex = 6;
            // 
            // spbackgroundWorker
            // 
            this.spbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.spbackgroundWorker_DoWork);
            this.spbackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.spbackgroundWorker_ProgressChanged);
            this.spbackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.spbackgroundWorker_RunWorkerCompleted);
            // 
            // SalePrice_Porcess_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 232);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.pgbPercent);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SalePrice_Porcess_Form";
            this.Text = "产品价格信息导入中.....................";
            this.Load += new System.EventHandler(this.SalePrice_Porcess_Form_Load);
            this.ResumeLayout(false);
        }
        #endregion
        private System.Windows.Forms.Label lblPercent;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.ProgressBar pgbPercent;
        private System.ComponentModel.BackgroundWorker spbackgroundWorker;
    }
}
