/*
 * Checks a server for a newer program version and offers to start the download. On load, the form
 * shows a not-connected header and starts bw_UpdateChecker. Its DoWork runs CheckUpdate on a
 * worker thread, which fetches version.txt from MainForm.urlAddress and compares it with
 * Application.ProductVersion. It then switches back to the UI thread to show either the new
 * version with the download button or the up-to-date message. Clicking the button opens
 * Update_Process_Form modally and closes this form once that dialog returns.
 */
using System;
using System.ComponentModel;
using System.Net;

namespace GALDETO.AutoUpdate
{
    public class Update_Form : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lbcurrent;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbnew;
        private System.Windows.Forms.Label labelnew;
        private System.Windows.Forms.Label lbheader;
        private System.Windows.Forms.Button btnUpdate;
        private System.ComponentModel.BackgroundWorker bw_UpdateChecker;
        private System.ComponentModel.IContainer components = null;

        #region Initialize
        public Update_Form()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体加载
        private void Update_Form_Load(object sender, EventArgs e)
        {
            // This header stays as the fallback text whenever CheckUpdate does not reach its
            // Invoke call, such as when the download or the version parse throws.
            lbheader.Text = "未连到更新服务器 \r\n当前版本为：";
            lbnew.Hide();
            labelnew.Hide();
            bw_UpdateChecker.RunWorkerAsync();
            lbcurrent.Text = System.Windows.Forms.Application.ProductVersion;
        }
        #endregion

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            Update_Process_Form processForm = new Update_Process_Form();
            processForm.ShowDialog();
            this.Close();
        }

        #region 检查更新
        private void CheckUpdate()
        {
            string urlVersion = MainForm.urlAddress + "garvoro/version.txt";
            string newVersion = new WebClient().DownloadString(urlVersion);
            string currentVersion = System.Windows.Forms.Application.ProductVersion;
            // Trim strips surrounding whitespace, such as a trailing newline in the text file,
            // which Version would reject; comparison is numeric per component, so 1.2.10 counts as
            // newer than 1.2.9.
            Version newer = new Version(newVersion.Trim());
            Version current = new Version(currentVersion);
            // The worker thread must not touch controls, so every label and button change goes
            // through Invoke onto the UI thread.
            this.Invoke(new Action(() =>
            {
                if (newer > current)
                {
                    lbheader.Text = "有最新的版本.....\r\n 现在需要更新吗?";
                    lbnew.Text = new WebClient().DownloadString(urlVersion);
                    btnUpdate.Enabled = true;
                    btnUpdate.Visible = true;
                    lbnew.Show();
                    labelnew.Show();
                }
                else
                {
                    lbheader.Text = "当前为最新版本";
                    lbnew.Text = new WebClient().DownloadString(urlVersion);
                    btnUpdate.Enabled = false;
                    lbnew.Hide();
                    labelnew.Hide();
                    btnUpdate.Visible = false;
                }
            }));
        }

        private void bw_UpdateChecker_DoWork(object sender, DoWorkEventArgs e)
        {
            CheckUpdate();
        }

        private void bw_UpdateChecker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update_Form));
            lbcurrent = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lbnew = new System.Windows.Forms.Label();
            labelnew = new System.Windows.Forms.Label();
            lbheader = new System.Windows.Forms.Label();
            btnUpdate = new System.Windows.Forms.Button();
            bw_UpdateChecker = new System.ComponentModel.BackgroundWorker();
            SuspendLayout();
            // 
            // lbcurrent
            // 
            lbcurrent.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            lbcurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbcurrent.Location = new System.Drawing.Point(431, 211);
            lbcurrent.Name = "lbcurrent";
            lbcurrent.Size = new System.Drawing.Size(168, 52);
            lbcurrent.TabIndex = 23;
            lbcurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbcurrent.UseWaitCursor = true;
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(162, 211);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(235, 52);
            label1.TabIndex = 22;
            label1.Text = "Current Version:";
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label1.UseWaitCursor = true;
            // 
            // lbnew
            // 
            lbnew.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lbnew.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbnew.Location = new System.Drawing.Point(431, 297);
            lbnew.Name = "lbnew";
            lbnew.Size = new System.Drawing.Size(168, 52);
            lbnew.TabIndex = 21;
            lbnew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbnew.UseWaitCursor = true;
            lbnew.Visible = false;
            // 
            // labelnew
            // 
            labelnew.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            labelnew.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            labelnew.Location = new System.Drawing.Point(162, 297);
            labelnew.Name = "labelnew";
            labelnew.Size = new System.Drawing.Size(235, 52);
            labelnew.TabIndex = 20;
            labelnew.Text = "New Version:";
            labelnew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            labelnew.UseWaitCursor = true;
            labelnew.Visible = false;
            // 
            // lbheader
            // 
            lbheader.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            lbheader.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lbheader.Location = new System.Drawing.Point(162, 65);
            lbheader.Name = "lbheader";
            lbheader.Size = new System.Drawing.Size(448, 104);
            lbheader.TabIndex = 19;
            lbheader.Text = " ";
            lbheader.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lbheader.UseWaitCursor = true;
            // 
            // btnUpdate
            // 
            btnUpdate.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            btnUpdate.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            btnUpdate.Enabled = false;
            btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 28.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnUpdate.Location = new System.Drawing.Point(159, 379);
            btnUpdate.Name = "btnUpdate";
            btnUpdate.Size = new System.Drawing.Size(451, 91);
            btnUpdate.TabIndex = 18;
            btnUpdate.Text = "点击下载";
            btnUpdate.UseVisualStyleBackColor = false;
            btnUpdate.UseWaitCursor = true;
            btnUpdate.Visible = false;
            btnUpdate.Click += new EventHandler(btnUpdate_Click);
            // 
            // bw_UpdateChecker
            // 
            bw_UpdateChecker.DoWork += new System.ComponentModel.DoWorkEventHandler(bw_UpdateChecker_DoWork);
            bw_UpdateChecker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(bw_UpdateChecker_RunWorkerCompleted);
            // 
            // Update_Form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 493);
            Controls.Add(lbcurrent);
            Controls.Add(label1);
            Controls.Add(lbnew);
            Controls.Add(labelnew);
            Controls.Add(lbheader);
            Controls.Add(btnUpdate);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            Name = "Update_Form";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "更新程序";
            Load += new EventHandler(Update_Form_Load);
            ResumeLayout(false);
        }
        #endregion
    }
}
