/*
 * Lists customer-quote lines and lets the user mark rows of one vendor code, then turns the marked
 * rows into a purchase contract. A row is marked by setting its first cell to "√" rather than by a
 * checkbox. ven_no holds the vendor code of the marks and is shared by the click, check-all,
 * clear, refresh and save handlers, which keep every mark on that single code. Saving inserts one
 * header and one detail per marked row through a single provider, and writes the new purchase
 * number back to each quote line. It then refreshes the list.
 */
using Components.Business;
using Components.Dictionary;
using Components.Function;
using Components.Public;
using Inherited;
using Interface;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace GALDETO.Purchase.StkPurchase.Purchase.Ven_Quote
{
    public partial class PURCHASE_REQUIRE : Form
    {
        /// <summary>
        /// Vendor code shared by the marked rows, null when nothing is marked; set by the first
        /// mark, compared by every later mark, by check-all and by save, and reset by clear, by
        /// refresh and by unmarking the last row.
        /// </summary>
        string ven_no = null;
        public PURCHASE_REQUIRE()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Success flag of the save, chained with &amp;&amp; so that after the first failed insert
        /// or update the remaining calls are skipped.
        /// </summary>
        bool Scort = false;
        /// <summary>
        /// Index of the first selected row, or -1 when none is selected, as happens while the
        /// selection moves.
        /// </summary>
        private int Index
        {
            get
            {
                int i = -1;
                if (myListView1.SelectedItems.Count > 0)
                    i = myListView1.SelectedItems[0].Index;
                return i;
            }
        }
        private void CstQuote_PurList_Form_Load(object sender, EventArgs e)
        {
            try
            {
                myListView1.Items.Clear();
                List<Cst_Quote_D> list = Cst_Quote_D.SelectAllCstQuote_Purchase();
                for (int i = 0; i <= list.Count - 1; i++)
                {
                    // Column 0 holds the mark text ("" or "√"); the tenth subitem (Pdc_No) has no
                    // column header, so it is not shown, but the save reads it at index 9 to find
                    // the quote line again.
                    ListViewItem item = new ListViewItem("");
                    item.SubItems.Add(list[i].cst_quote_m.Quote_No);
                    item.SubItems.Add(list[i].Pdc_Name);
                    item.SubItems.Add(list[i].Quote_Qty.ToString());
                    item.SubItems.Add(list[i].R_Pdc_1000_Wt.ToString());
                    item.SubItems.Add(list[i].Process_Days.ToString());
                    item.SubItems.Add(list[i].Process_Qty.ToString());
                    item.SubItems.Add(list[i].Ven_No);
                    item.SubItems.Add(list[i].Process_Price.ToString());
                    item.SubItems.Add(list[i].Pdc_No.ToString());
                    myListView1.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void button_new_Click(object sender, EventArgs e)
        {
            ven_no = null;
            // ven_no is cleared first because the reload drops every mark, and a leftover code
            // would block rows of other vendors.
            CstQuote_PurList_Form_Load(this, e); 
        }
        /// <summary>
        /// 选择厂商名称即厂商代码，不同的厂商代码不能选择，
        /// 同时已经选中的再次选择取消选中状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void myListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Index > -1)
                {
                    //保存点击选中的厂商代码，方式不同厂商代码被点击
                    if (myListView1.Items[Index].SubItems[0].Text == "√")
                    {
                        myListView1.Items[Index].SubItems[0].Text = "";
                    }
                    else
                    {
                        // The first mark fixes the vendor; every later mark must carry the same
                        // code at index 7.
                        if (ven_no == null)
                        {
                            ven_no = myListView1.Items[Index].SubItems[7].Text;
                        }
                        else
                        {
                            if (ven_no != myListView1.Items[Index].SubItems[7].Text)
                            {
                                MessageBox.Show("必须选择同一厂商代码", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return;
                            }
                        }
                        myListView1.Items[Index].SubItems[0].Text = "√";
                        button_sale.Enabled = true;
                    }
                }
                //全部取消后厂商代码配置为空
                int count = 0;
                // Counts unmarked rows; when the count equals the row count, including an empty
                // list, the vendor is released and saving is disabled.
                for (int i = 0; i <= myListView1.Items.Count-1; i++)
                {
                    if (myListView1.Items[i].SubItems[0].Text == "")
                    {
                        count++;
                    }
                }
                if (count == myListView1.Items.Count)
                {
                    ven_no = null;
                    button_sale.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 全选按钮选择厂商名称即厂商代码，不同的厂商代码不能多选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_checkall_Click(object sender, EventArgs e)
        {
            for (int i = 0; i <= myListView1.Items.Count - 1; i++)
            {
                // Example with vendors A, A, B and no earlier mark: rows 0 and 1 are marked with
                // A, row 2 fails, and every mark is cleared again; a code already chosen by
                // clicking must also match the first row.
                if (ven_no == null)
                {
                    ven_no = myListView1.Items[i].SubItems[7].Text;
                    myListView1.Items[i].SubItems[0].Text = "√";
                    button_sale.Enabled = true;
                }
                else
                {
                    if (ven_no != myListView1.Items[i].SubItems[7].Text)
                    {
                        MessageBox.Show("厂商代码不一致，不能全选", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        button1_Click(this, e);
                        return;
                    }
                    myListView1.Items[i].SubItems[0].Text = "√";
                }
               
            }
            
        }
        /// <summary>
        ///  全选按钮选择厂商名称即厂商代码,清除所有的厂商代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Removes every mark and the vendor code, and disables saving.
            for (int i = 0; i <= myListView1.Items.Count - 1; i++)
            {
                    myListView1.Items[i].SubItems[0].Text = "";
                    ven_no = null;
            }
            button_sale.Enabled = false;
        }
        /// <summary>
        /// 生成代购合同
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_sale_Click(object sender, EventArgs e)
        {
            // The provider is opened before the supplier check. Every way out passes the finally
            // block, which undoes what was not committed.
            IDataProvider provider = Evvetia_Fun.OpenOracleProvider();
            try
            {
                if (ven_no == null)
                {
                    MessageBox.Show("厂商代码为空", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Vendor record for the marked code; the delivery address below is its first
                // address unless that is null, then its second.
                Ven_Mast ven_m = Ven_Mast.SelectByVenNo(ven_no);
                Purchase_M purh_m = new Purchase_M();
                purh_m.ven_mast = ven_m;
                // The purchase number is produced by Fast_OrderNo from the current number stored
                // for bill type "2".
                purh_m.Pur_No = GALDETO.JT_Components.Fast_OrderNo.NewOrderNo(BillNo_M.SelectByNo("2").Order_No).Order_No;
                purh_m.Dlv_date = System.DateTime.Now.Date;
                purh_m.Pay_Ways = "货到付款";
                purh_m.Dlv_Addr = ven_m.Ven_Addr_1 == null ? ven_m.Ven_Addr_2 : ven_m.Ven_Addr_1;
                purh_m.Remark = null;
                purh_m.Deli_Fee = "卖方";
                purh_m.Deli_Method = "送货上门";
                purh_m.Pur_Emp = MainForm.userno;
                purh_m.Curr_No = "RMB";
                purh_m.Edit_Emp = MainForm.userno;
                purh_m.Confirm_Mark = "N";
                // The header is inserted before the detail loop, using the same provider as every
                // later insert and update.
                Scort = Purchase_M.Insert_Rool(provider, purh_m);
                int k = 0;
                for (int i = 0; i <= myListView1.Items.Count - 1; i++)
                {
                    if (myListView1.Items[i].SubItems[0].Text == "√")
                    {
                        if (ven_no != myListView1.Items[i].SubItems[7].Text)
                        {
                            MessageBox.Show("必须是同一个厂商代码，请重新选择", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        Purchase_D purh_d = new Purchase_D();
                        // The quote line is found by quote number (index 1) and the hidden Pdc_No
                        // (index 9); a non-numeric cell makes decimal.Parse throw, and the catch
                        // shows the message.
                        Cst_Quote_D model = Cst_Quote_D.SelectByQutoe_pdcno(myListView1.Items[i].SubItems[1].Text, decimal.Parse(myListView1.Items[i].SubItems[9].Text));
                        purh_d.purchase_m = purh_m;
                        purh_d.wir_kind = model.wir_kind;
                        purh_d.pdc_kind = model.pdc_kind;
                        purh_d.pdc_size = model.pdc_size;
                        purh_d.fin_mast = model.fin_mast;
                        purh_d.Kind_No = k + 1;
                        k++;
                        purh_d.R_Pdc_1000_Kg = model.R_Pdc_1000_Wt;
                        // Quantity comes from the minimum-purchase column (index 6), not from the
                        // demand quantity, and the price comes from the vendor quote column (index
                        // 8).
                        purh_d.Pur_Qty = decimal.Parse(myListView1.Items[i].SubItems[6].Text);
                        purh_d.Price = decimal.Parse(myListView1.Items[i].SubItems[8].Text);
                        // Links the quote line to the new purchase number, which the update below
                        // stores.
                        model.Sheet_No = purh_m.Pur_No;
                        Scort = Scort && Purchase_D.Insert_Rool(provider, purh_d);
                        Scort = Scort && Cst_Quote_D.Update_Rool_Quote(provider, model);
                    }
                }
                // After success, the refresh resets ven_no and reloads the list from the database.
                if (Scort)
                {
                    provider.CloseConnection();
                    MessageBox.Show("采购合同生成成功,采购单号："+purh_m.Pur_No, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.button_new_Click(this,e);
                }
                else
                {
                    // Shows the provider's error text first, then the general failure note.
                    MessageBox.Show(provider.Err_Mess);
                    MessageBox.Show("采购合同生成失败", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                provider.RollbackConnection();
            }
        }
    }
}
