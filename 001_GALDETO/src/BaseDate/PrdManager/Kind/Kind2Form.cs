/*
 * Edits Acc_Kind_2 records, whose code is a parent Acc_Kind_1 code followed by a typed suffix. The
 * load handler binds the parent combo box to all Acc_Kind_1 records and lists the Acc_Kind_2
 * records with a row number, code and name. Choosing a parent in the combo box, or a row in the
 * list, fills the disabled parent-code box. Save and delete join that code with the suffix box to
 * find, insert, update or remove a record, and then clear and reload. clear() leaves the parent
 * code in place, so several children can be entered under one parent one after another.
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
    public class Kind2Form : Form
    {
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button button_del;
        private Button button_save;
        private TextBox textBox_name;
        /// <summary>
        /// This box is disabled in the designer, so only the combo box or a list selection changes
        /// it; it holds the parent prefix of the code.
        /// </summary>
        private TextBox textBox_no;
        private Label label2;
        private Label label1;
        private Label label3;
        private ComboBox comboBox_name;
        /// <summary>
        /// This box holds the suffix that save and delete append to the parent code.
        /// </summary>
        private TextBox textBox_no2;
        private ColumnHeader columnHeader3;
        private ImageList imageList1;
        private System.ComponentModel.IContainer components = null;
        public Kind2Form()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        private void Kind2Form_Load(object sender, EventArgs e)
        {
            List<Acc_Kind_1> kind = Acc_Kind_1.SelectByAll();
            // The combo box is rebound on every reload, with the parent code as its value and the
            // parent name as its display text.
            comboBox_name.DataSource = kind;
            comboBox_name.ValueMember = "Acc_Kind_1_No";
            comboBox_name.DisplayMember = "Acc_Kind_1_Name";

            List<Acc_Kind_2> acckind = Acc_Kind_2.SelectByAll();
            // In each row, index 0 is a 1-based counter, index 1 the full code and index 2 the
            // name, and the selection handler depends on these positions.
            for (int i = 0; i <= acckind.Count - 1; i++)
            {
                ListViewItem itm = new ListViewItem((i + 1).ToString());
                itm.SubItems.Add(acckind[i].Acc_Kind_2_No);
                itm.SubItems.Add(acckind[i].Acc_Kind_2_Name);
                listView1.Items.Add(itm);
            }
        }
        private void comboBox_name_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // SelectionChangeCommitted is raised only for a user's pick, so setting the combo text
            // from the list handler does not clear the boxes; the suffix and name are emptied here
            // because they belonged to the previous parent.
            textBox_no.Text = comboBox_name.SelectedValue.ToString();
            textBox_no2.Text = null;
            textBox_name.Text = null;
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
                textBox_name.Text = listView1.Items[index].SubItems[2].Text;
                button_del.Enabled = true;
                // The parent is taken from the stored record, not from the code text, and the
                // length of its code tells how many leading characters to strip to get the suffix.
                Acc_Kind_2 selectedKind = Acc_Kind_2.SelectByKindNo(listView1.Items[index].SubItems[1].Text);
                comboBox_name.Text = selectedKind.kind_1.Acc_Kind_1_Name;
                textBox_no.Text = selectedKind.kind_1.Acc_Kind_1_No;
                // Drops the parent code from the front, e.g. "A01" gives "01".
                textBox_no2.Text = listView1.Items[index].SubItems[1].Text.Substring(selectedKind.kind_1.Acc_Kind_1_No.Length);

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
            String no = textBox_no.Text;
            String no2 = textBox_no2.Text;
            String name = textBox_name.Text;

            // For example, parent "B" with suffix "07" looks up "B07": a miss takes the insert
            // path and a hit renames that record.
            Acc_Kind_2 kind = Acc_Kind_2.SelectByKindNo(no + no2);
            if (kind == null)
            {
                try
                {
                    Acc_Kind_2 acckind2 = new Acc_Kind_2();
                    // The parent record is fetched by the prefix alone and attached to the new
                    // child before the insert.
                    acckind2.kind_1 = Acc_Kind_1.SelectByKindNo(no);
                    acckind2.Acc_Kind_2_No = no + no2;
                    acckind2.Acc_Kind_2_Name = name;
                     acckind2.Edit_Emp = MainForm.userno;
                    Acc_Kind_2.Insert(acckind2);
                }
                catch
                {
                    // The stop box says the name must not be repeated, and returning skips clear
                    // and reload so the typed values stay for correction.
                    MessageBox.Show("名称不能有重复！", "产品资料", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            else
            {
                try
                {
                    kind.Acc_Kind_2_Name =  name;
                    kind.Edit_Emp = MainForm.userno;
                    Acc_Kind_2.Update(kind);

                }
                catch
                {
                    MessageBox.Show("名称不能有重复！", "产品资料", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            
            // This is reached only after an insert or update that did not throw.
            clear();
            Kind2Form_Load(this, e);
        }

        private void button_del_Click(object sender, EventArgs e)
        {
            // The key is rebuilt from both boxes in the same way save builds it.
            String no = textBox_no.Text + textBox_no2.Text;
           
            Acc_Kind_2.Delete(no);
            clear();


            Kind2Form_Load(this, e);
        }

        public void clear()
        {
            // textBox_no is not emptied, so the last chosen parent code stays ready for the next
            // entry.
            textBox_no2.Text = null;
            textBox_name.Text = null;
             
   
            button_del.Enabled = false;
            
            listView1.Items.Clear();
           
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Kind2Form));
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
            this.label3 = new Label();
            this.comboBox_name = new ComboBox();
            this.textBox_no2 = new TextBox();
            base.SuspendLayout();
            this.listView1.BackColor = Color.White;
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader3, this.columnHeader1, this.columnHeader2 });
            this.listView1.Font = new Font("宋体", 10f);
            this.listView1.FullRowSelect = true;
            this.listView1.GridLines = true;
            this.listView1.Location = new Point(12, 0x70);
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(0x14c, 0x125);
            this.listView1.SmallImageList = this.imageList1;
            this.listView1.TabIndex = 22;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.SelectedIndexChanged += new EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.ColumnWidthChanging += new ColumnWidthChangingEventHandler(this.listView1_ColumnWidthChanging);
            this.columnHeader3.Text = "序号";
            this.columnHeader3.TextAlign = HorizontalAlignment.Center;
            this.columnHeader1.Text = "代码";
            this.columnHeader1.TextAlign = HorizontalAlignment.Center;
            this.columnHeader1.Width = 100;
            this.columnHeader2.Text = "名称";
            this.columnHeader2.TextAlign = HorizontalAlignment.Center;
            this.columnHeader2.Width = 160;
            this.imageList1.ColorDepth = ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new Size(0x10, 0x12);
            this.imageList1.TransparentColor = Color.Transparent;
            this.button_del.BackColor = Color.FromArgb(255, 255, 192);
            this.button_del.Enabled = false;
            this.button_del.Image = Properties.Resources.gif_0320;
            this.button_del.ImageAlign = ContentAlignment.TopCenter;
            this.button_del.Location = new Point(0x11f, 30);
            this.button_del.Name = "button_del";
            this.button_del.Size = new Size(0x31, 0x36);
            this.button_del.TabIndex = 0x15;
            this.button_del.Text = "删除";
            this.button_del.TextAlign = ContentAlignment.BottomCenter;
            this.button_del.UseVisualStyleBackColor = false;
            this.button_del.Click += new EventHandler(this.button_del_Click);
            this.button_save.BackColor = Color.FromArgb(255, 255, 192);
            this.button_save.Image = Properties.Resources.gif_0633;
            this.button_save.ImageAlign = ContentAlignment.TopCenter;
            this.button_save.Location = new Point(0xf1, 30);
            this.button_save.Name = "button_save";
            this.button_save.Size = new Size(40, 0x36);
            this.button_save.TabIndex = 20;
            this.button_save.Text = "保存";
            this.button_save.TextAlign = ContentAlignment.BottomCenter;
            this.button_save.UseVisualStyleBackColor = false;
            this.button_save.Click += new EventHandler(this.button_save_Click);
            this.textBox_name.CharacterCasing = CharacterCasing.Upper;
            this.textBox_name.Location = new Point(0x55, 0x4c);
            this.textBox_name.Name = "textBox_name";
            this.textBox_name.Size = new Size(150, 20);
            this.textBox_name.TabIndex = 0x13;
            this.textBox_no.BackColor = Color.FromArgb(0xff, 0xc0, 0xc0);
            this.textBox_no.CharacterCasing = CharacterCasing.Upper;
            this.textBox_no.Enabled = false;
            this.textBox_no.Location = new Point(0x55, 40);
            this.textBox_no.Name = "textBox_no";
            this.textBox_no.Size = new Size(0x4c, 20);
            this.textBox_no.TabIndex = 0x12;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 10f);
            this.label2.Location = new Point(0x10, 80);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3f, 14);
            this.label2.TabIndex = 0x11;
            this.label2.Text = "名    称";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 10f);
            this.label1.Location = new Point(0x10, 0x2a);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x3f, 14);
            this.label1.TabIndex = 0x10;
            this.label1.Text = "代    码";
            this.label3.AutoSize = true;
            this.label3.Font = new Font("宋体", 10f);
            this.label3.Location = new Point(0x10, 14);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x3f, 14);
            this.label3.TabIndex = 0x17;
            this.label3.Text = "产品大类";
            this.comboBox_name.FormattingEnabled = true;
            this.comboBox_name.Location = new Point(0x56, 12);
            this.comboBox_name.Name = "comboBox_name";
            this.comboBox_name.Size = new Size(0x95, 0x15);
            this.comboBox_name.TabIndex = 0x18;
            this.comboBox_name.SelectionChangeCommitted += new EventHandler(this.comboBox_name_SelectionChangeCommitted);
            this.textBox_no2.CharacterCasing = CharacterCasing.Upper;
            this.textBox_no2.Location = new Point(0xa7, 40);
            this.textBox_no2.Name = "textBox_no2";
            this.textBox_no2.Size = new Size(0x44, 20);
            this.textBox_no2.TabIndex = 0x19;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.LightCyan;
            base.ClientSize = new Size(0x161, 0x1a2);
            base.Controls.Add(this.textBox_no2);
            base.Controls.Add(this.comboBox_name);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.listView1);
            base.Controls.Add(this.button_del);
            base.Controls.Add(this.button_save);
            base.Controls.Add(this.textBox_name);
            base.Controls.Add(this.textBox_no);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            base.Name = "Kind2Form";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "产品中类";
            base.Load += new EventHandler(this.Kind2Form_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion




    }
}
