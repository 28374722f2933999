/*
 * Edits Acc_Kind_1 records. The load handler lists each one with a 1-based row number, its code
 * and its name. Selecting a row fills the code and name boxes and enables delete. Save and delete
 * write through Acc_Kind_1 and then rebuild the list. Save inserts when no record has the typed
 * code and otherwise renames the existing one, stamping Edit_Emp with MainForm.userno in both
 * cases. clear() must run before each reload, because it empties the list that the load handler
 * only appends to; it also disables delete until a row is picked again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Components;
using Components.Dictionary;

namespace GALDETO.BaseDate.PrdManager.Kind
{
	public class Kind1Form : Form
	{
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button button_del;
        private Button button_save;
        private TextBox textBox_name;
        private TextBox textBox_no;
        private Label label2;
        private Label label1;
        private ColumnHeader columnHeader3;
        /// <summary>
        /// This belongs to components, so Dispose releases it with the form; it serves as the
        /// list's small image list.
        /// </summary>
        private ImageList imageList1;
        private System.ComponentModel.IContainer components = null;
        public Kind1Form()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        private void Kind1Form_Load(object sender, EventArgs e)
        {
            List<Acc_Kind_1> kind = Acc_Kind_1.SelectByAll();
            for (int i = 0; i <= kind.Count - 1; i++)
            {
                // The first column is only a display counter: the third record shows "3", so the
                // code and name sit at SubItems 1 and 2.
                ListViewItem itm = new ListViewItem((i + 1).ToString());

                itm.SubItems.Add(kind[i].Acc_Kind_1_No);
                itm.SubItems.Add(kind[i].Acc_Kind_1_Name);
                listView1.Items.Add(itm);

            }
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = -1;

            if (listView1.SelectedItems.Count > 0)
            {
                index = listView1.SelectedItems[0].Index;

            }

            if (index > -1)
            {
                // Index 1 holds the code and index 2 the name, after the row counter in index 0.
                textBox_no.Text = listView1.Items[index].SubItems[1].Text;
                textBox_name.Text = listView1.Items[index].SubItems[2].Text;
                button_del.Enabled = true;
                 
            }
        }

        private void listView1_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // Keeping the current width and cancelling stops the user from resizing any column.
            e.NewWidth = listView1.Columns[e.ColumnIndex].Width;

            e.Cancel = true;
          
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            try
            {
                String no = textBox_no.Text;
                String name = textBox_name.Text;

                // A null result means the typed code is new, so the insert path runs; otherwise
                // the found record is renamed.
                Acc_Kind_1 kind = Acc_Kind_1.SelectByKindNo(no);
                if (kind == null)
                {
                    Acc_Kind_1 kind1 = new Acc_Kind_1();
                    kind1.Acc_Kind_1_No = no;
                    kind1.Acc_Kind_1_Name = name;
                    kind1.Edit_Emp = MainForm.userno;
                    Acc_Kind_1.Insert(kind1);
                }
                else
                {
                    kind.Acc_Kind_1_Name = name;
                    kind.Edit_Emp = MainForm.userno;
                    Acc_Kind_1.Update(kind);
                }
        
                // These calls sit inside the try, so when insert or update throws, the message box
                // appears and the boxes and list keep their contents.
                clear();
                Kind1Form_Load(this, e);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }

        private void button_del_Click(object sender, EventArgs e)
        {
            String no = textBox_no.Text;
          
             // Delete uses the typed code, and clear then empties the boxes and turns the button
             // off until another row is selected.
             Acc_Kind_1.Delete(no);
            clear();


            Kind1Form_Load(this, e);
        }

        public void clear()
        {
            textBox_name.Text = null;
            textBox_no.Text = null;
 

            listView1.Items.Clear();

            // The delete button starts disabled in the designer and only a row selection enables
            // it, so this restores that starting state.
            button_del.Enabled = false;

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
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Kind1Form));
            this.listView1 = new ListView();
            this.columnHeader3 = new ColumnHeader();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.imageList1 = new ImageList(this.components);
            this.button_del = new Button();
            this.button_save = new Button();
            this.textBox_name = new TextBox();
            this.textBox_no = new TextBox();
            this.label2 = new Label();
            this.label1 = new Label();
            base.SuspendLayout();
            this.listView1.BackColor = Color.White;
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader3, this.columnHeader1, this.columnHeader2 });
            this.listView1.Font = new Font("宋体", 10f);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(0x10, 0x5b);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(0x121, 0x125);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 15;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.listView1_ColumnWidthChanging);
            this.columnHeader3.Text = "序号";
            this.columnHeader1.Text = "代码";
            this.columnHeader1.TextAlign = HorizontalAlignment.Center;
            this.columnHeader1.Width = 100;
            this.columnHeader2.Text = "名称";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 120;
            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new Size(0x10, 0x12);
            this.imageList1.TransparentColor = Color.Transparent;
            this.button_del.BackColor = Color.FromArgb(0xff, 0xff, 0x80);
            this.button_del.Enabled = false;
            this.button_del.Image = Properties.Resources.gif_0320;
            this.button_del.ImageAlign = ContentAlignment.TopCenter;
            this.button_del.Location = new Point(0xfb, 15);
            this.button_del.Name = "button_del";
            this.button_del.Size = new Size(0x36, 0x36);
            this.button_del.TabIndex = 14;
            this.button_del.Text = "删除";
            this.button_del.TextAlign = ContentAlignment.BottomCenter;
            this.button_del.UseVisualStyleBackColor = false;
            this.button_del.Click += new EventHandler(this.button_del_Click);
            this.button_save.BackColor = Color.FromArgb(255, 255, 192);
            this.button_save.Image = Properties.Resources.gif_0633;
            this.button_save.ImageAlign = ContentAlignment.TopCenter;
            this.button_save.Location = new Point(0xb8, 0x11);
            this.button_save.Name = "button_save";
            this.button_save.Size = new Size(50, 0x36);
            this.button_save.TabIndex = 13;
            this.button_save.Text = "保存";
            this.button_save.TextAlign = ContentAlignment.BottomCenter;
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new EventHandler(this.button_save_Click);
            this.textBox_name.CharacterCasing = CharacterCasing.Upper;
            this.textBox_name.Location = new Point(0x55, 0x31);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new Size(0x4c, 20);
            this.textBox_name.TabIndex = 12;
            this.textBox_no.CharacterCasing = CharacterCasing.Upper;
            this.textBox_no.Location = new Point(0x55, 13);
            this.textBox_no.Name = "textBox_no";
            this.textBox_no.Size = new Size(0x4c, 20);
            this.textBox_no.TabIndex = 11;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10f);
            this.label2.Location = new Point(0x10, 0x35);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x38, 14);
            this.label2.TabIndex = 10;
            this.label2.Text = "名   称";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10f);
            this.label1.Location = new Point(0x10, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x38, 14);
            this.label1.TabIndex = 9;
            this.label1.Text = "代   码";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightCyan;
            base.ClientSize = new Size(318, 0x18d);
            base.Controls.Add(this.listView1);
            base.Controls.Add(this.button_del);
            base.Controls.Add(this.button_save);
            base.Controls.Add(this.textBox_name);
            base.Controls.Add(this.textBox_no);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            base.Name = "Kind1Form";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "产品大类";
            base.Load += new EventHandler(this.Kind1Form_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
		#endregion




	}
}
