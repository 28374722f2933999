/*
 * Maintains code/name records of Deli_Method. On load it fills a two-column list from
 * Deli_Method.SelectByAll, and selecting a row copies its code and name into the edit boxes. The
 * save and delete buttons write through Deli_Method and then rebuild the list. Save first looks
 * the code up: when a record exists it updates the name, and otherwise it inserts a new record.
 * Every rebuild clears the list before calling the load handler again, because that handler only
 * appends rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Components.Dictionary;

namespace GALDETO.BaseDate
{
	public class Deli_MethodForm : Form
	{
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button button_del;
        private Button button_save;
        private TextBox textBox_name;
        private TextBox textBox_code;
        private Label label_name;
        private Label label_code;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Deli_MethodForm()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}
        //载入数据
        private void Deli_MethodForm_Load(object sender, EventArgs e)
        {

            List<Deli_Method> dt = Deli_Method.SelectByAll();

           
            // Column 0 of each row holds Method_No and column 1 holds Method_Name, and the
            // selection handler reads them back by these positions.
            for (int i = 0; i <= dt.Count - 1; i++)
            {
                ListViewItem itm = new ListViewItem(dt[i].Method_No);
                itm.SubItems.Add(dt[i].Method_Name);
                listView1.Items.Add(itm);
            }

           

               
        }
        private void listView_job_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {

            // Setting NewWidth back to the current width and cancelling keeps every column at its
            // designer width.
            e.NewWidth = listView1.Columns[e.ColumnIndex].Width;

            e.Cancel = true;


        }
     

     


    

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = -1;

            // When no row is selected, the index stays -1 and the edit boxes keep their text.
            if (listView1.SelectedItems.Count > 0)
            {
                index = listView1.SelectedItems[0].Index;

            }

            if (index > -1)
            {
                textBox_code.Text = listView1.Items[index].SubItems[0].Text;
                textBox_name.Text = listView1.Items[index].SubItems[1].Text;
                





            }
        }

        private void button_del_Click(object sender, EventArgs e)
        {
            // The code is taken from the text box, so delete acts on whatever code is typed there,
            // whether or not a row is selected.
            String method_No = textBox_code.Text;
          

            Deli_Method.Delete(method_No);


            // The list is cleared first because the load handler appends, so each row would
            // otherwise appear twice.
            listView1.Items.Clear();
            Deli_MethodForm_Load(this, e);
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // The lookup by code picks the path: a match has only its name updated, and no match
            // inserts a new record with the typed code and name.
            Deli_Method method = Deli_Method.SelectByMethodNo(textBox_code.Text);
            try
            {
                if (method != null)
                {
                    method.Method_Name = textBox_name.Text;



                    Deli_Method.Update(method);
                }
                else
                {

                    Deli_Method p = new Deli_Method();
                    p.Method_No = textBox_code.Text;
                    p.Method_Name = textBox_name.Text;


                    Deli_Method.Insert(p);
                }
            }
            catch
            {
                // When update or insert throws, a stop box says that code and name must not be
                // empty, and the form then still clears and reloads.
                MessageBox.Show("［提示：］ \n" + "\n" + "［代\u3000码］  ［名 称］ 不能为空！", "运输资料",
                       MessageBoxButtons.OK, MessageBoxIcon.Stop);

            }

            // This runs after success or failure alike, so the boxes are emptied and the list
            // rebuilt either way.
            textBox_code.Text = null;
            textBox_name.Text = null;

            listView1.Items.Clear();
            Deli_MethodForm_Load(this, e);
        }


        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Deli_MethodForm));
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.button_del = new Button();
            this.button_save = new Button();
            this.textBox_name = new TextBox();
            this.textBox_code = new TextBox();
            this.label_name = new Label();
            this.label_code = new Label();
            base.SuspendLayout();
            this.listView1.BackColor = Color.FromArgb(192, 255, 255);
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2 });
            this.listView1.Font = new Font("宋体", 10f);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(0x11, 0x4e);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(0xce, 0x143);
            this.listView1.TabIndex = 13;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.listView_job_ColumnWidthChanging);
            this.columnHeader1.Text = "代    码";
            this.columnHeader1.Width = 0x59;
            this.columnHeader2.Text = "运输方式";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 0x71;
            this.button_del.BackColor = Color.FromArgb(255, 128, 128);
            this.button_del.Image = Properties.Resources.gif_0965;
            this.button_del.ImageAlign = ContentAlignment.TopCenter;
            this.button_del.Location = new Point(0xcd, 8);
            this.button_del.Name = "button_del";
            this.button_del.Size = new Size(40, 0x36);
            this.button_del.TabIndex = 12;
            this.button_del.Text = "删除";
            this.button_del.TextAlign = ContentAlignment.BottomCenter;
            this.button_del.UseVisualStyleBackColor = false;
            this.button_del.Click += new EventHandler(this.button_del_Click);
            this.button_save.BackColor = Color.FromArgb(255, 255, 192);
            this.button_save.Image = Properties.Resources.gif_0633;
            this.button_save.ImageAlign = ContentAlignment.TopCenter;
            this.button_save.Location = new Point(0x9f, 8);
            this.button_save.Name = "button_save";
            this.button_save.Size = new Size(0x2a, 0x36);
            this.button_save.TabIndex = 11;
            this.button_save.Text = "保存";
            this.button_save.TextAlign = ContentAlignment.BottomCenter;
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new EventHandler(this.button_save_Click);
            this.textBox_name.Location = new Point(0x35, 0x24);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new Size(100, 20);
            this.textBox_name.TabIndex = 10;
            this.textBox_code.Location = new Point(0x35, 8);
            this.textBox_code.Name = "textBox_code";
            this.textBox_code.Size = new Size(100, 20);
            this.textBox_code.TabIndex = 9;
            this.label_name.AutoSize = true;
            this.label_name.Font = new Font("宋体", 10f);
            this.label_name.Location = new Point(0xd, 0x2b);
            this.label_name.Name = "label_name";
            this.label_name.Size = new Size(0x23, 14);
            this.label_name.TabIndex = 8;
            this.label_name.Text = "名称";
            this.label_code.AutoSize = true;
            this.label_code.Font = new Font("宋体", 10f);
            this.label_code.Location = new Point(14, 13);
            this.label_code.Name = "label_code";
            this.label_code.Size = new Size(0x23, 14);
            this.label_code.TabIndex = 7;
            this.label_code.Text = "代码";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            base.ClientSize = new Size(0xfb, 420);
            base.Controls.Add(this.listView1);
            base.Controls.Add(this.button_del);
            base.Controls.Add(this.button_save);
            base.Controls.Add(this.textBox_name);
            base.Controls.Add(this.textBox_code);
            base.Controls.Add(this.label_name);
            base.Controls.Add(this.label_code);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            base.Name = "Deli_MethodForm";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "运输方式";
            base.Load += new EventHandler(this.Deli_MethodForm_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        
    
  
          
   
        
		}
		#endregion
	}
}
