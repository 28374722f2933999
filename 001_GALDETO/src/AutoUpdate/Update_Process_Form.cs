/*
 * Downloads a fixed list of update files one after another with progress shown, then runs an
 * update script and ends the process. Load calls Init, which builds the list and starts the first
 * asynchronous download. Each completion handler advances downfilenum and starts the next entry,
 * so downloads never overlap. The fields downlist, downlistnum and downfilenum carry this queue
 * state between callbacks. When the last file finishes, Init2 either runs the script at once when
 * Auto_Update is set or asks the user first.
 */
using System;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Net;

namespace GALDETO.AutoUpdate
{
    public class Update_Process_Form : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.Net.WebClient client = new System.Net.WebClient();
        /// <summary>
        /// When true, Init2 skips the confirmation box; Update_Form never sets it, so a download
        /// started from there always asks the user.
        /// </summary>
        public bool Auto_Update { get; set; }
        /// <summary>
        /// Counts finished downloads and doubles as the index of the next entry in downlist.
        /// </summary>
        int downfilenum = 0;
        int downlistnum = 0;
        System.Collections.ArrayList downlist = new System.Collections.ArrayList();
        /// <summary>
        /// Folder that downloaded files are saved into, read from the StartupPath app setting
        /// rather than from Application.StartupPath.
        /// </summary>
        string curdir = ConfigurationManager.AppSettings["StartupPath"];
        private System.ComponentModel.IContainer components = null;

        #region Initialize
        public Update_Process_Form()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Each entry is an object pair of source URL and file name relative to curdir;
        /// DownLoadFile casts both elements back to string.
        /// </summary>
        private System.Collections.ArrayList GetDownFileList()
        {
            System.Collections.ArrayList result = new System.Collections.ArrayList();

            result.Add(new object[] { MainForm.urlAddress + "garvoro/Components.dll", "Components.dll" });
            result.Add(new object[] { MainForm.urlAddress + "garvoro/jitianerp.msi", "jitianerp.msi" });

            return result;
        }

        private void DownLoad(string downAddress, string savePath, bool Async)
        {
            // The parent folder of the target file is created first so the download does not fail
            // on a missing directory.
            System.IO.DirectoryInfo saveFile = System.IO.Directory.GetParent(savePath);
            if (!saveFile.Exists)
                saveFile.Create();

            WebClient webClient = new WebClient();
            // Because the async download is started from the UI thread, WebClient raises the
            // progress and completion events back on that thread, which lets the handlers update
            // controls directly.
            if (Async)
            {
                //添加下载进度变化响应  
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                //添加异步下载文件完成响应  
                webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
                //后台载入文件操作  
                webClient.DownloadFileAsync(new Uri(downAddress), savePath);

            }
            else
                webClient.DownloadFile(new Uri(downAddress), savePath);

        }

        private void DownLoadFile(object[] value)
        {
            string downAddress = (string)value[0];
            string savefile = (string)value[1];
            // Shows a one-based position; with two entries and downfilenum 0, it reads file 1 of
            // 2.
            label2.Text = "共 " + downlistnum.ToString() + " 个文件，现在正下载第 " + (downfilenum + 1).ToString() + " 个文件:  " + savefile;
            DownLoad(downAddress, curdir + "\\" + savefile, true);
        }

        #region 窗体加载
        private void Update_Process_Form_Load(object sender, EventArgs e)
        {
            Init();
        }
        #endregion

        #region 下载进度变化响应事件
        /// <summary>  
        /// 进度条中的下载进度变化响应  
        /// </summary>  
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            //进度条中的值  
            int i = e.ProgressPercentage;
            //把当前的值给进度条  
            progressBar1.Value = i;
            //表示加载进度  
            label1.Text = i.ToString() + " % Downloading... ";
        }
        #endregion

        #region 异步下载文件完成响应事件
        /// <summary>  
        /// 下载完成后的响应  
        /// </summary>  
        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // Any error or cancellation ends the whole chain: the remaining entries are never
            // requested and Init2 is not reached.
            if (e.Error != null || e.Cancelled)
            {
                System.Windows.Forms.MessageBox.Show("下载失败", "下载信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                this.Close();
                return;
            }
            downfilenum++;
            if (client != null)
            {
                client.CancelAsync();
            }
            // The counter is already incremented here. With two files, the first completion gives
            // 1, below 2, so entry 1 starts; the second gives 2, equal to the count, so Init2
            // runs.
            if (downfilenum < downlistnum)
                DownLoadFile((object[])downlist[downfilenum]);
            if (downfilenum == downlistnum)
            {
                Init2();
            }
        }
        #endregion



        #region Sub init
        private void Init()
        {
            downlist = GetDownFileList();
            downlistnum = downlist.Count;
            // With an empty list no download starts, so no completion event fires and Init2 is
            // never called.
            if (downlistnum > 0)
                DownLoadFile((object[])downlist[0]);
        }

        private void Init2()
        {
            if (Auto_Update)
            {
                InitScript();
            }
            else
            {
                if (System.Windows.Forms.MessageBox.Show("下载已经完成,  现在是否更新吗? \r\n\n\n", "下载信息", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                {
                    InitScript();
                }
                else
                    this.Close();

            }
        }
        private void InitScript()
        {

            string script = System.Windows.Forms.Application.StartupPath + @"\bat.bat";
            System.Diagnostics.Process pro = new System.Diagnostics.Process();
            pro.StartInfo.FileName = (script);
            pro.StartInfo.Arguments = "";
            pro.StartInfo.UseShellExecute = false;
            pro.StartInfo.CreateNoWindow = true;
            pro.StartInfo.RedirectStandardOutput = true;
            pro.StartInfo.Verb = "runas";
            pro.Start();
            // Exit ends the process right after launching the script, so neither this form nor the
            // calling Update_Form runs any further code.
            Environment.Exit(0);
        }

        #endregion sub

        private void Update_Process_Form_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.Close();
        }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update_Process_Form));
            label1 = new System.Windows.Forms.Label();
            progressBar1 = new System.Windows.Forms.ProgressBar();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(90, 252);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(305, 31);
            label1.TabIndex = 26;
            label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBar1
            // 
            progressBar1.Location = new System.Drawing.Point(70, 383);
            progressBar1.Name = "progressBar1";
            progressBar1.Size = new System.Drawing.Size(678, 35);
            progressBar1.TabIndex = 27;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new System.Drawing.Point(328, 38);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(183, 153);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 28;
            pictureBox1.TabStop = false;
            // 
            // label2
            // 
            label2.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(81, 328);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(578, 31);
            label2.TabIndex = 29;
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Update_Process_Form
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 493);
            Controls.Add(label2);
            Controls.Add(pictureBox1);
            Controls.Add(progressBar1);
            Controls.Add(label1);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Update_Process_Form";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "New Version";
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(Update_Process_Form_FormClosed);
            Load += new EventHandler(Update_Process_Form_Load);
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
        }
        #endregion
    }
}
