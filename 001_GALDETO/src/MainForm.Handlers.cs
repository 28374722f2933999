using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Windows.Forms;
using Components.Business;
using Components.Dictionary;
using GALDETO.JT_Components;
using GALDETO.BaseDate.CstMaster;
using GALDETO.Purchase;
using GALDETO.Systems;
namespace GALDETO
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every menu handler in this class follows one pattern. It creates a new instance of the
        /// target form and calls Show, which opens it modeless with no owner. Repeated clicks
        /// therefore open several independent copies. The instance is not kept, so this form cannot
        /// find or close it later.
        /// </summary>
        private void 厂商帐款历史_Click(object sender, EventArgs e)
        {
            // The form is shown modeless, so this handler returns at once and the main menu stays
            // usable while it is open.
            GALDETO.Finance.VenMast.VendAccountH_Form form =
               new GALDETO.Finance.VenMast.VendAccountH_Form();
            form.Show();
        }

        private void 厂商发票作废_Click(object sender, EventArgs e)
        {
            GALDETO.Finance.VenMast.Verify_Account.InvoiceDel_Form form =
              new GALDETO.Finance.VenMast.Verify_Account.InvoiceDel_Form();
            form.Show();
        }

        private void 客诉审ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Complain.Commplain_Reply_Form form =
              new GALDETO.Sale.Complain.Commplain_Reply_Form ();
            form.Show();
        }

        private void 客诉查询_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Complain.Commplain_Query_Form form =
              new GALDETO.Sale.Complain.Commplain_Query_Form();
            form.Show();
        }

        private void 样品申请_Click(object sender, EventArgs e)
        {
            GALDETO.QC.GiftManager.Gift_Apply_Form form =
              new GALDETO.QC.GiftManager.Gift_Apply_Form();
            form.Show();
        }

        private void 样品审核_Click(object sender, EventArgs e)
        {
            GALDETO.QC.GiftManager.Gift_Review_Form form =
              new GALDETO.QC.GiftManager.Gift_Review_Form();
            form.Show();
        }

        private void 样品查询_Click(object sender, EventArgs e)
        {
            GALDETO.QC.GiftManager.Gift_Query_Form form =
              new GALDETO.QC.GiftManager.Gift_Query_Form();
            form.Show();
        }

        private void 入库检验ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.QC.QCManager.Check.CheckIn_Form form =
              new GALDETO.QC.QCManager.Check.CheckIn_Form();
            form.Show();
        }

        private void 采购价格查询_Click(object sender, EventArgs e)
        {
            GALDETO.Purchase.StkPurchase.Purchase.Purchase_Price_Query_Form form =
              new GALDETO.Purchase.StkPurchase.Purchase.Purchase_Price_Query_Form();
            form.Show();
        }

        private void 采购历史查询_Click(object sender, EventArgs e)
        {
            GALDETO.Purchase.StkPurchase.Purchase.Purchase_History_Form form =
              new GALDETO.Purchase.StkPurchase.Purchase.Purchase_History_Form();
            form.Show();
        }

        private void 库位调整处理_Click(object sender, EventArgs e)
        {
            // Each stock location screen, for adjusting, recording or batch managing, is opened as
            // its own modeless window.
            GALDETO.Stock.StoreNo.StoreNo_Adjust_Form form =
              new GALDETO.Stock.StoreNo.StoreNo_Adjust_Form();
            form.Show();
        }

        private void 库位调整记录_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.StoreNo.Store_Reocrd_Form form =
              new GALDETO.Stock.StoreNo.Store_Reocrd_Form();
            form.Show();
        }

        private void 盘点申请_Click(object sender, EventArgs e)
        {
            // Stock count apply, approve, history and list are four separate forms. Each click
            // opens a fresh instance with no link to any instance already open.
            GALDETO.Stock.Check.STK_PD_APPLY form =
              new GALDETO.Stock.Check.STK_PD_APPLY();
            form.Show();
        }

        private void 盘点审批_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Check.STK_PD_APPROVE form =
              new GALDETO.Stock.Check.STK_PD_APPROVE();
            form.Show();
        }

        private void 盘点查询_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Check.STK_PD_HISTORY form =
              new GALDETO.Stock.Check.STK_PD_HISTORY();
            form.Show();
        }

        private void 盘点清册_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Check.STK_PD_LIST form =
              new GALDETO.Stock.Check.STK_PD_LIST();
            form.Show();
        }

        private void 销售价格查询_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Sale_Price.Price_Query_Form form =
              new GALDETO.Sale.Sale_Price.Price_Query_Form();
            form.Show();
        }

        private void 销售历史查询_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Sale_history_Form form =
              new GALDETO.Sale.Sale_history_Form();
            form.Show();
        }

        private void 销售预留查询_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.SaleNoConfirm_Form form =
              new GALDETO.Sale.SaleNoConfirm_Form();
            form.Show();
        }

        private void toolStripMenuItem_销售备货_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.SaleBack_View_Form form =
              new GALDETO.Sale.SaleBack_View_Form();
            form.Show();
        }

        private void 滞销库存_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Inventory.Hoard_Form form =
              new GALDETO.Stock.Inventory.Hoard_Form();
            form.Show();
        }

        private void 仓库进出查询_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Inventory.Stock_INOUT_Form form =
              new GALDETO.Stock.Inventory.Stock_INOUT_Form();
            form.Show();
        }

        private void 库存查询采购_Click(object sender, EventArgs e)
        {
            // The purchasing, sales and warehouse stock queries are three separate form classes,
            // not one form with a mode switch. A change to the shared query rules has to be
            // repeated in each.
            GALDETO.Stock.Inventory.Query.QUERY_STORE_PUR form =
                new GALDETO.Stock.Inventory.Query.QUERY_STORE_PUR();
            form.Show();
        }

        private void 库存查询业务_Click(object sender, EventArgs e)
        {
            // This is the sales-side counterpart of QUERY_STORE_PUR and QUERY_STORE_STK.
            GALDETO.Stock.Inventory.Query.QUERY_STORE_SALE form =
                new GALDETO.Stock.Inventory.Query.QUERY_STORE_SALE();
            form.Show();
        }

        private void 库存查询仓库_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Inventory.Query.QUERY_STORE_STK form =
                new GALDETO.Stock.Inventory.Query.QUERY_STORE_STK();
            form.Show();
        }

        private void 加工未交查询_Click(object sender, EventArgs e)
        {
            GALDETO.Purchase.Process.QUERY_PRO_ORDER form =
                 new GALDETO.Purchase.Process.QUERY_PRO_ORDER();
            form.Show();
        }

        private void 采购入库单打印_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Print.Purchase.PurIn_Print_Form form =
                new GALDETO.Stock.Print.Purchase.PurIn_Print_Form();
            form.Show();
        }

        private void 加工入库单打印_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Print.Process.ProIn_Print_Form form =
                new GALDETO.Stock.Print.Process.ProIn_Print_Form();
            form.Show();
        }

        private void 加工发货单打印_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Print.Process.ProOut_Print_Form form =
                new GALDETO.Stock.Print.Process.ProOut_Print_Form();
            form.Show();
        }

        private void 采购退货单打印_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Print.Purchase.PurReturn_Print_Form form =
                new GALDETO.Stock.Print.Purchase.PurReturn_Print_Form();
            form.Show();
        }

        private void 销售发货单打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Print.Sale.SaleOut_Print_Form form =
                new GALDETO.Stock.Print.Sale.SaleOut_Print_Form();
            form.Show();
        }

        private void 销售备货单打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Print.Sale.SaleBack_Print_Form form =
                new GALDETO.Stock.Print.Sale.SaleBack_Print_Form();
            form.Show();
        }

        private void 销售退货单打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Print.Sale.SaleRetrun_Print_Form form =
                new GALDETO.Stock.Print.Sale.SaleRetrun_Print_Form();
            form.Show();
        }

        private void 样品发货单打印_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.Print.Gift_Print_Form form =
                new GALDETO.Stock.Print.Gift_Print_Form();
            form.Show();
        }

        private void 调整金额输入ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Finance.CstMast.Data_Input.Cst_Adjust_Form form =
                new GALDETO.Finance.CstMast.Data_Input.Cst_Adjust_Form();
            form.Show();
        }

        private void 借贷金额输入_Click(object sender, EventArgs e)
        {
            GALDETO.Finance.CstMast.Data_Input.Cst_Borrow_Form form =
                new GALDETO.Finance.CstMast.Data_Input.Cst_Borrow_Form();
            form.Show();
        }

        private void 材质等级资料_Click(object sender, EventArgs e)
        {
            // Master data forms are opened modeless like the others, so two copies can edit the
            // same records side by side.
            GALDETO.BaseDate.PDCINFO.WirKind_Form form =
                new GALDETO.BaseDate.PDCINFO.WirKind_Form();
            form.Show();
        }

        private void 种类头标资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.PDCINFO.PdcKind_Form form =
                new GALDETO.BaseDate.PDCINFO.PdcKind_Form();
            form.Show();
        }

        private void 规格资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.PDCINFO.PdcSize__Form form =
                new GALDETO.BaseDate.PDCINFO.PdcSize__Form();
            form.Show();
        }

        private void 镀别资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.PDCINFO.FINMAST_Form form =
                new GALDETO.BaseDate.PDCINFO.FINMAST_Form();
            form.Show();
        }

        private void 产品资料ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.PDCINFO.PdcInfo_Form form =
                new GALDETO.BaseDate.PDCINFO.PdcInfo_Form();
            form.Show();
        }

        private void 销退货发票查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Finance.CstMast.Search.Cst_Sale_Retn_Form form =
                new GALDETO.Finance.CstMast.Search.Cst_Sale_Retn_Form();
            form.Show();
        }

        private void 发票入帐查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Finance.CstMast.Search.Cst_InputView_Form form =
                new GALDETO.Finance.CstMast.Search.Cst_InputView_Form();
            form.Show();
        }

        private void 帐款汇入查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Finance.CstMast.Search.Cst_Input_Form form =
                new GALDETO.Finance.CstMast.Search.Cst_Input_Form();
            form.Show();
        }

        private void 退出_EXIT_Click(object sender, EventArgs e)
        {
            // Update_unLogin must come before Environment.Exit, because Exit does not return. Exit
            // ends the process at once, so every window opened from these menus closes with it,
            // and none of their own closing handlers can stop the exit or save pending input.
            Users.Update_unLogin(userno);
            // Exit code 0 reports a normal shutdown to whatever started the program.
            Environment.Exit(0);
        }

        private void 登录控制_Click(object sender, EventArgs e)
        {
            // The login control screen is opened like any other form. This handler performs no
            // role check of its own before showing it.
            GALDETO.Systems.Login_Manager_Form form =
                new GALDETO.Systems.Login_Manager_Form();
            form.Show();
        }

        private void 系统参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The system parameter form is opened with no check in this handler, the same as every
            // other menu entry.
            GALDETO.Systems.System_Form form =
                new GALDETO.Systems.System_Form();
            form.Show();
        }

        /// <summary>
        /// Both ways out, this handler and the Exit menu item, do the same two steps in the same
        /// order. A change to how the logout is recorded must be made in both places.
        /// </summary>
        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {

            // Closing the main window by any route also marks userno as logged out.
            // Environment.Exit then ends the process, which takes down the modeless windows still
            // open from the menus, even if this form was not the one passed to Application.Run.
            Users.Update_unLogin(userno);
            Environment.Exit(0);
        }

        private void 业务部门资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.Company.Sale.SALE_DEPT form =
                new GALDETO.BaseDate.Company.Sale.SALE_DEPT();
            form.Show();
        }

        private void 业务区域资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.Company.Sale.SALE_AREA form =
               new GALDETO.BaseDate.Company.Sale.SALE_AREA();
            form.Show();
        }

        private void 业务组别资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.Company.Sale.SALE_TEAM form =
               new GALDETO.BaseDate.Company.Sale.SALE_TEAM();
            form.Show();
        }

        private void 发票出帐查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This handler reaches Ven_InputView_Form through the Finance.Finance.VenMast.Find
            // namespace. The neighbouring Ven_Input_Form is reached through Finance.VenMast.Find.
            GALDETO.Finance.Finance.VenMast.Find.Ven_InputView_Form form =
                new GALDETO.Finance.Finance.VenMast.Find.Ven_InputView_Form();
            form.Show();
        }

        private void 帐款汇出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Finance.VenMast.Find.Ven_Input_Form form =
               new GALDETO.Finance.VenMast.Find.Ven_Input_Form();
            form.Show();
        }

        private void 采购入库查询_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.IN.View.Pur_In_View_Form form =
                new GALDETO.Stock.IN.View.Pur_In_View_Form();
            form.Show();
        }

        private void 加工入库查询_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.IN.View.Pro_In_View_Form form =
               new GALDETO.Stock.IN.View.Pro_In_View_Form();
            form.Show();
        }

        private void 销售退货查询_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.IN.View.Sale_Return_View_Form form =
                new GALDETO.Stock.IN.View.Sale_Return_View_Form();
            form.Show();
        }

        private void 职务按钮_Click(object sender, EventArgs e)
        {
            GALDETO.Systems.JobButtom_Form form =
                new GALDETO.Systems.JobButtom_Form();
            form.Show();
        }


        private void 客户询价申请ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Quote.CST_INQUERY_APPLY form =
               new GALDETO.Sale.Quote.CST_INQUERY_APPLY();
            form.Show();
        }

        private void 客户询价查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Quote.CST_INQUERY_HISTORY form =
               new GALDETO.Sale.Quote.CST_INQUERY_HISTORY();
            form.Show();
        }

        private void 客户询价销售ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Quote.CstQuote_Sale_Form form =
              new GALDETO.Sale.Quote.CstQuote_Sale_Form();
            form.Show();
        }

        private void 客户询价处理采购ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Purchase.StkPurchase.Purchase.Ven_Quote.PURCHASE_QUOTE form =
              new GALDETO.Purchase.StkPurchase.Purchase.Ven_Quote.PURCHASE_QUOTE();
            form.Show();
        }

        private void 客户询价复核ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Quote.CST_INQUERY_QUOTE form =
              new GALDETO.Sale.Quote.CST_INQUERY_QUOTE();
            form.Show();
        }

        private void 客户询价分析ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Quote.CST_INQUERY_ANALYSIS form =
              new GALDETO.Sale.Quote.CST_INQUERY_ANALYSIS();
            form.Show();
        }

        private void 客户询价采购需求ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Purchase.StkPurchase.Purchase.Ven_Quote.PURCHASE_REQUIRE form =
              new GALDETO.Purchase.StkPurchase.Purchase.Ven_Quote.PURCHASE_REQUIRE();
            form.Show();
        }

        private void 采购退回ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Purchase.StkPurchase.Purchase.PurRetn.PurRetn_Form form =
              new GALDETO.Purchase.StkPurchase.Purchase.PurRetn.PurRetn_Form();
            form.Show();
        }

        private void 厂商应付款统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.VenMast_Stat.Ven_Form form =
                new GALDETO.Statistic.VenMast_Stat.Ven_Form();
            form.Show();
        }

        private void 采购合同统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Purchase.Purchase_Contract_Stat_Form form =
               new GALDETO.Statistic.Purchase.Purchase_Contract_Stat_Form();
            form.Show();
        }

        private void 采购统计分析_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Purchase.Purchase_Stat_Form form =
              new GALDETO.Statistic.Purchase.Purchase_Stat_Form();
            form.Show();
        }

        private void 采购退货统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Purchase.Purchase_Return_Form form =
              new GALDETO.Statistic.Purchase.Purchase_Return_Form();
            form.Show();
        }

        private void 客户应收款统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.cstmast.CSt_Form form =
              new GALDETO.Statistic.cstmast.CSt_Form();
            form.Show();
        }

        private void 销售订单统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Sale.Sale_LodeM_Form form =
              new GALDETO.Statistic.Sale.Sale_LodeM_Form();
            form.Show();
        }

        private void 销售统计分析_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Sale.Sale_Out_Form form =
              new GALDETO.Statistic.Sale.Sale_Out_Form();
            form.Show();
        }

        private void 销售退货统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Sale.Sale_Retn_Form form =
              new GALDETO.Statistic.Sale.Sale_Retn_Form();
            form.Show();
        }

        private void 销售统计年表_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Sale.Sale_Annual_Form form =
              new GALDETO.Statistic.Sale.Sale_Annual_Form();
            form.Show();
        }

        private void 销售统计月表_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Sale.Sale_Month_Form form =
              new GALDETO.Statistic.Sale.Sale_Month_Form();
            form.Show();
        }

        private void 销售成本统计_Click(object sender, EventArgs e)
        {
            // The cost statistics entry opens SaleList_Form from the Finance KaiPiao namespace,
            // not a class under Statistic.
            GALDETO.Finance.CstMast.KaiPiao.SaleList_Form form =
              new GALDETO.Finance.CstMast.KaiPiao.SaleList_Form();
            form.Show();
        }

        private void 产品销售统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Product_Stock.Product_Sale_Form form =
            new GALDETO.Statistic.Product_Stock.Product_Sale_Form();
            form.Show();
        }

        private void 产品采购统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Product_Stock.Product_Pur_Stat_Form form =
            new GALDETO.Statistic.Product_Stock.Product_Pur_Stat_Form();
            form.Show();
        }

        private void 产品库存统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Product_Stock.Stk_history_Form form =
             new GALDETO.Statistic.Product_Stock.Stk_history_Form();
            form.Show();
        }

        private void 库存帐龄_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Product_Stock.PdcSave_Form form =
           new GALDETO.Statistic.Product_Stock.PdcSave_Form();
            form.Show();
        }

        private void 销售开票统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.Finance.Sale_Invoice_Form form =
          new GALDETO.Statistic.Finance.Sale_Invoice_Form();
            form.Show();
        }

        private void 运费统计与查询_Click(object sender, EventArgs e)
        {
            // The freight statistics entry opens FeeList_Form from the Finance KaiPiao namespace,
            // like the cost statistics entry above.
            GALDETO.Finance.CstMast.KaiPiao.FeeList_Form form =
                new GALDETO.Finance.CstMast.KaiPiao.FeeList_Form();
            form.Show();
        }

        private void 停用客户统计_Click(object sender, EventArgs e)
        {
            GALDETO.Statistic.cstmast.CST_STOP_ANALYSIS form =
                new GALDETO.Statistic.cstmast.CST_STOP_ANALYSIS();
            form.Show();
        }

        private void 采购需求查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Purchase.StkPurchase.Purchase.Request.StkWarning_Form form =
                new GALDETO.Purchase.StkPurchase.Purchase.Request.StkWarning_Form();
            form.Show();
        }

        private void 库存安全是ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Purchase.StkPurchase.Purchase.Request.SafeQty_Form form =
                new GALDETO.Purchase.StkPurchase.Purchase.Request.SafeQty_Form();
            form.Show();
        }

        private void 出库批量发货toolStripMenuItem17_Click(object sender, EventArgs e)
        {
            // Batch dispatch opens StkDown_Double_Form from the Stock.Out namespace.
            GALDETO.Stock.Out.StkDown_Double_Form form =
               new GALDETO.Stock.Out.StkDown_Double_Form();
            form.Show();
        }

        private void 库位批量管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Stock.StoreNo.PdcStore_Form form =
               new GALDETO.Stock.StoreNo.PdcStore_Form();
            form.Show();
        }

        private void 发票作废_Click(object sender, EventArgs e)
        { }

        private void 限制库位ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 允收客户ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 禁出客户ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void toolStripMenuItem18_Click(object sender, EventArgs e)
        {
            // This menu item is identified only by its generated name, and it opens the 收货派工
            // screen, StkJob_Form.
            GALDETO.Stock.IN.StkJob_Form form =
             new GALDETO.Stock.IN.StkJob_Form();
            form.Show();
        }

        private void toolStripMenuItem19_Click(object sender, EventArgs e)
        { }

        private void 采购检验报告ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.QC.QCManager.REPORT.CheckIn_List_Form form =
             new GALDETO.QC.QCManager.REPORT.CheckIn_List_Form();
            form.Show();
        }

        private void 产品特采ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // ProductQC_Form is also opened by the 产品特采处理 handler further down, so either menu
            // item leads to the same screen.
            GALDETO.QC.QCManager.Check.ProductQC_Form form =
             new GALDETO.QC.QCManager.Check.ProductQC_Form();
            form.Show();
        }

        private void 产品特采查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // ProdcutQC_View is also opened by 产品特采查询ToolStripMenuItem1_Click. The two menu items
            // show the same form.
            GALDETO.QC.QCManager.Check.ProdcutQC_View form =
            new GALDETO.QC.QCManager.Check.ProdcutQC_View();
            form.Show();
        }

        private void 产品特采查询ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This repeats the handler above it and opens the same ProdcutQC_View form.
            GALDETO.QC.QCManager.Check.ProdcutQC_View form =
            new GALDETO.QC.QCManager.Check.ProdcutQC_View();
            form.Show();
        }

        private void 产品特采处理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This opens the same ProductQC_Form as 产品特采ToolStripMenuItem1_Click.
            GALDETO.QC.QCManager.Check.ProductQC_Form form =
             new GALDETO.QC.QCManager.Check.ProductQC_Form();
            form.Show();
        }

        private void 客户备货发货ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This uses the Stock.OUT namespace. The batch dispatch handler above uses Stock.Out
            // for StkDown_Double_Form.
            GALDETO.Stock.OUT.StkDown_Cst_Form form =
             new GALDETO.Stock.OUT.StkDown_Cst_Form();
            form.Show();
        }

        private void 检验查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.QC.CheckIN_View_Form form =
             new GALDETO.QC.CheckIN_View_Form();
            form.Show();
        }

        private void 组装计划ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Purchase.Assembly.Assembly_Plan_Form form =
                new GALDETO.Purchase.Assembly.Assembly_Plan_Form();
            form.Show();
        }

        private void 组装备货toolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Purchase.Assembly.AsmPlanBack_Form form =
                   new GALDETO.Purchase.Assembly.AsmPlanBack_Form();
            form.Show();
        }

        private void 组装查询ToolStripMenuItem_Click(object sender, EventArgs e)
        {

            GALDETO.Purchase.Assembly.Asm_Plan_Form form =
                new GALDETO.Purchase.Assembly.Asm_Plan_Form();
            form.Show();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The button opens the same StkWarning_Form as the 采购需求查询 menu item, giving a second
            // way into the purchase requirement query.
            GALDETO.Purchase.StkPurchase.Purchase.Request.StkWarning_Form form =
               new GALDETO.Purchase.StkPurchase.Purchase.Request.StkWarning_Form();
            form.Show();
        }

        private void button_cstpart_Click(object sender, EventArgs e)
        {
            // CstPart_Form is named without a namespace. It resolves through the using directives
            // at the top of the file, so removing one of them can break this line.
            CstPart_Form form = new CstPart_Form();
            form.Show();
        }

        /// <summary>
        /// Loads the lists that the other forms look names up in, behind the loading notice, and
        /// fills the status strip.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            label_Display.Show();
            label_Display.Refresh();
            this.Text = branch.Copabbr + "ERP管理系统";
            Users_List = Fast_Users.SelectByAllUser();
            CstMast_List = Cst_Mast.SelectByAll_Normal();
            toolStripStatusLabel_name.Text = usernm;
            toolStripStatusLabel3.Text = branch.Copabbr;
            toolStripStatusLabel4.Text = "用户：" + userno;
            toolStripStatusLabel5.Text = "登录：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm");
            timer2_Tick(sender, e);
            label_Display.Hide();
        }

        private void timer1_Tick(object sender, EventArgs e)
        { }

        /// <summary>
        /// Every minute: how many of the messages that other forms send to this user are unread.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabel6.Text = "未读信息：" + Fast_Infotable.SelectByReceiveStatus(usernm, "0").Count + " 条";
        }

        private void timer3_Tick(object sender, EventArgs e)
        { }

        private void toolStripMenuItem_版本更新_Click(object sender, EventArgs e)
        {
            GALDETO.AutoUpdate.Update_Form form =
                new GALDETO.AutoUpdate.Update_Form();
            form.Show();
        }

        private void toolStripMenuItem系统用户_Click(object sender, EventArgs e)
        {
            SHG_FORMS.USERS form =
                new SHG_FORMS.USERS();
            form.Show();
        }

        private void 公司资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.SYSTEM form =
                new GALDETO.SYSTEM();
            form.Show();
        }

        private void 员工资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.EMPOLYEE form =
                new GALDETO.EMPOLYEE();
            form.Show();
        }

        private void 内销客户资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.CstMaster.CUSTOMER form =
                new GALDETO.BaseDate.CstMaster.CUSTOMER();
            form.Show();
        }

        private void 运输资料ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.Deli_MethodForm form =
                new GALDETO.BaseDate.Deli_MethodForm();
            form.Show();
        }

        private void 产品大类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.PrdManager.Kind.Kind1Form form =
                new GALDETO.BaseDate.PrdManager.Kind.Kind1Form();
            form.Show();
        }

        private void 产品中类ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.BaseDate.PrdManager.Kind.Kind2Form form =
                new GALDETO.BaseDate.PrdManager.Kind.Kind2Form();
            form.Show();
        }

        private void 客诉申请_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Complain.Complain_Apply_Form form =
                new GALDETO.Sale.Complain.Complain_Apply_Form();
            form.Show();
        }

        private void 客诉处理_Click(object sender, EventArgs e)
        {
            GALDETO.Sale.Complain.Purchase_Check_Form form =
                new GALDETO.Sale.Complain.Purchase_Check_Form();
            form.Show();
        }

        private void 发票单号输入ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            GALDETO.Finance.VenMast.Verify_Account.Ven_Invoice_Input_Form form =
                new GALDETO.Finance.VenMast.Verify_Account.Ven_Invoice_Input_Form();
            form.Show();
        }

        private void 发票清单打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GALDETO.Finance.CstMast.Data_Input.Invoice_Print form =
                new GALDETO.Finance.CstMast.Data_Input.Invoice_Print();
            form.Show();
        }

        /// <summary>
        /// The screens of these menu items are not part of this source.
        /// </summary>
        private void toolStripMenuItem信息事件_Click(object sender, EventArgs e)
        { }

        private void toolStripMenuItem_用户权限_Click(object sender, EventArgs e)
        { }

        private void toolStripMenuItem_job_Click(object sender, EventArgs e)
        { }

        private void 行政部别资料ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 行政课别资料ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 行政组别资料ToolStripMenuItem1_Click(object sender, EventArgs e)
        { }

        private void 销售目标管理_Click(object sender, EventArgs e)
        { }

        private void 职务资料ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 厂商资料ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 内销客户产品ToolStripMenuItem1_Click(object sender, EventArgs e)
        { }

        private void 内销客户形态ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 内销客户区域ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 产品小类ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 加工产品资料_Click(object sender, EventArgs e)
        { }

        private void 产品ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 组装资料ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 采购合同ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 采购未交查询ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 加工合同ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 加工备货_Click(object sender, EventArgs e)
        { }

        private void 加工测算_Click(object sender, EventArgs e)
        { }

        private void 销售合同ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 销售备货ToolStripMenuItem1_Click(object sender, EventArgs e)
        { }

        private void 销售价格申请ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 销售价格审核ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 上架入库_Click(object sender, EventArgs e)
        { }

        private void toolStripMenuItem17_Click(object sender, EventArgs e)
        { }

        private void 备货下架_Click(object sender, EventArgs e)
        { }

        private void 期初金额输入ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void toolStripMenuItem14_Click(object sender, EventArgs e)
        { }

        private void 出帐金额输入ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 预付金额输入ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 进退货对账ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 帐款明细ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 帐款汇总ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 进退货发票查询ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 期初金额输入_Click(object sender, EventArgs e)
        { }

        private void 入帐金额输入ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 结帐日期更改ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 付款日期更改_Click(object sender, EventArgs e)
        { }

        private void 客户销退货toolStrip_Click(object sender, EventArgs e)
        { }

        private void 结帐开票_Click(object sender, EventArgs e)
        { }

        private void 发票单号ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 帐款明细_Click(object sender, EventArgs e)
        { }

        private void 帐款汇总_Click(object sender, EventArgs e)
        { }

        private void 帐款历史_Click(object sender, EventArgs e)
        { }

        private void 退货清单ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 运输费用输入ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        private void 关于系统ToolStripMenuItem_Click(object sender, EventArgs e)
        { }

        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false only on the finalizer path. There, managed objects such
            // as the designer's component container must not be touched, so they are released only
            // on an explicit Dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class is called last and always, whether or not components exists, so the
            // form's own handle and child controls are still released.
            base.Dispose(disposing);
        }
    }
}
