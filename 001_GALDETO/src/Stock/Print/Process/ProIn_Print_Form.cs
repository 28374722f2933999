/*
 * Looks up a processing inbound receipt and prints it as a paged A4 report. A process number typed
 * in the text box loads every inbound receipt for that process into the combo box; an inbound
 * number typed in the combo box goes the other way and fills in the process number. Either path
 * ends in comboBox_inno_SelectionChangeCommitted, which loads the header and detail rows into
 * in_Pro_m and list and enables the print button. The button opens a print preview, which calls
 * MyDocument_PrintPage once per page and reads pm, in_Pro_m and list. The page counters and
 * running totals are fields kept between those calls and are zeroed after the final page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Components.Business;
using Components.Dictionary;
using Components.Public;

namespace GALDETO.Stock.Print.Process {
    public partial class ProIn_Print_Form: Form {
        //==========================================================
        Process_M pm;
        /// <summary>
        /// Header and detail rows of the selected inbound receipt; set by
        /// comboBox_inno_SelectionChangeCommitted and read on every printed page, so they must be
        /// loaded before printing.
        /// </summary>
        In_Pro_M in_Pro_m;
        List<In_Pro_D> list;
        //<summary>
        //页面打印行数
        //</summary>
        const int pageRowCount=25;
        //<summary>
        //页面非打印行数
        //</summary>
        const int minRowCount=16;
        //<summary>
        //左边距
        //</summary>
        const int leftMargin=20;
        //<summary>
        //上边
        //</summary>
        const int topMargin=20;
        const int l_p=2;
        //<summary>
        //位置1
        //</summary>
        const int w1=40;
        //<summary>
        //位置2
        //</summary>
        const int w2=140;
        //<summary>
        //位置3
        //</summary>
        const int w3=330;
        //<summary>
        //位置4
        //</summary>
        const int w4=410;
        //<summary>
        //位置5
        //</summary>
        const int w5=550;
        //<summary>
        //位置6
        //</summary>
        const int w6=650;
        //==========================================================
        public ProIn_Print_Form() {
            InitializeComponent();
        }
        /// <summary>
        /// MyDocument_PrintPage declares its own local ly, so the drawing code there does not read
        /// or change this field.
        /// </summary>
        public int ly=100;
        /// <summary>
        /// Vertical step between detail rows on a page; the row position also adds a fixed 15 for
        /// every row after the first.
        /// </summary>
        public int rowGap=25;
        public int lw=0;
        /// <summary>
        /// CurrentPage is the number of the page being drawn, and rowCount is the index in list of
        /// the first row of the next page; both persist across PrintPage calls.
        /// </summary>
        private int CurrentPage=0;
        private int rowCount=0;
        public Font headerFont=new Font("黑体",20,FontStyle.Bold);
        public Font titleFont=new Font("Arial",11,FontStyle.Bold);
        public Font type_font=new Font("Arial",10,FontStyle.Bold);
        public Font contentFont=new Font("Arial",11,FontStyle.Regular);
        public Font lieFont=new Font("Arial",10,FontStyle.Regular);
        public Font footerFont=new Font("Arial",5);
        public Font font=new Font("Arial",9,FontStyle.Regular);
        //<summary>
        //总金额
        //</summary>
        public decimal Amount=0;
        //<summary>
        //总数量
        //</summary>
        public decimal All_qty=0;
        //<summary>
        //总重量
        //</summary>
        public decimal All_weigth=0;
        /// <summary>
        /// Counts printed rows across all pages, starting at 1; a page breaks once it passes
        /// pageRowCount times CurrentPage.
        /// </summary>
        int row_no=1;
        //<summary>
        //行数
        //</summary>
        int totalCount=0;
        //<summary>
        //页面总数
        //</summary>
        int pageCount=0;
        /// <summary>
        /// Its dash style is set to dash-dot on each page and it draws the separators between rows;
        /// the line under the last row uses a solid black pen instead.
        /// </summary>
        Pen line=new Pen(Color.Black,1);
        //==========================================================
        void textBox_purrno_KeyPress(object sender,KeyPressEventArgs e) {
            // Enter (character 13) runs the same lookup as leaving the box.
            if(e.KeyChar==13)
                textBox_purrno_Leave(this,e);
        }
        //==========================================================
        void textBox_purrno_Leave(object sender,EventArgs e) {
            // If no inbound receipt matches, the combo box and all details are cleared and the
            // user is told; otherwise the process header is loaded and the combo box is bound to
            // the matching receipts by In_No.
            try {
                string pro_no=textBox_purrno.Text;
                List<In_Pro_M> in_Pro_ms=In_Pro_M.SelectByProNo(pro_no);
                if(in_Pro_ms.Count==0) {
                    // The data source is dropped before the text is set to null, so the combo box
                    // no longer lists the old receipts.
                    this.comboBox_inno.DataSource=null;
                    this.comboBox_inno.Text=null;
                    this.clear();
                    MessageBox.Show("没有找到相应的加工入库单,请重新输入！","提示",System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Information);
                    return;
                }
                pm=Process_M.SelectByProNo(pro_no);
                comboBox_inno.DataSource=in_Pro_ms;
                comboBox_inno.DisplayMember="In_No";
                comboBox_inno.ValueMember="In_No";
                label_ven.Text=pm.ven_mast.Ven_Name;
                label_puremp.Text=Users.SelectByEmpNo(pm.Pro_Emp).EMPNM;
                label_purdate.Text=pm.Pro_Date.ToShortDateString();
                // Loads the receipt currently shown in the combo box, which after binding is one
                // of the receipts just found.
                comboBox_inno_SelectionChangeCommitted(this,e);
            } catch(Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
        //==========================================================
        void comboBox_inno_SelectionChangeCommitted(object sender,EventArgs e) {
            // Reads the number from the combo box text, not from SelectedValue, so a typed number
            // works as well as a picked one.
            string in_No=comboBox_inno.Text;
            this.listView1.Items.Clear();
            // Enabling the button here is what allows printing; clear disables it again.
            this.button1.Enabled=true;
            in_Pro_m=In_Pro_M.SelectByInNo(in_No);
            list=In_Pro_D.SelectByInNo(in_No);
            // Rows are numbered from 1 in the first column, and quantities are shown with three
            // decimals, so 2.5 appears as 2.500.
            for(int i=0;i<=list.Count-1;i++){
                ListViewItem item=new ListViewItem((i+1).ToString());
                item.SubItems.Add(list[i].wir_kind.Kind_No);
                item.SubItems.Add(list[i].pdc_kind.Pdc_1);
                item.SubItems.Add(list[i].pdc_size.Pdc_2);
                item.SubItems.Add(list[i].pdc_size.Pdc_3);
                item.SubItems.Add(list[i].pdc_size.Pdc_4);
                item.SubItems.Add(list[i].fin_mast.Fin_No);
                item.SubItems.Add(list[i].Qty.ToString("0.000"));
                listView1.Items.Add(item);
            }
            label_indate.Text=in_Pro_m.In_Date.ToShortDateString();
            label_remark.Text=in_Pro_m.Remark;
            label_outno.Text=in_Pro_m.out_pro_m.Dlv_No;
        }
        //==========================================================
        void clear() {
            // Blanks every detail field and disables printing, leaving the combo box and process
            // number as they are.
            label_indate.Text=null;
            label_purdate.Text=null;
            label_puremp.Text=null;
            label_remark.Text=null;
            label_ven.Text=null;
            listView1.Items.Clear();
            button1.Enabled=false;
            label_outno.Text=null;
        }
        //==========================================================
        void comboBox_inno_KeyPress(object sender,KeyPressEventArgs e) {
            if(e.KeyChar==13) {
                try {
                    // Upper-casing matches the process number box, which forces upper case through
                    // CharacterCasing.
                    string in_no=comboBox_inno.Text.ToUpper();
                    comboBox_inno.Text=in_no;
                    in_Pro_m=In_Pro_M.SelectByInNo(in_no);
                    // An unknown inbound number also blanks the process number box, so both inputs
                    // stay consistent.
                    if(in_Pro_m==null) {
                        clear();
                        textBox_purrno.Text=null;
                        MessageBox.Show("没有此加工入库单","提示",System.Windows.Forms.MessageBoxButtons.OK,MessageBoxIcon.Information);
                        return;
                    }
                    // The process header comes through the receipt's outbound record rather than
                    // from a lookup by process number, and its number is then written back into
                    // the text box.
                    pm=in_Pro_m.out_pro_m.process_m;
                    textBox_purrno.Text=pm.Pro_No;
                    label_ven.Text=pm.ven_mast.Ven_Name;
                    label_puremp.Text=Users.SelectByEmpNo(pm.Pro_Emp).EMPNM;
                    label_purdate.Text=pm.Pro_Date.ToShortDateString();
                    comboBox_inno_SelectionChangeCommitted(this,e);
                } catch(Exception ex) {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        //==========================================================
        void button1_Click(object sender,EventArgs e) {
            // Portrait A4 is chosen by scanning the printer's paper sizes for the name A4; the
            // last match is kept, and if none matches ps stays null when assigned.
            MyDocument.DefaultPageSettings.Landscape=false;
            PaperSize ps=null;
            foreach(PaperSize item in MyDocument.PrinterSettings.PaperSizes) {
                if(item.PaperName.Equals("A4")) ps=item;
            }
            MyDocument.DefaultPageSettings.PaperSize=ps;
            // Zoom 1 shows the preview at full size; showing the dialog is what makes the document
            // raise PrintPage for each page.
            printPreviewDialog1.PrintPreviewControl.Zoom=1;
            printPreviewDialog1.ShowDialog();
        }
        //==========================================================
        void MyDocument_PrintPage(object sender,PrintPageEventArgs e) {
            // Each call draws one page: the company heading and receipt header first, then detail
            // rows from rowCount until the page is full, and finally the totals and footer once
            // every row is on the page.
            try {
                line.DashStyle=System.Drawing.Drawing2D.DashStyle.DashDot;
                //==========================================================
                StringFormat format=new StringFormat();
                format.Alignment=StringAlignment.Center;
                StringFormat format1=new StringFormat();
                format1.Alignment=StringAlignment.Near;
                // Recomputed on every page from list, so the page count shown in the header is the
                // same on every page.
                totalCount=this.list.Count;
                // Page count, worked: 16 rows or fewer fit on one page. Otherwise divide by 25
                // rows and round up, then add a page when the last page would leave fewer than 3
                // rows free, as the break rule below then moves the totals to a page of their own.
                // 17 rows gives 1, since 25 > 19. 40 rows gives 2, since 50 > 42. 24 rows gives
                // 1, then 2, since 25 <= 26.
                if(totalCount<=minRowCount)
                    pageCount=1;
                else {
                    pageCount=totalCount/(pageRowCount);
                    if(totalCount%(pageRowCount)>0)
                        pageCount++;
                    if((pageCount*(pageRowCount)<=(totalCount+2)))
                        pageCount++;
                }
                // Starts at 0, so the first call draws page 1.
                CurrentPage++;
                #region  头部

                // The company name, address, phone, fax and postcode in the heading come from
                // MainForm.branch_dlv.
                Branch_DlvAddr my_copy=MainForm.branch_dlv;
                e.Graphics.DrawString(my_copy.branch.Copnm+"加工入库清单",headerFont,Brushes.Black,new Point(e.PageBounds.Width/2,topMargin),format);
                e.Graphics.DrawString("地址："+my_copy.CopAddr+" 电话："+my_copy.Coptel+" 传真："+my_copy.CopFax+"  邮编："+my_copy.CopZip,type_font,Brushes.Black,new Point(leftMargin,65),format1);
                e.Graphics.DrawLine(Pens.Black,new Point(leftMargin,85),new Point(e.PageBounds.Width,85));
                // Header fields sit on lines hy+hx*k: k=1 at 110 for the vendor and print date,
                // k=2 at 130, k=3 at 150 for the inbound number, date and page count, and k=4 at
                // 170 for the process number.
                int hy=85+5;
                int hx=20;
                e.Graphics.DrawString("厂商名称：",lieFont,Brushes.Black,new Point(w1,hy+hx),format1);
                e.Graphics.DrawString(pm.ven_mast.Ven_Name,font,Brushes.Black,new Point(w2,hy+hx),format1);
                e.Graphics.DrawString("打印日期：",lieFont,Brushes.Black,new Point(w5,hy+hx),format1);
                e.Graphics.DrawString(DateTime.Now.ToString(),lieFont,Brushes.Black,new Point(w6,hy+hx),format1);
                e.Graphics.DrawString("出库单号：",lieFont,Brushes.Black,new Point(w1,hy+hx*2),format1);
                e.Graphics.DrawString(in_Pro_m.out_pro_m.Dlv_No,lieFont,Brushes.Black,new Point(w2,hy+hx*2),format1);
                e.Graphics.DrawString("加工日期：",lieFont,Brushes.Black,new Point(w3,hy+hx*2),format1);
                e.Graphics.DrawString(pm.Pro_Date.ToShortDateString(),lieFont,Brushes.Black,new Point(w4,hy+hx*2),format1);
                e.Graphics.DrawString("加工人员：",lieFont,Brushes.Black,new Point(w5,hy+hx*2),format1);
                e.Graphics.DrawString(Users.SelectByEmpNo(pm.Pro_Emp).EMPNM,lieFont,Brushes.Black,new Point(w6,hy+hx*2),format1);
                e.Graphics.DrawString("加工单号：",lieFont,Brushes.Black,new Point(w1,hy+hx*4),format1);
                e.Graphics.DrawString(in_Pro_m.out_pro_m.Pro_No,lieFont,Brushes.Black,new Point(w2,hy+hx*4),format1);
                e.Graphics.DrawString("入库单号：",lieFont,Brushes.Black,new Point(w1,hy+hx*3),format1);
                e.Graphics.DrawString(in_Pro_m.In_No,lieFont,Brushes.Black,new Point(w2,hy+hx*3),format1);
                e.Graphics.DrawString("入库日期：",lieFont,Brushes.Black,new Point(w3,hy+hx*3),format1);
                e.Graphics.DrawString(in_Pro_m.In_Date.ToShortDateString(),lieFont,Brushes.Black,new Point(w4,hy+hx*3),format1);
                e.Graphics.DrawString("共 "+pageCount.ToString()+" 页  第 "+CurrentPage.ToString()+" 页",lieFont,Brushes.Black,new Point(w6,hy+hx*3),format1);
                // ly is 90+20*6+25 = 235; the column title band is ruled at 235 and 260, with
                // titles at 240.
                int ly=hy+hx*6+pageRowCount;
                e.Graphics.DrawLine(Pens.Black,new Point(10,ly),new Point(e.PageBounds.Width-w1,ly));
                
                e.Graphics.DrawString("材    质：",type_font,Brushes.Black,new Point(30,ly+5),format1);
                e.Graphics.DrawString("产品名称：",type_font,Brushes.Black,new Point(160,ly+5),format1);
                e.Graphics.DrawString("镀别说明：",type_font,Brushes.Black,new Point(290,ly+5),format1);
                e.Graphics.DrawString("等 级：",type_font,Brushes.Black,new Point(380,ly+5),format1);
                e.Graphics.DrawString("规格说明：",type_font,Brushes.Black,new Point(440,ly+5),format1);
                e.Graphics.DrawString("重量(千克)",type_font,Brushes.Black,new Point(530,ly+5),format1);
                e.Graphics.DrawString("数量(千支)",type_font,Brushes.Black,new Point(660,ly+5),format);
                e.Graphics.DrawString("金    额：",type_font,Brushes.Black,new Point(710,ly+5),format1);
                e.Graphics.DrawLine(Pens.Black,new Point(10,ly+pageRowCount),new Point(e.PageBounds.Width-w1,ly+pageRowCount));
                #endregion
                #region 身体
                // ly1 counts rows on this page from 1 and lx1 adds 15 after the first row, with
                // orgy = 255. That puts the first row at 255+25+2 = 282, the second at 255+50+2+15
                // = 322 and the third at 347.
                int ly1=1;
                int lx1=0;
                int orgy=ly+20;
                int posy=orgy;
                for(int i=rowCount;i<=list.Count-1;i++) {
                    // Totals build up across all pages and are only zeroed after the last page, so
                    // the final sum covers every row.
                    Amount=Amount+list[i].Amount;
                    All_qty=All_qty+list[i].Qty;
                    All_weigth=All_weigth+list[i].Weight;
                    posy=orgy+rowGap*ly1+2+lx1;
                    // The material, product, finish and grade columns are drawn only on the first
                    // row or when the material, product or finish number differs from the previous
                    // row. A page that continues the same group as the previous page therefore
                    // starts without them.
                    if((i==0)
                       ||((list[i].wir_kind.Kind_No!=list[(i-1)].wir_kind.Kind_No)||(list[i].pdc_kind.Pdc_1!=list[(i-1)].pdc_kind.Pdc_1))
                       ||((list[i].fin_mast.Fin_No!=list[(i-1)].fin_mast.Fin_No))) {
                        e.Graphics.DrawString(list[i].wir_kind.Kind_Name,font,Brushes.Black,new Point(leftMargin,posy),format1);
                        e.Graphics.DrawString(list[i].pdc_kind.Pdc_Name_C,font,Brushes.Black,new Point(w2,posy),format1);
                        e.Graphics.DrawString(list[i].fin_mast.Fin_Name_C,font,Brushes.Black,new Point(295,posy),format1);
                        e.Graphics.DrawString(list[i].wir_kind.Kind_Grade,font,Brushes.Black,new Point(380,posy),format1);
                    }
                    e.Graphics.DrawString(list[i].pdc_size.Pdc_Size,font,Brushes.Black,new Point(440,posy),format1);
                    e.Graphics.DrawString(list[i].Weight.ToString("0.000"),font,Brushes.Black,new Point(w5,posy),format1);
                    e.Graphics.DrawString(list[i].Qty.ToString("0.000"),font,Brushes.Black,new Point(640,posy),format1);
                    e.Graphics.DrawString(list[i].Amount.ToString("0.00"),font,Brushes.Black,new Point(710,posy),format1);
                    lx1=15;
                    if(i==(list.Count-1))
                        e.Graphics.DrawLine(Pens.Black,new Point(leftMargin,posy+lx1),new Point(e.PageBounds.Width-w1,posy+lx1));
                    else
                        e.Graphics.DrawLine(line,new Point(leftMargin,posy+lx1),new Point(e.PageBounds.Width-w1,posy+lx1));
                    ly1=ly1+1;
                    row_no=row_no+1;
                    // Breaks when the page holds 25 rows, or when the last row leaves fewer than 2
                    // slots. With 24 rows, row_no becomes 25 after row 24, and 25-25 = 0 < 2, so
                    // rowCount becomes 24. Page 2 then skips the loop and shows only the totals.
                    if((row_no>pageRowCount*CurrentPage)
                       || ((i==(list.Count-1))&&((pageRowCount*CurrentPage-row_no)<2))) {
                        //页面下方线
                        e.Graphics.DrawLine(Pens.Black,new Point(0,1130),new Point(e.PageBounds.Width,1130));
                        //页面下方页数
                        e.Graphics.DrawString(CurrentPage.ToString()+"/"+pageCount.ToString(),headerFont,Brushes.Black,new Point(e.PageBounds.Width/2,1132),format);
                        rowCount=i+1;
                        e.HasMorePages=true;
                        return;
                    }
                    // Set on each row drawn, so finishing the list without a break leaves no
                    // further pages.
                    e.HasMorePages=false;
                }
                // Totals sit 30 below the last row drawn. On a page that holds only the totals,
                // posy is still orgy, so they land at 285.
                e.Graphics.DrawString("合计： ",titleFont,Brushes.Black,new Point(400,posy+30),format);
                e.Graphics.DrawString(All_weigth.ToString("0.000")+"千克",titleFont,Brushes.Black,new Point(520,posy+30),format);
                e.Graphics.DrawString(All_qty.ToString("0.000")+"千支",titleFont,Brushes.Black,new Point(620,posy+30),format);
                e.Graphics.DrawString("￥"+Amount.ToString("0.00"),titleFont,Brushes.Black,new Point(710,posy+30),format); //总金额
                #endregion
                #region  尾部
                //页面下方线
                e.Graphics.DrawLine(Pens.Black,new Point(0,1130),new Point(e.PageBounds.Width,1130));
                //页面下方页数
                e.Graphics.DrawString(CurrentPage.ToString()+"/"+pageCount.ToString(),headerFont,Brushes.Black,new Point(e.PageBounds.Width/2,1132),format);
                #endregion
                // Zeroing every counter and total lets the next preview or print of the same
                // document start again at page 1.
                CurrentPage=0;
                rowCount=0;
                row_no=1;
                totalCount=0;
                pageCount=0;
                Amount=0;
                All_weigth=0;
                All_qty=0;
            } catch(Exception ex) {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
