/*
 * Applies a location change to a list of rows on a BackgroundWorker. Load turns on progress
 * reporting and starts the worker. DoWork sends every row through one provider and folds each
 * result into score. ProgressChanged moves the bar and label, and RunWorkerCompleted reports
 * success, failure or an exception and then closes the form. The caller must fill itemsource
 * before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Components.Business;
using Components.Function;
using Interface;

namespace GALDETO.Stock.StoreNo
{
    /// <summary>
    /// 库位号修改: moves each imported product from its old location (column 8) to its new one
    /// (column 9), all in one transaction; a row whose product is not at its old location undoes
    /// the whole change.
    /// </summary>
    public class PdcStore_Progress_Form : Form
    {
        public List<ListViewItem> itemsource = null;

        private Label lblPercent;
        private ProgressBar pgbPercent;
        private BackgroundWorker stBackGround;

        bool score = true;

        private IContainer components = null;

        public PdcStore_Progress_Form()
        {
            InitializeComponent();
        }

        private void stBackGround_DoWork(object sender, DoWorkEventArgs e)
        {
            IDataProvider dp = Evvetia_Fun.OpenOracleProvider();
            try
            {
                for (int i = 0; i <= itemsource.Count - 1; i++)
                {
                    // Percent done after this row: with 4 rows it reports 25, 50, 75 and 100.
                    stBackGround.ReportProgress((int)((double)(i + 1) / itemsource.Count * 100));
                    ListViewItem.ListViewSubItemCollection row = itemsource[i].SubItems;
                    // Because of &&, Update_StoreNo_Rool is no longer called once score is false,
                    // so rows after the first failure are not sent. Subitems 1 to 6, 8 and 9 are
                    // read, so each row needs at least ten subitems.
                    score = score && Stk_D.Update_StoreNo_Rool(dp, row[1].Text, row[2].Text, row[3].Text, row[4].Text, row[5].Text, row[6].Text, row[8].Text, row[9].Text);
                }
                // CloseConnection runs only when every row returned true. RollbackConnection sits
                // in finally, so it runs after that and also when a row throws.
                if (score)
                    dp.CloseConnection();
            }
            finally
            {
                dp.RollbackConnection();
            }
        }

        private void stBackGround_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            pgbPercent.Value = e.ProgressPercentage > 100 ? 100 : e.ProgressPercentage;
            lblPercent.Text = string.Format("数据修改进度: {0}%", pgbPercent.Value);
        }

        private void stBackGround_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show("错误：" + e.Error.Message);
            else
                MessageBox.Show(score ? "库位号修改成功" : "库位号修改失败", "库位号修改", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            Close();
        }

        private void PdcStore_Progress_Form_Load(object sender, EventArgs e)
        {
            // This must come before RunWorkerAsync, because ReportProgress throws unless
            // WorkerReportsProgress is true.
            stBackGround.WorkerReportsProgress = true;
            stBackGround.RunWorkerAsync();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblPercent = new Label();
            this.pgbPercent = new ProgressBar();
            this.stBackGround = new BackgroundWorker();
            this.SuspendLayout();
            // 
            // lblPercent
            // 
            this.lblPercent.BackColor = Color.FromArgb(255, 255, 192);
            this.lblPercent.Location = new Point(48, 31);
            this.lblPercent.Name = "lblPercent";
            this.lblPercent.Size = new Size(305, 31);
            this.lblPercent.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pgbPercent
            // 
            this.pgbPercent.Location = new Point(49, 89);
            this.pgbPercent.Name = "pgbPercent";
            this.pgbPercent.Size = new Size(678, 35);
            // 
            // stBackGround
            // 
            this.stBackGround.DoWork += new DoWorkEventHandler(this.stBackGround_DoWork);
            this.stBackGround.ProgressChanged += new ProgressChangedEventHandler(this.stBackGround_ProgressChanged);
            this.stBackGround.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.stBackGround_RunWorkerCompleted);
            // 
            // PdcStore_Progress_Form
            // 
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(774, 160);
            this.Controls.Add(this.lblPercent);
            this.Controls.Add(this.pgbPercent);
            this.Name = "PdcStore_Progress_Form";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "库位号修改中，请稍后。。。。";
            this.Load += new EventHandler(this.PdcStore_Progress_Form_Load);
            this.ResumeLayout(false);
        }
    }
}
