namespace GALDETO
{
    public partial class MainForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::GALDETO.MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.系统管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem信息事件 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_版本更新 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem系统用户 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_用户权限 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_job = new System.Windows.Forms.ToolStripMenuItem();
            this.登录控制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.职务按钮 = new System.Windows.Forms.ToolStripMenuItem();
            this.系统参数ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.信息事件发送ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.公司管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.公司资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.行政组织ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行政部别资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.行政课别资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行政组别资料ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.行政组别资料ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator181 = new System.Windows.Forms.ToolStripSeparator();
            this.业务组织ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.业务部门资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator124 = new System.Windows.Forms.ToolStripSeparator();
            this.业务区域资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.业务组别资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.销售目标管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator182 = new System.Windows.Forms.ToolStripSeparator();
            this.职务资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator183 = new System.Windows.Forms.ToolStripSeparator();
            this.员工资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator142 = new System.Windows.Forms.ToolStripSeparator();
            this.厂商管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.厂商资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator143 = new System.Windows.Forms.ToolStripSeparator();
            this.客户管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.内销客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.内销客户资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.内销客户产品ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
            this.内销客户形态ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.内销客户产品ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.内销客户区域ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator105 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator144 = new System.Windows.Forms.ToolStripSeparator();
            this.商务管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.运输资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator145 = new System.Windows.Forms.ToolStripSeparator();
            this.产品管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.组件信息管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品大类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator157 = new System.Windows.Forms.ToolStripSeparator();
            this.产品中类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator158 = new System.Windows.Forms.ToolStripSeparator();
            this.产品小类ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator150 = new System.Windows.Forms.ToolStripSeparator();
            this.材质等级资料 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator151 = new System.Windows.Forms.ToolStripSeparator();
            this.种类头标资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator152 = new System.Windows.Forms.ToolStripSeparator();
            this.规格资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator153 = new System.Windows.Forms.ToolStripSeparator();
            this.镀别资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator154 = new System.Windows.Forms.ToolStripSeparator();
            this.产品资料ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator155 = new System.Windows.Forms.ToolStripSeparator();
            this.加工产品资料 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator156 = new System.Windows.Forms.ToolStripSeparator();
            this.产品ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator166 = new System.Windows.Forms.ToolStripSeparator();
            this.组装资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_采购需求 = new System.Windows.Forms.ToolStripMenuItem();
            this.厂商询报价ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户询价处理采购ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.客户询价采购需求ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.采购管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购需求ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购需求查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存安全量ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.库存安全是ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.采购合同ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.采购价格查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.采购历史查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.采购未交查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.采购退回ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.加工合同ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator180 = new System.Windows.Forms.ToolStripSeparator();
            this.加工备货 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.加工测算 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.加工未交查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator84 = new System.Windows.Forms.ToolStripSeparator();
            this.组装管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.组装计划ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator106 = new System.Windows.Forms.ToolStripSeparator();
            this.组装备货toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator108 = new System.Windows.Forms.ToolStripSeparator();
            this.组装查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.人事管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.客户询价申请ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator76 = new System.Windows.Forms.ToolStripSeparator();
            this.客户询价复核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator80 = new System.Windows.Forms.ToolStripSeparator();
            this.客户询价分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator81 = new System.Windows.Forms.ToolStripSeparator();
            this.客户询价销售ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator82 = new System.Windows.Forms.ToolStripSeparator();
            this.客户询价查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator75 = new System.Windows.Forms.ToolStripSeparator();
            this.销售合同ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator141 = new System.Windows.Forms.ToolStripSeparator();
            this.销售备货ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator129 = new System.Windows.Forms.ToolStripSeparator();
            this.销售价格ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.销售价格申请ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator131 = new System.Windows.Forms.ToolStripSeparator();
            this.销售价格审核ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator132 = new System.Windows.Forms.ToolStripSeparator();
            this.销售价格查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator130 = new System.Windows.Forms.ToolStripSeparator();
            this.销售历史查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator184 = new System.Windows.Forms.ToolStripSeparator();
            this.销售预留查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator185 = new System.Windows.Forms.ToolStripSeparator();
            this.销售备货查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator71 = new System.Windows.Forms.ToolStripSeparator();
            this.销售客诉ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.客诉申请 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator137 = new System.Windows.Forms.ToolStripSeparator();
            this.客诉审ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator138 = new System.Windows.Forms.ToolStripSeparator();
            this.客诉查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.客诉处理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.采购收货toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator53 = new System.Windows.Forms.ToolStripSeparator();
            this.上架入库 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem29 = new System.Windows.Forms.ToolStripMenuItem();
            this.采购入库查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.加工入库查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator121 = new System.Windows.Forms.ToolStripSeparator();
            this.销售退货查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.出库发货 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.出库批量发货toolStripMenuItem17 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator74 = new System.Windows.Forms.ToolStripSeparator();
            this.客户备货发货ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.库位管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库位资料ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.限制库位ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator172 = new System.Windows.Forms.ToolStripSeparator();
            this.允收客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator173 = new System.Windows.Forms.ToolStripSeparator();
            this.禁出客户ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator122 = new System.Windows.Forms.ToolStripSeparator();
            this.库位调整ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库位调整处理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.库位调整记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.库位批量管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.盘点管理 = new System.Windows.Forms.ToolStripMenuItem();
            this.盘点申请 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.盘点审批 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.盘点查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.盘点清册 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.库存管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.滞销库存 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.库存查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.库存查询采购 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.库存查询业务 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.库存查询仓库 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.仓库进出查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem34 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem35 = new System.Windows.Forms.ToolStripMenuItem();
            this.采购入库单打印 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.采购退货单打印 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator123 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.加工入库单打印 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator54 = new System.Windows.Forms.ToolStripSeparator();
            this.加工发货单打印 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator55 = new System.Windows.Forms.ToolStripSeparator();
            this.销售单据打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售发货单打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator56 = new System.Windows.Forms.ToolStripSeparator();
            this.销售备货单打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator52 = new System.Windows.Forms.ToolStripSeparator();
            this.销售退货单打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator58 = new System.Windows.Forms.ToolStripSeparator();
            this.样品发货单打印 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.样品管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.样品申请 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator111 = new System.Windows.Forms.ToolStripSeparator();
            this.样品审核 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator112 = new System.Windows.Forms.ToolStripSeparator();
            this.样品查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.品质管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.品质检验ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.入库检验ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.出库检验ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.产品特采ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator70 = new System.Windows.Forms.ToolStripSeparator();
            this.品质报告ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.采购检验报告ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator69 = new System.Windows.Forms.ToolStripSeparator();
            this.出库检验报告ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator83 = new System.Windows.Forms.ToolStripSeparator();
            this.检验查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator72 = new System.Windows.Forms.ToolStripSeparator();
            this.不合格产品ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.产品特采查询ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator73 = new System.Windows.Forms.ToolStripSeparator();
            this.产品特采处理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.财务管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.厂商帐本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据输入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.期初金额输入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator95 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator99 = new System.Windows.Forms.ToolStripSeparator();
            this.出帐金额输入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator165 = new System.Windows.Forms.ToolStripSeparator();
            this.预付金额输入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.对账开票ToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem16 = new System.Windows.Forms.ToolStripMenuItem();
            this.进退货对账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator100 = new System.Windows.Forms.ToolStripSeparator();
            this.发票单号输入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator101 = new System.Windows.Forms.ToolStripSeparator();
            this.厂商发票作废 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator102 = new System.Windows.Forms.ToolStripSeparator();
            this.明细与汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帐款明细ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator96 = new System.Windows.Forms.ToolStripSeparator();
            this.帐款汇总ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator85 = new System.Windows.Forms.ToolStripSeparator();
            this.厂商帐款历史 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator86 = new System.Windows.Forms.ToolStripSeparator();
            this.帐本查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.进退货发票查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator97 = new System.Windows.Forms.ToolStripSeparator();
            this.发票出帐查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator98 = new System.Windows.Forms.ToolStripSeparator();
            this.帐款汇出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator78 = new System.Windows.Forms.ToolStripSeparator();
            this.客户帐本ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.数据输入 = new System.Windows.Forms.ToolStripMenuItem();
            this.期初金额输入 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator87 = new System.Windows.Forms.ToolStripSeparator();
            this.调整金额输入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator88 = new System.Windows.Forms.ToolStripSeparator();
            this.借贷金额输入 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator57 = new System.Windows.Forms.ToolStripSeparator();
            this.入帐金额输入 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator126 = new System.Windows.Forms.ToolStripSeparator();
            this.结帐日期更改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator103 = new System.Windows.Forms.ToolStripSeparator();
            this.付款日期更改 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.对帐开票ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.客户销退货 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator89 = new System.Windows.Forms.ToolStripSeparator();
            this.结帐开票 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator90 = new System.Windows.Forms.ToolStripSeparator();
            this.发票单号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator91 = new System.Windows.Forms.ToolStripSeparator();
            this.客户发票作废 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.明细与汇总ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.帐款明细 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator92 = new System.Windows.Forms.ToolStripSeparator();
            this.帐款汇总 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
            this.帐款历史 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.帐本查询ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.销退货发票查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator93 = new System.Windows.Forms.ToolStripSeparator();
            this.发票入帐查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator94 = new System.Windows.Forms.ToolStripSeparator();
            this.帐款汇入查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator79 = new System.Windows.Forms.ToolStripSeparator();
            this.财务记账ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.发票清单打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator110 = new System.Windows.Forms.ToolStripSeparator();
            this.退货清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator109 = new System.Windows.Forms.ToolStripSeparator();
            this.运输费用输入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator170 = new System.Windows.Forms.ToolStripSeparator();
            this.统计分析ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.厂商统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.厂商应付款统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.采购合同统计分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.采购统计分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.采购退货统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator59 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.停用客户统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.客户应收款统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator77 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem20 = new System.Windows.Forms.ToolStripMenuItem();
            this.销售订单统计分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator60 = new System.Windows.Forms.ToolStripSeparator();
            this.销售统计分析 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator61 = new System.Windows.Forms.ToolStripSeparator();
            this.销售退货统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator62 = new System.Windows.Forms.ToolStripSeparator();
            this.销售统计年表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator63 = new System.Windows.Forms.ToolStripSeparator();
            this.销售统计月表 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator64 = new System.Windows.Forms.ToolStripSeparator();
            this.销售成本统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator68 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem21 = new System.Windows.Forms.ToolStripMenuItem();
            this.产品采购统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator65 = new System.Windows.Forms.ToolStripSeparator();
            this.产品销售统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator66 = new System.Windows.Forms.ToolStripSeparator();
            this.产品库存统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator67 = new System.Windows.Forms.ToolStripSeparator();
            this.库存帐龄统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.财务统计ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.销售开票统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator104 = new System.Windows.Forms.ToolStripSeparator();
            this.运输费用统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator107 = new System.Windows.Forms.ToolStripSeparator();
            this.帮助ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.导航图MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.关于系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出_EXIT = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_name = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox_test = new System.Windows.Forms.PictureBox();
            this.label_Display = new System.Windows.Forms.Label();
            this.button_pur_ask = new System.Windows.Forms.Button();
            this.button_cstpart = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_test)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.AutoSize = false;
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.menuStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStrip1.BackgroundImage")));
            this.menuStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.系统管理ToolStripMenuItem,
            this.toolStripMenuItem8,
            this.toolStripMenuItem4,
            this.人事管理ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripMenuItem5,
            this.财务管理ToolStripMenuItem,
            this.统计分析ToolStripMenuItem,
            this.帮助ToolStripMenuItem1,
            this.退出_EXIT});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1247, 74);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 系统管理ToolStripMenuItem
            // 
            this.系统管理ToolStripMenuItem.AutoSize = false;
            this.系统管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem信息事件,
            this.toolStripSeparator37,
            this.toolStripMenuItem_版本更新,
            this.toolStripMenuItem系统用户,
            this.toolStripMenuItem_用户权限,
            this.toolStripMenuItem_job,
            this.登录控制ToolStripMenuItem,
            this.职务按钮,
            this.系统参数ToolStripMenuItem,
            this.信息事件发送ToolStripMenuItem});
            this.系统管理ToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.系统管理ToolStripMenuItem.Name = "系统管理ToolStripMenuItem";
            this.系统管理ToolStripMenuItem.Size = new System.Drawing.Size(152, 60);
            this.系统管理ToolStripMenuItem.Text = "系统维护";
            // 
            // toolStripMenuItem信息事件
            // 
            this.toolStripMenuItem信息事件.Name = "toolStripMenuItem信息事件";
            this.toolStripMenuItem信息事件.Size = new System.Drawing.Size(218, 30);
            this.toolStripMenuItem信息事件.Text = "信息事件";
            this.toolStripMenuItem信息事件.Click += new System.EventHandler(this.toolStripMenuItem信息事件_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(215, 6);
            // 
            // toolStripMenuItem_版本更新
            // 
            this.toolStripMenuItem_版本更新.Name = "toolStripMenuItem_版本更新";
            this.toolStripMenuItem_版本更新.Size = new System.Drawing.Size(218, 30);
            this.toolStripMenuItem_版本更新.Text = "版本更新";
            this.toolStripMenuItem_版本更新.Click += new System.EventHandler(this.toolStripMenuItem_版本更新_Click);
            // 
            // toolStripMenuItem系统用户
            // 
            this.toolStripMenuItem系统用户.Name = "toolStripMenuItem系统用户";
            this.toolStripMenuItem系统用户.Size = new System.Drawing.Size(218, 30);
            this.toolStripMenuItem系统用户.Text = "系统用户";
            this.toolStripMenuItem系统用户.Click += new System.EventHandler(this.toolStripMenuItem系统用户_Click);
            // 
            // toolStripMenuItem_用户权限
            // 
            this.toolStripMenuItem_用户权限.Name = "toolStripMenuItem_用户权限";
            this.toolStripMenuItem_用户权限.Size = new System.Drawing.Size(218, 30);
            this.toolStripMenuItem_用户权限.Text = "用户权限";
            this.toolStripMenuItem_用户权限.Click += new System.EventHandler(this.toolStripMenuItem_用户权限_Click);
            // 
            // toolStripMenuItem_job
            // 
            this.toolStripMenuItem_job.Name = "toolStripMenuItem_job";
            this.toolStripMenuItem_job.Size = new System.Drawing.Size(218, 30);
            this.toolStripMenuItem_job.Text = "职务权限";
            this.toolStripMenuItem_job.Click += new System.EventHandler(this.toolStripMenuItem_job_Click);
            // 
            // 登录控制ToolStripMenuItem
            // 
            this.登录控制ToolStripMenuItem.Name = "登录控制ToolStripMenuItem";
            this.登录控制ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.登录控制ToolStripMenuItem.Text = "登录控制";
            this.登录控制ToolStripMenuItem.Visible = false;
            this.登录控制ToolStripMenuItem.Click += new System.EventHandler(this.登录控制_Click);
            // 
            // 职务按钮
            // 
            this.职务按钮.Name = "职务按钮";
            this.职务按钮.Size = new System.Drawing.Size(218, 30);
            this.职务按钮.Text = "职务按钮";
            this.职务按钮.Visible = false;
            this.职务按钮.Click += new System.EventHandler(this.职务按钮_Click);
            // 
            // 系统参数ToolStripMenuItem
            // 
            this.系统参数ToolStripMenuItem.Name = "系统参数ToolStripMenuItem";
            this.系统参数ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.系统参数ToolStripMenuItem.Text = "系统参数";
            this.系统参数ToolStripMenuItem.Visible = false;
            this.系统参数ToolStripMenuItem.Click += new System.EventHandler(this.系统参数ToolStripMenuItem_Click);
            // 
            // 信息事件发送ToolStripMenuItem
            // 
            this.信息事件发送ToolStripMenuItem.Name = "信息事件发送ToolStripMenuItem";
            this.信息事件发送ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.信息事件发送ToolStripMenuItem.Text = "信息事件发送";
            this.信息事件发送ToolStripMenuItem.Visible = false;
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.AutoSize = false;
            this.toolStripMenuItem8.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.公司管理ToolStripMenuItem,
            this.toolStripSeparator142,
            this.厂商管理ToolStripMenuItem,
            this.toolStripSeparator143,
            this.客户管理ToolStripMenuItem,
            this.toolStripSeparator144,
            this.商务管理ToolStripMenuItem,
            this.toolStripSeparator145,
            this.产品管理ToolStripMenuItem});
            this.toolStripMenuItem8.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(100, 60);
            this.toolStripMenuItem8.Text = "基本资料";
            // 
            // 公司管理ToolStripMenuItem
            // 
            this.公司管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.公司资料ToolStripMenuItem,
            this.toolStripSeparator14,
            this.行政组织ToolStripMenuItem,
            this.toolStripSeparator181,
            this.业务组织ToolStripMenuItem,
            this.toolStripSeparator182,
            this.职务资料ToolStripMenuItem,
            this.toolStripSeparator183,
            this.员工资料ToolStripMenuItem});
            this.公司管理ToolStripMenuItem.Name = "公司管理ToolStripMenuItem";
            this.公司管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.公司管理ToolStripMenuItem.Text = "公司管理";
            // 
            // 公司资料ToolStripMenuItem
            // 
            this.公司资料ToolStripMenuItem.Name = "公司资料ToolStripMenuItem";
            this.公司资料ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.公司资料ToolStripMenuItem.Text = "公司资料";
            this.公司资料ToolStripMenuItem.Click += new System.EventHandler(this.公司资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(175, 6);
            // 
            // 行政组织ToolStripMenuItem
            // 
            this.行政组织ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.行政部别资料ToolStripMenuItem,
            this.toolStripSeparator31,
            this.行政课别资料ToolStripMenuItem,
            this.行政组别资料ToolStripMenuItem,
            this.行政组别资料ToolStripMenuItem1});
            this.行政组织ToolStripMenuItem.Name = "行政组织ToolStripMenuItem";
            this.行政组织ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.行政组织ToolStripMenuItem.Text = "行政组织";
            // 
            // 行政部别资料ToolStripMenuItem
            // 
            this.行政部别资料ToolStripMenuItem.Name = "行政部别资料ToolStripMenuItem";
            this.行政部别资料ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.行政部别资料ToolStripMenuItem.Text = "行政部门资料";
            this.行政部别资料ToolStripMenuItem.Click += new System.EventHandler(this.行政部别资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(215, 6);
            // 
            // 行政课别资料ToolStripMenuItem
            // 
            this.行政课别资料ToolStripMenuItem.Name = "行政课别资料ToolStripMenuItem";
            this.行政课别资料ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.行政课别资料ToolStripMenuItem.Text = "行政课别资料";
            this.行政课别资料ToolStripMenuItem.Click += new System.EventHandler(this.行政课别资料ToolStripMenuItem_Click);
            // 
            // 行政组别资料ToolStripMenuItem
            // 
            this.行政组别资料ToolStripMenuItem.Name = "行政组别资料ToolStripMenuItem";
            this.行政组别资料ToolStripMenuItem.Size = new System.Drawing.Size(215, 6);
            // 
            // 行政组别资料ToolStripMenuItem1
            // 
            this.行政组别资料ToolStripMenuItem1.Name = "行政组别资料ToolStripMenuItem1";
            this.行政组别资料ToolStripMenuItem1.Size = new System.Drawing.Size(218, 30);
            this.行政组别资料ToolStripMenuItem1.Text = "行政组别资料";
            this.行政组别资料ToolStripMenuItem1.Click += new System.EventHandler(this.行政组别资料ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator181
            // 
            this.toolStripSeparator181.Name = "toolStripSeparator181";
            this.toolStripSeparator181.Size = new System.Drawing.Size(175, 6);
            // 
            // 业务组织ToolStripMenuItem
            // 
            this.业务组织ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.业务部门资料ToolStripMenuItem,
            this.toolStripSeparator124,
            this.业务区域资料ToolStripMenuItem,
            this.toolStripSeparator44,
            this.业务组别资料ToolStripMenuItem,
            this.toolStripSeparator41,
            this.销售目标管理});
            this.业务组织ToolStripMenuItem.Name = "业务组织ToolStripMenuItem";
            this.业务组织ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.业务组织ToolStripMenuItem.Text = "业务组织";
            // 
            // 业务部门资料ToolStripMenuItem
            // 
            this.业务部门资料ToolStripMenuItem.Name = "业务部门资料ToolStripMenuItem";
            this.业务部门资料ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.业务部门资料ToolStripMenuItem.Text = "业务部门资料";
            this.业务部门资料ToolStripMenuItem.Click += new System.EventHandler(this.业务部门资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator124
            // 
            this.toolStripSeparator124.Name = "toolStripSeparator124";
            this.toolStripSeparator124.Size = new System.Drawing.Size(215, 6);
            // 
            // 业务区域资料ToolStripMenuItem
            // 
            this.业务区域资料ToolStripMenuItem.Name = "业务区域资料ToolStripMenuItem";
            this.业务区域资料ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.业务区域资料ToolStripMenuItem.Text = "业务区域资料";
            this.业务区域资料ToolStripMenuItem.Click += new System.EventHandler(this.业务区域资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(215, 6);
            // 
            // 业务组别资料ToolStripMenuItem
            // 
            this.业务组别资料ToolStripMenuItem.Name = "业务组别资料ToolStripMenuItem";
            this.业务组别资料ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.业务组别资料ToolStripMenuItem.Text = "业务组别资料";
            this.业务组别资料ToolStripMenuItem.Click += new System.EventHandler(this.业务组别资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售目标管理
            // 
            this.销售目标管理.Name = "销售目标管理";
            this.销售目标管理.Size = new System.Drawing.Size(218, 30);
            this.销售目标管理.Text = "销售目标管理";
            this.销售目标管理.Click += new System.EventHandler(this.销售目标管理_Click);
            // 
            // toolStripSeparator182
            // 
            this.toolStripSeparator182.Name = "toolStripSeparator182";
            this.toolStripSeparator182.Size = new System.Drawing.Size(175, 6);
            // 
            // 职务资料ToolStripMenuItem
            // 
            this.职务资料ToolStripMenuItem.Name = "职务资料ToolStripMenuItem";
            this.职务资料ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.职务资料ToolStripMenuItem.Text = "职务资料";
            this.职务资料ToolStripMenuItem.Click += new System.EventHandler(this.职务资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator183
            // 
            this.toolStripSeparator183.Name = "toolStripSeparator183";
            this.toolStripSeparator183.Size = new System.Drawing.Size(175, 6);
            // 
            // 员工资料ToolStripMenuItem
            // 
            this.员工资料ToolStripMenuItem.Name = "员工资料ToolStripMenuItem";
            this.员工资料ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.员工资料ToolStripMenuItem.Text = "员工资料";
            this.员工资料ToolStripMenuItem.Click += new System.EventHandler(this.员工资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator142
            // 
            this.toolStripSeparator142.Name = "toolStripSeparator142";
            this.toolStripSeparator142.Size = new System.Drawing.Size(175, 6);
            // 
            // 厂商管理ToolStripMenuItem
            // 
            this.厂商管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.厂商资料ToolStripMenuItem});
            this.厂商管理ToolStripMenuItem.Name = "厂商管理ToolStripMenuItem";
            this.厂商管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.厂商管理ToolStripMenuItem.Text = "厂商管理";
            // 
            // 厂商资料ToolStripMenuItem
            // 
            this.厂商资料ToolStripMenuItem.Name = "厂商资料ToolStripMenuItem";
            this.厂商资料ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.厂商资料ToolStripMenuItem.Text = "厂商资料";
            this.厂商资料ToolStripMenuItem.Click += new System.EventHandler(this.厂商资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator143
            // 
            this.toolStripSeparator143.Name = "toolStripSeparator143";
            this.toolStripSeparator143.Size = new System.Drawing.Size(175, 6);
            // 
            // 客户管理ToolStripMenuItem
            // 
            this.客户管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.内销客户ToolStripMenuItem,
            this.toolStripSeparator105});
            this.客户管理ToolStripMenuItem.Name = "客户管理ToolStripMenuItem";
            this.客户管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.客户管理ToolStripMenuItem.Text = "客户管理";
            // 
            // 内销客户ToolStripMenuItem
            // 
            this.内销客户ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.内销客户资料ToolStripMenuItem,
            this.toolStripSeparator50,
            this.内销客户产品ToolStripMenuItem1,
            this.toolStripSeparator51,
            this.内销客户形态ToolStripMenuItem,
            this.内销客户产品ToolStripMenuItem,
            this.内销客户区域ToolStripMenuItem});
            this.内销客户ToolStripMenuItem.Name = "内销客户ToolStripMenuItem";
            this.内销客户ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.内销客户ToolStripMenuItem.Text = "内销客户";
            // 
            // 内销客户资料ToolStripMenuItem
            // 
            this.内销客户资料ToolStripMenuItem.Name = "内销客户资料ToolStripMenuItem";
            this.内销客户资料ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.内销客户资料ToolStripMenuItem.Text = "内销客户资料";
            this.内销客户资料ToolStripMenuItem.Click += new System.EventHandler(this.内销客户资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new System.Drawing.Size(215, 6);
            // 
            // 内销客户产品ToolStripMenuItem1
            // 
            this.内销客户产品ToolStripMenuItem1.Name = "内销客户产品ToolStripMenuItem1";
            this.内销客户产品ToolStripMenuItem1.Size = new System.Drawing.Size(218, 30);
            this.内销客户产品ToolStripMenuItem1.Text = "内销客户产品";
            this.内销客户产品ToolStripMenuItem1.Click += new System.EventHandler(this.内销客户产品ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator51
            // 
            this.toolStripSeparator51.Name = "toolStripSeparator51";
            this.toolStripSeparator51.Size = new System.Drawing.Size(215, 6);
            // 
            // 内销客户形态ToolStripMenuItem
            // 
            this.内销客户形态ToolStripMenuItem.Name = "内销客户形态ToolStripMenuItem";
            this.内销客户形态ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.内销客户形态ToolStripMenuItem.Text = "内销客户形态";
            this.内销客户形态ToolStripMenuItem.Click += new System.EventHandler(this.内销客户形态ToolStripMenuItem_Click);
            // 
            // 内销客户产品ToolStripMenuItem
            // 
            this.内销客户产品ToolStripMenuItem.Name = "内销客户产品ToolStripMenuItem";
            this.内销客户产品ToolStripMenuItem.Size = new System.Drawing.Size(215, 6);
            // 
            // 内销客户区域ToolStripMenuItem
            // 
            this.内销客户区域ToolStripMenuItem.Name = "内销客户区域ToolStripMenuItem";
            this.内销客户区域ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.内销客户区域ToolStripMenuItem.Text = "内销客户区域";
            this.内销客户区域ToolStripMenuItem.Click += new System.EventHandler(this.内销客户区域ToolStripMenuItem_Click);
            // 
            // toolStripSeparator105
            // 
            this.toolStripSeparator105.Name = "toolStripSeparator105";
            this.toolStripSeparator105.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripSeparator144
            // 
            this.toolStripSeparator144.Name = "toolStripSeparator144";
            this.toolStripSeparator144.Size = new System.Drawing.Size(175, 6);
            // 
            // 商务管理ToolStripMenuItem
            // 
            this.商务管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.运输资料ToolStripMenuItem});
            this.商务管理ToolStripMenuItem.Name = "商务管理ToolStripMenuItem";
            this.商务管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.商务管理ToolStripMenuItem.Text = "商务管理";
            // 
            // 运输资料ToolStripMenuItem
            // 
            this.运输资料ToolStripMenuItem.Name = "运输资料ToolStripMenuItem";
            this.运输资料ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.运输资料ToolStripMenuItem.Text = "运输资料";
            this.运输资料ToolStripMenuItem.Click += new System.EventHandler(this.运输资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator145
            // 
            this.toolStripSeparator145.Name = "toolStripSeparator145";
            this.toolStripSeparator145.Size = new System.Drawing.Size(175, 6);
            // 
            // 产品管理ToolStripMenuItem
            // 
            this.产品管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.组件信息管理ToolStripMenuItem,
            this.toolStripSeparator150,
            this.材质等级资料,
            this.toolStripSeparator151,
            this.种类头标资料ToolStripMenuItem,
            this.toolStripSeparator152,
            this.规格资料ToolStripMenuItem,
            this.toolStripSeparator153,
            this.镀别资料ToolStripMenuItem,
            this.toolStripSeparator154,
            this.产品资料ToolStripMenuItem1,
            this.toolStripSeparator155,
            this.加工产品资料,
            this.toolStripSeparator156,
            this.产品ToolStripMenuItem,
            this.toolStripSeparator166,
            this.组装资料ToolStripMenuItem});
            this.产品管理ToolStripMenuItem.Name = "产品管理ToolStripMenuItem";
            this.产品管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.产品管理ToolStripMenuItem.Text = "产品管理";
            // 
            // 组件信息管理ToolStripMenuItem
            // 
            this.组件信息管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.产品大类ToolStripMenuItem,
            this.toolStripSeparator157,
            this.产品中类ToolStripMenuItem,
            this.toolStripSeparator158,
            this.产品小类ToolStripMenuItem});
            this.组件信息管理ToolStripMenuItem.Name = "组件信息管理ToolStripMenuItem";
            this.组件信息管理ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.组件信息管理ToolStripMenuItem.Text = "产品分类";
            // 
            // 产品大类ToolStripMenuItem
            // 
            this.产品大类ToolStripMenuItem.Name = "产品大类ToolStripMenuItem";
            this.产品大类ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.产品大类ToolStripMenuItem.Text = "产品大类";
            this.产品大类ToolStripMenuItem.Click += new System.EventHandler(this.产品大类ToolStripMenuItem_Click);
            // 
            // toolStripSeparator157
            // 
            this.toolStripSeparator157.Name = "toolStripSeparator157";
            this.toolStripSeparator157.Size = new System.Drawing.Size(175, 6);
            // 
            // 产品中类ToolStripMenuItem
            // 
            this.产品中类ToolStripMenuItem.Name = "产品中类ToolStripMenuItem";
            this.产品中类ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.产品中类ToolStripMenuItem.Text = "产品中类";
            this.产品中类ToolStripMenuItem.Click += new System.EventHandler(this.产品中类ToolStripMenuItem_Click);
            // 
            // toolStripSeparator158
            // 
            this.toolStripSeparator158.Name = "toolStripSeparator158";
            this.toolStripSeparator158.Size = new System.Drawing.Size(175, 6);
            // 
            // 产品小类ToolStripMenuItem
            // 
            this.产品小类ToolStripMenuItem.Name = "产品小类ToolStripMenuItem";
            this.产品小类ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.产品小类ToolStripMenuItem.Text = "产品小类";
            this.产品小类ToolStripMenuItem.Click += new System.EventHandler(this.产品小类ToolStripMenuItem_Click);
            // 
            // toolStripSeparator150
            // 
            this.toolStripSeparator150.Name = "toolStripSeparator150";
            this.toolStripSeparator150.Size = new System.Drawing.Size(215, 6);
            // 
            // 材质等级资料
            // 
            this.材质等级资料.Name = "材质等级资料";
            this.材质等级资料.Size = new System.Drawing.Size(218, 30);
            this.材质等级资料.Text = "材质等级资料";
            this.材质等级资料.Click += new System.EventHandler(this.材质等级资料_Click);
            // 
            // toolStripSeparator151
            // 
            this.toolStripSeparator151.Name = "toolStripSeparator151";
            this.toolStripSeparator151.Size = new System.Drawing.Size(215, 6);
            // 
            // 种类头标资料ToolStripMenuItem
            // 
            this.种类头标资料ToolStripMenuItem.Name = "种类头标资料ToolStripMenuItem";
            this.种类头标资料ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.种类头标资料ToolStripMenuItem.Text = "种类头标资料";
            this.种类头标资料ToolStripMenuItem.Click += new System.EventHandler(this.种类头标资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator152
            // 
            this.toolStripSeparator152.Name = "toolStripSeparator152";
            this.toolStripSeparator152.Size = new System.Drawing.Size(215, 6);
            // 
            // 规格资料ToolStripMenuItem
            // 
            this.规格资料ToolStripMenuItem.Name = "规格资料ToolStripMenuItem";
            this.规格资料ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.规格资料ToolStripMenuItem.Text = "规格资料";
            this.规格资料ToolStripMenuItem.Click += new System.EventHandler(this.规格资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator153
            // 
            this.toolStripSeparator153.Name = "toolStripSeparator153";
            this.toolStripSeparator153.Size = new System.Drawing.Size(215, 6);
            // 
            // 镀别资料ToolStripMenuItem
            // 
            this.镀别资料ToolStripMenuItem.Name = "镀别资料ToolStripMenuItem";
            this.镀别资料ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.镀别资料ToolStripMenuItem.Text = "镀别资料";
            this.镀别资料ToolStripMenuItem.Click += new System.EventHandler(this.镀别资料ToolStripMenuItem_Click);
            // 
            // toolStripSeparator154
            // 
            this.toolStripSeparator154.Name = "toolStripSeparator154";
            this.toolStripSeparator154.Size = new System.Drawing.Size(215, 6);
            // 
            // 产品资料ToolStripMenuItem1
            // 
            this.产品资料ToolStripMenuItem1.Name = "产品资料ToolStripMenuItem1";
            this.产品资料ToolStripMenuItem1.Size = new System.Drawing.Size(218, 30);
            this.产品资料ToolStripMenuItem1.Text = "产品资料";
            this.产品资料ToolStripMenuItem1.Click += new System.EventHandler(this.产品资料ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator155
            // 
            this.toolStripSeparator155.Name = "toolStripSeparator155";
            this.toolStripSeparator155.Size = new System.Drawing.Size(215, 6);
            // 
            // 加工产品资料
            // 
            this.加工产品资料.Name = "加工产品资料";
            this.加工产品资料.Size = new System.Drawing.Size(218, 30);
            this.加工产品资料.Text = "加工产品资料";
            this.加工产品资料.Click += new System.EventHandler(this.加工产品资料_Click);
            // 
            // toolStripSeparator156
            // 
            this.toolStripSeparator156.Name = "toolStripSeparator156";
            this.toolStripSeparator156.Size = new System.Drawing.Size(215, 6);
            // 
            // 产品ToolStripMenuItem
            // 
            this.产品ToolStripMenuItem.Name = "产品ToolStripMenuItem";
            this.产品ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.产品ToolStripMenuItem.Text = "产品价格";
            this.产品ToolStripMenuItem.Click += new System.EventHandler(this.产品ToolStripMenuItem_Click);
            // 
            // toolStripSeparator166
            // 
            this.toolStripSeparator166.Name = "toolStripSeparator166";
            this.toolStripSeparator166.Size = new System.Drawing.Size(215, 6);
            // 
            // 组装资料ToolStripMenuItem
            // 
            this.组装资料ToolStripMenuItem.Name = "组装资料ToolStripMenuItem";
            this.组装资料ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.组装资料ToolStripMenuItem.Text = "组装资料";
            this.组装资料ToolStripMenuItem.Click += new System.EventHandler(this.组装资料ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.AutoSize = false;
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_采购需求,
            this.toolStripSeparator8,
            this.toolStripMenuItem13,
            this.toolStripSeparator84,
            this.组装管理ToolStripMenuItem});
            this.toolStripMenuItem4.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(152, 60);
            this.toolStripMenuItem4.Text = "采购/加工";
            // 
            // toolStripMenuItem_采购需求
            // 
            this.toolStripMenuItem_采购需求.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.厂商询报价ToolStripMenuItem,
            this.toolStripSeparator13,
            this.采购管理ToolStripMenuItem});
            this.toolStripMenuItem_采购需求.Name = "toolStripMenuItem_采购需求";
            this.toolStripMenuItem_采购需求.Size = new System.Drawing.Size(178, 30);
            this.toolStripMenuItem_采购需求.Text = "采购管理";
            // 
            // 厂商询报价ToolStripMenuItem
            // 
            this.厂商询报价ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户询价处理采购ToolStripMenuItem,
            this.toolStripSeparator18,
            this.客户询价采购需求ToolStripMenuItem});
            this.厂商询报价ToolStripMenuItem.Name = "厂商询报价ToolStripMenuItem";
            this.厂商询报价ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.厂商询报价ToolStripMenuItem.Text = "客户询价";
            // 
            // 客户询价处理采购ToolStripMenuItem
            // 
            this.客户询价处理采购ToolStripMenuItem.Name = "客户询价处理采购ToolStripMenuItem";
            this.客户询价处理采购ToolStripMenuItem.Size = new System.Drawing.Size(266, 30);
            this.客户询价处理采购ToolStripMenuItem.Text = "客户询价处理_采购";
            this.客户询价处理采购ToolStripMenuItem.Click += new System.EventHandler(this.客户询价处理采购ToolStripMenuItem_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(263, 6);
            // 
            // 客户询价采购需求ToolStripMenuItem
            // 
            this.客户询价采购需求ToolStripMenuItem.Name = "客户询价采购需求ToolStripMenuItem";
            this.客户询价采购需求ToolStripMenuItem.Size = new System.Drawing.Size(266, 30);
            this.客户询价采购需求ToolStripMenuItem.Text = "客户询价采购需求";
            this.客户询价采购需求ToolStripMenuItem.Click += new System.EventHandler(this.客户询价采购需求ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(175, 6);
            // 
            // 采购管理ToolStripMenuItem
            // 
            this.采购管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购需求ToolStripMenuItem,
            this.toolStripSeparator30,
            this.采购合同ToolStripMenuItem,
            this.toolStripSeparator20,
            this.采购价格查询,
            this.toolStripSeparator21,
            this.采购历史查询,
            this.toolStripSeparator22,
            this.采购未交查询ToolStripMenuItem,
            this.toolStripSeparator23,
            this.采购退回ToolStripMenuItem});
            this.采购管理ToolStripMenuItem.Name = "采购管理ToolStripMenuItem";
            this.采购管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.采购管理ToolStripMenuItem.Text = "采购";
            // 
            // 采购需求ToolStripMenuItem
            // 
            this.采购需求ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购需求查询ToolStripMenuItem,
            this.库存安全量ToolStripMenuItem,
            this.库存安全是ToolStripMenuItem});
            this.采购需求ToolStripMenuItem.Name = "采购需求ToolStripMenuItem";
            this.采购需求ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.采购需求ToolStripMenuItem.Text = "采购需求";
            // 
            // 采购需求查询ToolStripMenuItem
            // 
            this.采购需求查询ToolStripMenuItem.Name = "采购需求查询ToolStripMenuItem";
            this.采购需求查询ToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.采购需求查询ToolStripMenuItem.Text = "采购需求查询";
            this.采购需求查询ToolStripMenuItem.Click += new System.EventHandler(this.采购需求查询ToolStripMenuItem_Click);
            // 
            // 库存安全量ToolStripMenuItem
            // 
            this.库存安全量ToolStripMenuItem.Name = "库存安全量ToolStripMenuItem";
            this.库存安全量ToolStripMenuItem.Size = new System.Drawing.Size(235, 6);
            // 
            // 库存安全是ToolStripMenuItem
            // 
            this.库存安全是ToolStripMenuItem.Name = "库存安全是ToolStripMenuItem";
            this.库存安全是ToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.库存安全是ToolStripMenuItem.Text = "采购库存安全量";
            this.库存安全是ToolStripMenuItem.Click += new System.EventHandler(this.库存安全是ToolStripMenuItem_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(215, 6);
            // 
            // 采购合同ToolStripMenuItem
            // 
            this.采购合同ToolStripMenuItem.Name = "采购合同ToolStripMenuItem";
            this.采购合同ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.采购合同ToolStripMenuItem.Text = "采购合同";
            this.采购合同ToolStripMenuItem.Click += new System.EventHandler(this.采购合同ToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(215, 6);
            // 
            // 采购价格查询
            // 
            this.采购价格查询.Name = "采购价格查询";
            this.采购价格查询.Size = new System.Drawing.Size(218, 30);
            this.采购价格查询.Text = "采购价格查询";
            this.采购价格查询.Click += new System.EventHandler(this.采购价格查询_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(215, 6);
            // 
            // 采购历史查询
            // 
            this.采购历史查询.Name = "采购历史查询";
            this.采购历史查询.Size = new System.Drawing.Size(218, 30);
            this.采购历史查询.Text = "采购历史查询";
            this.采购历史查询.Click += new System.EventHandler(this.采购历史查询_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(215, 6);
            // 
            // 采购未交查询ToolStripMenuItem
            // 
            this.采购未交查询ToolStripMenuItem.Name = "采购未交查询ToolStripMenuItem";
            this.采购未交查询ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.采购未交查询ToolStripMenuItem.Text = "采购未交查询";
            this.采购未交查询ToolStripMenuItem.Click += new System.EventHandler(this.采购未交查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(215, 6);
            // 
            // 采购退回ToolStripMenuItem
            // 
            this.采购退回ToolStripMenuItem.Name = "采购退回ToolStripMenuItem";
            this.采购退回ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.采购退回ToolStripMenuItem.Text = "采购退回备货";
            this.采购退回ToolStripMenuItem.Click += new System.EventHandler(this.采购退回ToolStripMenuItem_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加工合同ToolStripMenuItem,
            this.toolStripSeparator180,
            this.加工备货,
            this.toolStripSeparator3,
            this.加工测算,
            this.toolStripSeparator12,
            this.加工未交查询});
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(178, 30);
            this.toolStripMenuItem13.Text = "加工管理";
            // 
            // 加工合同ToolStripMenuItem
            // 
            this.加工合同ToolStripMenuItem.Name = "加工合同ToolStripMenuItem";
            this.加工合同ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.加工合同ToolStripMenuItem.Text = "加工合同";
            this.加工合同ToolStripMenuItem.Click += new System.EventHandler(this.加工合同ToolStripMenuItem_Click);
            // 
            // toolStripSeparator180
            // 
            this.toolStripSeparator180.Name = "toolStripSeparator180";
            this.toolStripSeparator180.Size = new System.Drawing.Size(215, 6);
            // 
            // 加工备货
            // 
            this.加工备货.Name = "加工备货";
            this.加工备货.Size = new System.Drawing.Size(218, 30);
            this.加工备货.Text = "加工备货";
            this.加工备货.Click += new System.EventHandler(this.加工备货_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(215, 6);
            // 
            // 加工测算
            // 
            this.加工测算.Name = "加工测算";
            this.加工测算.Size = new System.Drawing.Size(218, 30);
            this.加工测算.Text = "加工测算";
            this.加工测算.Click += new System.EventHandler(this.加工测算_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(215, 6);
            // 
            // 加工未交查询
            // 
            this.加工未交查询.Name = "加工未交查询";
            this.加工未交查询.Size = new System.Drawing.Size(218, 30);
            this.加工未交查询.Text = "加工未交查询";
            this.加工未交查询.Click += new System.EventHandler(this.加工未交查询_Click);
            // 
            // toolStripSeparator84
            // 
            this.toolStripSeparator84.Name = "toolStripSeparator84";
            this.toolStripSeparator84.Size = new System.Drawing.Size(175, 6);
            // 
            // 组装管理ToolStripMenuItem
            // 
            this.组装管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.组装计划ToolStripMenuItem,
            this.toolStripSeparator106,
            this.组装备货toolStripMenuItem,
            this.toolStripSeparator108,
            this.组装查询ToolStripMenuItem});
            this.组装管理ToolStripMenuItem.Name = "组装管理ToolStripMenuItem";
            this.组装管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.组装管理ToolStripMenuItem.Text = "组装管理";
            // 
            // 组装计划ToolStripMenuItem
            // 
            this.组装计划ToolStripMenuItem.Name = "组装计划ToolStripMenuItem";
            this.组装计划ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.组装计划ToolStripMenuItem.Text = "组装计划";
            this.组装计划ToolStripMenuItem.Click += new System.EventHandler(this.组装计划ToolStripMenuItem_Click);
            // 
            // toolStripSeparator106
            // 
            this.toolStripSeparator106.Name = "toolStripSeparator106";
            this.toolStripSeparator106.Size = new System.Drawing.Size(175, 6);
            // 
            // 组装备货toolStripMenuItem
            // 
            this.组装备货toolStripMenuItem.Name = "组装备货toolStripMenuItem";
            this.组装备货toolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.组装备货toolStripMenuItem.Text = "组装备货";
            this.组装备货toolStripMenuItem.Click += new System.EventHandler(this.组装备货toolStripMenuItem_Click);
            // 
            // toolStripSeparator108
            // 
            this.toolStripSeparator108.Name = "toolStripSeparator108";
            this.toolStripSeparator108.Size = new System.Drawing.Size(175, 6);
            // 
            // 组装查询ToolStripMenuItem
            // 
            this.组装查询ToolStripMenuItem.Name = "组装查询ToolStripMenuItem";
            this.组装查询ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.组装查询ToolStripMenuItem.Text = "组装查询";
            this.组装查询ToolStripMenuItem.Click += new System.EventHandler(this.组装查询ToolStripMenuItem_Click);
            // 
            // 人事管理ToolStripMenuItem
            // 
            this.人事管理ToolStripMenuItem.AutoSize = false;
            this.人事管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripSeparator75,
            this.销售合同ToolStripMenuItem,
            this.toolStripSeparator141,
            this.销售备货ToolStripMenuItem1,
            this.toolStripSeparator129,
            this.销售价格ToolStripMenuItem1,
            this.toolStripSeparator130,
            this.销售历史查询,
            this.toolStripSeparator184,
            this.销售预留查询,
            this.toolStripSeparator185,
            this.销售备货查询,
            this.toolStripSeparator71,
            this.销售客诉ToolStripMenuItem1});
            this.人事管理ToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.人事管理ToolStripMenuItem.Name = "人事管理ToolStripMenuItem";
            this.人事管理ToolStripMenuItem.Size = new System.Drawing.Size(152, 60);
            this.人事管理ToolStripMenuItem.Text = "销售管理";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户询价申请ToolStripMenuItem,
            this.toolStripSeparator76,
            this.客户询价复核ToolStripMenuItem,
            this.toolStripSeparator80,
            this.客户询价分析ToolStripMenuItem,
            this.toolStripSeparator81,
            this.客户询价销售ToolStripMenuItem,
            this.toolStripSeparator82,
            this.客户询价查询ToolStripMenuItem});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(218, 30);
            this.toolStripMenuItem2.Text = "客户询报价";
            // 
            // 客户询价申请ToolStripMenuItem
            // 
            this.客户询价申请ToolStripMenuItem.Name = "客户询价申请ToolStripMenuItem";
            this.客户询价申请ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.客户询价申请ToolStripMenuItem.Text = "客户询价申请";
            this.客户询价申请ToolStripMenuItem.Click += new System.EventHandler(this.客户询价申请ToolStripMenuItem_Click);
            // 
            // toolStripSeparator76
            // 
            this.toolStripSeparator76.Name = "toolStripSeparator76";
            this.toolStripSeparator76.Size = new System.Drawing.Size(215, 6);
            // 
            // 客户询价复核ToolStripMenuItem
            // 
            this.客户询价复核ToolStripMenuItem.Name = "客户询价复核ToolStripMenuItem";
            this.客户询价复核ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.客户询价复核ToolStripMenuItem.Text = "客户询价回复";
            this.客户询价复核ToolStripMenuItem.Click += new System.EventHandler(this.客户询价复核ToolStripMenuItem_Click);
            // 
            // toolStripSeparator80
            // 
            this.toolStripSeparator80.Name = "toolStripSeparator80";
            this.toolStripSeparator80.Size = new System.Drawing.Size(215, 6);
            // 
            // 客户询价分析ToolStripMenuItem
            // 
            this.客户询价分析ToolStripMenuItem.Name = "客户询价分析ToolStripMenuItem";
            this.客户询价分析ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.客户询价分析ToolStripMenuItem.Text = "客户询价分析";
            this.客户询价分析ToolStripMenuItem.Click += new System.EventHandler(this.客户询价分析ToolStripMenuItem_Click);
            // 
            // toolStripSeparator81
            // 
            this.toolStripSeparator81.Name = "toolStripSeparator81";
            this.toolStripSeparator81.Size = new System.Drawing.Size(215, 6);
            // 
            // 客户询价销售ToolStripMenuItem
            // 
            this.客户询价销售ToolStripMenuItem.Name = "客户询价销售ToolStripMenuItem";
            this.客户询价销售ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.客户询价销售ToolStripMenuItem.Text = "客户询价销售";
            this.客户询价销售ToolStripMenuItem.Click += new System.EventHandler(this.客户询价销售ToolStripMenuItem_Click);
            // 
            // toolStripSeparator82
            // 
            this.toolStripSeparator82.Name = "toolStripSeparator82";
            this.toolStripSeparator82.Size = new System.Drawing.Size(215, 6);
            // 
            // 客户询价查询ToolStripMenuItem
            // 
            this.客户询价查询ToolStripMenuItem.Name = "客户询价查询ToolStripMenuItem";
            this.客户询价查询ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.客户询价查询ToolStripMenuItem.Text = "客户询价查询";
            this.客户询价查询ToolStripMenuItem.Click += new System.EventHandler(this.客户询价查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator75
            // 
            this.toolStripSeparator75.Name = "toolStripSeparator75";
            this.toolStripSeparator75.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售合同ToolStripMenuItem
            // 
            this.销售合同ToolStripMenuItem.Name = "销售合同ToolStripMenuItem";
            this.销售合同ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.销售合同ToolStripMenuItem.Text = "销售合同";
            this.销售合同ToolStripMenuItem.Click += new System.EventHandler(this.销售合同ToolStripMenuItem_Click);
            // 
            // toolStripSeparator141
            // 
            this.toolStripSeparator141.Name = "toolStripSeparator141";
            this.toolStripSeparator141.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售备货ToolStripMenuItem1
            // 
            this.销售备货ToolStripMenuItem1.Name = "销售备货ToolStripMenuItem1";
            this.销售备货ToolStripMenuItem1.Size = new System.Drawing.Size(218, 30);
            this.销售备货ToolStripMenuItem1.Text = "销售备货";
            this.销售备货ToolStripMenuItem1.Click += new System.EventHandler(this.销售备货ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator129
            // 
            this.toolStripSeparator129.Name = "toolStripSeparator129";
            this.toolStripSeparator129.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售价格ToolStripMenuItem1
            // 
            this.销售价格ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.销售价格申请ToolStripMenuItem,
            this.toolStripSeparator131,
            this.销售价格审核ToolStripMenuItem,
            this.toolStripSeparator132,
            this.销售价格查询});
            this.销售价格ToolStripMenuItem1.Name = "销售价格ToolStripMenuItem1";
            this.销售价格ToolStripMenuItem1.Size = new System.Drawing.Size(218, 30);
            this.销售价格ToolStripMenuItem1.Text = "销售价格";
            // 
            // 销售价格申请ToolStripMenuItem
            // 
            this.销售价格申请ToolStripMenuItem.Name = "销售价格申请ToolStripMenuItem";
            this.销售价格申请ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.销售价格申请ToolStripMenuItem.Text = "销售价格申请";
            this.销售价格申请ToolStripMenuItem.Click += new System.EventHandler(this.销售价格申请ToolStripMenuItem_Click);
            // 
            // toolStripSeparator131
            // 
            this.toolStripSeparator131.Name = "toolStripSeparator131";
            this.toolStripSeparator131.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售价格审核ToolStripMenuItem
            // 
            this.销售价格审核ToolStripMenuItem.Name = "销售价格审核ToolStripMenuItem";
            this.销售价格审核ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.销售价格审核ToolStripMenuItem.Text = "销售价格审核";
            this.销售价格审核ToolStripMenuItem.Click += new System.EventHandler(this.销售价格审核ToolStripMenuItem_Click);
            // 
            // toolStripSeparator132
            // 
            this.toolStripSeparator132.Name = "toolStripSeparator132";
            this.toolStripSeparator132.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售价格查询
            // 
            this.销售价格查询.Name = "销售价格查询";
            this.销售价格查询.Size = new System.Drawing.Size(218, 30);
            this.销售价格查询.Text = "销售价格查询";
            this.销售价格查询.Click += new System.EventHandler(this.销售价格查询_Click);
            // 
            // toolStripSeparator130
            // 
            this.toolStripSeparator130.Name = "toolStripSeparator130";
            this.toolStripSeparator130.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售历史查询
            // 
            this.销售历史查询.Name = "销售历史查询";
            this.销售历史查询.Size = new System.Drawing.Size(218, 30);
            this.销售历史查询.Text = "销售历史查询";
            this.销售历史查询.Click += new System.EventHandler(this.销售历史查询_Click);
            // 
            // toolStripSeparator184
            // 
            this.toolStripSeparator184.Name = "toolStripSeparator184";
            this.toolStripSeparator184.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售预留查询
            // 
            this.销售预留查询.Name = "销售预留查询";
            this.销售预留查询.Size = new System.Drawing.Size(218, 30);
            this.销售预留查询.Text = "销售预留查询";
            this.销售预留查询.Click += new System.EventHandler(this.销售预留查询_Click);
            // 
            // toolStripSeparator185
            // 
            this.toolStripSeparator185.Name = "toolStripSeparator185";
            this.toolStripSeparator185.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售备货查询
            // 
            this.销售备货查询.Name = "销售备货查询";
            this.销售备货查询.Size = new System.Drawing.Size(218, 30);
            this.销售备货查询.Text = "销售备货查询";
            this.销售备货查询.Click += new System.EventHandler(this.toolStripMenuItem_销售备货_Click);
            // 
            // toolStripSeparator71
            // 
            this.toolStripSeparator71.Name = "toolStripSeparator71";
            this.toolStripSeparator71.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售客诉ToolStripMenuItem1
            // 
            this.销售客诉ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客诉申请,
            this.toolStripSeparator137,
            this.客诉审ToolStripMenuItem,
            this.toolStripSeparator138,
            this.客诉处理,
            this.客诉查询});
            this.销售客诉ToolStripMenuItem1.Name = "销售客诉ToolStripMenuItem1";
            this.销售客诉ToolStripMenuItem1.Size = new System.Drawing.Size(218, 30);
            this.销售客诉ToolStripMenuItem1.Text = "销售客诉";
            // 
            // 客诉申请
            // 
            this.客诉申请.Name = "客诉申请";
            this.客诉申请.Size = new System.Drawing.Size(178, 30);
            this.客诉申请.Text = "客诉申请";
            this.客诉申请.Click += new System.EventHandler(this.客诉申请_Click);
            // 
            // toolStripSeparator137
            // 
            this.toolStripSeparator137.Name = "toolStripSeparator137";
            this.toolStripSeparator137.Size = new System.Drawing.Size(175, 6);
            // 
            // 客诉审ToolStripMenuItem
            // 
            this.客诉审ToolStripMenuItem.Name = "客诉审ToolStripMenuItem";
            this.客诉审ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.客诉审ToolStripMenuItem.Text = "客诉审批";
            this.客诉审ToolStripMenuItem.Click += new System.EventHandler(this.客诉审ToolStripMenuItem_Click);
            // 
            // toolStripSeparator138
            // 
            this.toolStripSeparator138.Name = "toolStripSeparator138";
            this.toolStripSeparator138.Size = new System.Drawing.Size(175, 6);
            // 
            // 客诉查询
            // 
            this.客诉查询.Name = "客诉查询";
            this.客诉查询.Size = new System.Drawing.Size(178, 30);
            this.客诉查询.Text = "客诉查询";
            this.客诉查询.Click += new System.EventHandler(this.客诉查询_Click);
            // 
            // 客诉处理
            // 
            this.客诉处理.Name = "客诉处理";
            this.客诉处理.Size = new System.Drawing.Size(178, 30);
            this.客诉处理.Text = "客诉处理";
            this.客诉处理.Click += new System.EventHandler(this.客诉处理_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.AutoSize = false;
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem15,
            this.toolStripSeparator6,
            this.toolStripMenuItem9,
            this.toolStripSeparator7,
            this.库位管理ToolStripMenuItem,
            this.toolStripSeparator11,
            this.盘点管理,
            this.toolStripSeparator36,
            this.库存管理ToolStripMenuItem,
            this.toolStripSeparator42,
            this.toolStripMenuItem34});
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(152, 60);
            this.toolStripMenuItem1.Text = "仓库管理";
            // 
            // toolStripMenuItem15
            // 
            this.toolStripMenuItem15.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购收货toolStripMenuItem,
            this.toolStripSeparator53,
            this.上架入库,
            this.toolStripSeparator33,
            this.toolStripMenuItem17,
            this.toolStripSeparator40,
            this.toolStripMenuItem29});
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Size = new System.Drawing.Size(178, 30);
            this.toolStripMenuItem15.Text = "入库管理";
            // 
            // 采购收货toolStripMenuItem
            // 
            this.采购收货toolStripMenuItem.Name = "采购收货toolStripMenuItem";
            this.采购收货toolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.采购收货toolStripMenuItem.Text = "收货管理";
            this.采购收货toolStripMenuItem.Click += new System.EventHandler(this.toolStripMenuItem18_Click);
            // 
            // toolStripSeparator53
            // 
            this.toolStripSeparator53.Name = "toolStripSeparator53";
            this.toolStripSeparator53.Size = new System.Drawing.Size(215, 6);
            // 
            // 上架入库
            // 
            this.上架入库.Name = "上架入库";
            this.上架入库.Size = new System.Drawing.Size(218, 30);
            this.上架入库.Text = "上架入库";
            this.上架入库.Click += new System.EventHandler(this.上架入库_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(215, 6);
            // 
            // toolStripMenuItem17
            // 
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Size = new System.Drawing.Size(218, 30);
            this.toolStripMenuItem17.Text = "采购批量入库";
            this.toolStripMenuItem17.Click += new System.EventHandler(this.toolStripMenuItem17_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(215, 6);
            // 
            // toolStripMenuItem29
            // 
            this.toolStripMenuItem29.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购入库查询,
            this.toolStripSeparator35,
            this.加工入库查询,
            this.toolStripSeparator121,
            this.销售退货查询});
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Size = new System.Drawing.Size(218, 30);
            this.toolStripMenuItem29.Text = "入库查询";
            // 
            // 采购入库查询
            // 
            this.采购入库查询.Name = "采购入库查询";
            this.采购入库查询.Size = new System.Drawing.Size(218, 30);
            this.采购入库查询.Text = "采购入库查询";
            this.采购入库查询.Click += new System.EventHandler(this.采购入库查询_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(215, 6);
            // 
            // 加工入库查询
            // 
            this.加工入库查询.Name = "加工入库查询";
            this.加工入库查询.Size = new System.Drawing.Size(218, 30);
            this.加工入库查询.Text = "加工入库查询";
            this.加工入库查询.Click += new System.EventHandler(this.加工入库查询_Click);
            // 
            // toolStripSeparator121
            // 
            this.toolStripSeparator121.Name = "toolStripSeparator121";
            this.toolStripSeparator121.Size = new System.Drawing.Size(215, 6);
            // 
            // 销售退货查询
            // 
            this.销售退货查询.Name = "销售退货查询";
            this.销售退货查询.Size = new System.Drawing.Size(218, 30);
            this.销售退货查询.Text = "销售退货查询";
            this.销售退货查询.Click += new System.EventHandler(this.销售退货查询_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.出库发货,
            this.toolStripSeparator38,
            this.出库批量发货toolStripMenuItem17,
            this.toolStripSeparator74,
            this.客户备货发货ToolStripMenuItem});
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(178, 30);
            this.toolStripMenuItem9.Text = "出库管理";
            // 
            // 出库发货
            // 
            this.出库发货.Name = "出库发货";
            this.出库发货.Size = new System.Drawing.Size(218, 30);
            this.出库发货.Text = "出库单个发货";
            this.出库发货.Click += new System.EventHandler(this.备货下架_Click);
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(215, 6);
            // 
            // 出库批量发货toolStripMenuItem17
            // 
            this.出库批量发货toolStripMenuItem17.Name = "出库批量发货toolStripMenuItem17";
            this.出库批量发货toolStripMenuItem17.Size = new System.Drawing.Size(218, 30);
            this.出库批量发货toolStripMenuItem17.Text = "出库批量发货";
            this.出库批量发货toolStripMenuItem17.Click += new System.EventHandler(this.出库批量发货toolStripMenuItem17_Click);
            // 
            // toolStripSeparator74
            // 
            this.toolStripSeparator74.Name = "toolStripSeparator74";
            this.toolStripSeparator74.Size = new System.Drawing.Size(215, 6);
            // 
            // 客户备货发货ToolStripMenuItem
            // 
            this.客户备货发货ToolStripMenuItem.Name = "客户备货发货ToolStripMenuItem";
            this.客户备货发货ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.客户备货发货ToolStripMenuItem.Text = "客户备货发货";
            this.客户备货发货ToolStripMenuItem.Visible = false;
            this.客户备货发货ToolStripMenuItem.Click += new System.EventHandler(this.客户备货发货ToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(175, 6);
            // 
            // 库位管理ToolStripMenuItem
            // 
            this.库位管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.库位资料ToolStripMenuItem,
            this.toolStripSeparator122,
            this.库位调整ToolStripMenuItem});
            this.库位管理ToolStripMenuItem.Name = "库位管理ToolStripMenuItem";
            this.库位管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.库位管理ToolStripMenuItem.Text = "库位管理";
            // 
            // 库位资料ToolStripMenuItem
            // 
            this.库位资料ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.限制库位ToolStripMenuItem,
            this.toolStripSeparator172,
            this.允收客户ToolStripMenuItem,
            this.toolStripSeparator173,
            this.禁出客户ToolStripMenuItem});
            this.库位资料ToolStripMenuItem.Name = "库位资料ToolStripMenuItem";
            this.库位资料ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.库位资料ToolStripMenuItem.Text = "库位资料";
            // 
            // 限制库位ToolStripMenuItem
            // 
            this.限制库位ToolStripMenuItem.Enabled = false;
            this.限制库位ToolStripMenuItem.Name = "限制库位ToolStripMenuItem";
            this.限制库位ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.限制库位ToolStripMenuItem.Text = "限制库位";
            this.限制库位ToolStripMenuItem.Click += new System.EventHandler(this.限制库位ToolStripMenuItem_Click);
            // 
            // toolStripSeparator172
            // 
            this.toolStripSeparator172.Name = "toolStripSeparator172";
            this.toolStripSeparator172.Size = new System.Drawing.Size(175, 6);
            // 
            // 允收客户ToolStripMenuItem
            // 
            this.允收客户ToolStripMenuItem.Enabled = false;
            this.允收客户ToolStripMenuItem.Name = "允收客户ToolStripMenuItem";
            this.允收客户ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.允收客户ToolStripMenuItem.Text = "允收客户";
            this.允收客户ToolStripMenuItem.Click += new System.EventHandler(this.允收客户ToolStripMenuItem_Click);
            // 
            // toolStripSeparator173
            // 
            this.toolStripSeparator173.Name = "toolStripSeparator173";
            this.toolStripSeparator173.Size = new System.Drawing.Size(175, 6);
            // 
            // 禁出客户ToolStripMenuItem
            // 
            this.禁出客户ToolStripMenuItem.Enabled = false;
            this.禁出客户ToolStripMenuItem.Name = "禁出客户ToolStripMenuItem";
            this.禁出客户ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.禁出客户ToolStripMenuItem.Text = "禁出客户";
            this.禁出客户ToolStripMenuItem.Click += new System.EventHandler(this.禁出客户ToolStripMenuItem_Click);
            // 
            // toolStripSeparator122
            // 
            this.toolStripSeparator122.Name = "toolStripSeparator122";
            this.toolStripSeparator122.Size = new System.Drawing.Size(175, 6);
            // 
            // 库位调整ToolStripMenuItem
            // 
            this.库位调整ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.库位调整处理,
            this.toolStripSeparator19,
            this.库位调整记录,
            this.toolStripSeparator39,
            this.库位批量管理ToolStripMenuItem});
            this.库位调整ToolStripMenuItem.Name = "库位调整ToolStripMenuItem";
            this.库位调整ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.库位调整ToolStripMenuItem.Text = "库位调整";
            // 
            // 库位调整处理
            // 
            this.库位调整处理.Name = "库位调整处理";
            this.库位调整处理.Size = new System.Drawing.Size(218, 30);
            this.库位调整处理.Text = "库位调整处理";
            this.库位调整处理.Click += new System.EventHandler(this.库位调整处理_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(215, 6);
            // 
            // 库位调整记录
            // 
            this.库位调整记录.Name = "库位调整记录";
            this.库位调整记录.Size = new System.Drawing.Size(218, 30);
            this.库位调整记录.Text = "库位调整记录";
            this.库位调整记录.Click += new System.EventHandler(this.库位调整记录_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(215, 6);
            // 
            // 库位批量管理ToolStripMenuItem
            // 
            this.库位批量管理ToolStripMenuItem.Name = "库位批量管理ToolStripMenuItem";
            this.库位批量管理ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.库位批量管理ToolStripMenuItem.Text = "库位批量管理";
            this.库位批量管理ToolStripMenuItem.Click += new System.EventHandler(this.库位批量管理ToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(175, 6);
            // 
            // 盘点管理
            // 
            this.盘点管理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.盘点申请,
            this.toolStripSeparator1,
            this.盘点审批,
            this.toolStripSeparator2,
            this.盘点查询,
            this.toolStripSeparator4,
            this.盘点清册});
            this.盘点管理.Name = "盘点管理";
            this.盘点管理.Size = new System.Drawing.Size(178, 30);
            this.盘点管理.Text = "盘点管理";
            // 
            // 盘点申请
            // 
            this.盘点申请.Name = "盘点申请";
            this.盘点申请.Size = new System.Drawing.Size(178, 30);
            this.盘点申请.Text = "盘点申请";
            this.盘点申请.Click += new System.EventHandler(this.盘点申请_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // 盘点审批
            // 
            this.盘点审批.Name = "盘点审批";
            this.盘点审批.Size = new System.Drawing.Size(178, 30);
            this.盘点审批.Text = "盘点审批";
            this.盘点审批.Click += new System.EventHandler(this.盘点审批_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(175, 6);
            // 
            // 盘点查询
            // 
            this.盘点查询.Name = "盘点查询";
            this.盘点查询.Size = new System.Drawing.Size(178, 30);
            this.盘点查询.Text = "盘点查询";
            this.盘点查询.Click += new System.EventHandler(this.盘点查询_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(175, 6);
            // 
            // 盘点清册
            // 
            this.盘点清册.Name = "盘点清册";
            this.盘点清册.Size = new System.Drawing.Size(178, 30);
            this.盘点清册.Text = "盘点清册";
            this.盘点清册.Click += new System.EventHandler(this.盘点清册_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(175, 6);
            // 
            // 库存管理ToolStripMenuItem
            // 
            this.库存管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.滞销库存,
            this.toolStripSeparator9,
            this.库存查询ToolStripMenuItem,
            this.toolStripSeparator5,
            this.仓库进出查询,
            this.toolStripSeparator29});
            this.库存管理ToolStripMenuItem.Name = "库存管理ToolStripMenuItem";
            this.库存管理ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.库存管理ToolStripMenuItem.Text = "库存管理";
            // 
            // 滞销库存
            // 
            this.滞销库存.Name = "滞销库存";
            this.滞销库存.Size = new System.Drawing.Size(218, 30);
            this.滞销库存.Text = "滞销库存";
            this.滞销库存.Click += new System.EventHandler(this.滞销库存_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(215, 6);
            // 
            // 库存查询ToolStripMenuItem
            // 
            this.库存查询ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.库存查询采购,
            this.toolStripSeparator10,
            this.库存查询业务,
            this.toolStripSeparator32,
            this.库存查询仓库});
            this.库存查询ToolStripMenuItem.Name = "库存查询ToolStripMenuItem";
            this.库存查询ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.库存查询ToolStripMenuItem.Text = "库存查询";
            // 
            // 库存查询采购
            // 
            this.库存查询采购.Name = "库存查询采购";
            this.库存查询采购.Size = new System.Drawing.Size(226, 30);
            this.库存查询采购.Text = "库存查询_采购";
            this.库存查询采购.Click += new System.EventHandler(this.库存查询采购_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(223, 6);
            // 
            // 库存查询业务
            // 
            this.库存查询业务.Name = "库存查询业务";
            this.库存查询业务.Size = new System.Drawing.Size(226, 30);
            this.库存查询业务.Text = "库存查询_业务";
            this.库存查询业务.Click += new System.EventHandler(this.库存查询业务_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(223, 6);
            // 
            // 库存查询仓库
            // 
            this.库存查询仓库.Name = "库存查询仓库";
            this.库存查询仓库.Size = new System.Drawing.Size(226, 30);
            this.库存查询仓库.Text = "库存查询_仓库";
            this.库存查询仓库.Click += new System.EventHandler(this.库存查询仓库_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(215, 6);
            // 
            // 仓库进出查询
            // 
            this.仓库进出查询.Name = "仓库进出查询";
            this.仓库进出查询.Size = new System.Drawing.Size(218, 30);
            this.仓库进出查询.Text = "仓库进出查询";
            this.仓库进出查询.Click += new System.EventHandler(this.仓库进出查询_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(215, 6);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem34
            // 
            this.toolStripMenuItem34.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem35,
            this.toolStripSeparator123,
            this.toolStripMenuItem3,
            this.toolStripSeparator55,
            this.销售单据打印ToolStripMenuItem,
            this.toolStripSeparator58,
            this.样品发货单打印});
            this.toolStripMenuItem34.Name = "toolStripMenuItem34";
            this.toolStripMenuItem34.Size = new System.Drawing.Size(178, 30);
            this.toolStripMenuItem34.Text = "单据打印";
            // 
            // toolStripMenuItem35
            // 
            this.toolStripMenuItem35.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购入库单打印,
            this.toolStripSeparator43,
            this.采购退货单打印});
            this.toolStripMenuItem35.Name = "toolStripMenuItem35";
            this.toolStripMenuItem35.Size = new System.Drawing.Size(238, 30);
            this.toolStripMenuItem35.Text = "采购单据打印";
            // 
            // 采购入库单打印
            // 
            this.采购入库单打印.Name = "采购入库单打印";
            this.采购入库单打印.Size = new System.Drawing.Size(238, 30);
            this.采购入库单打印.Text = "采购入库单打印";
            this.采购入库单打印.Click += new System.EventHandler(this.采购入库单打印_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(235, 6);
            // 
            // 采购退货单打印
            // 
            this.采购退货单打印.Name = "采购退货单打印";
            this.采购退货单打印.Size = new System.Drawing.Size(238, 30);
            this.采购退货单打印.Text = "采购退货单打印";
            this.采购退货单打印.Click += new System.EventHandler(this.采购退货单打印_Click);
            // 
            // toolStripSeparator123
            // 
            this.toolStripSeparator123.Name = "toolStripSeparator123";
            this.toolStripSeparator123.Size = new System.Drawing.Size(235, 6);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.加工入库单打印,
            this.toolStripSeparator54,
            this.加工发货单打印});
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(238, 30);
            this.toolStripMenuItem3.Text = "加工单据打印";
            // 
            // 加工入库单打印
            // 
            this.加工入库单打印.Name = "加工入库单打印";
            this.加工入库单打印.Size = new System.Drawing.Size(238, 30);
            this.加工入库单打印.Text = "加工入库单打印";
            this.加工入库单打印.Click += new System.EventHandler(this.加工入库单打印_Click);
            // 
            // toolStripSeparator54
            // 
            this.toolStripSeparator54.Name = "toolStripSeparator54";
            this.toolStripSeparator54.Size = new System.Drawing.Size(235, 6);
            // 
            // 加工发货单打印
            // 
            this.加工发货单打印.Name = "加工发货单打印";
            this.加工发货单打印.Size = new System.Drawing.Size(238, 30);
            this.加工发货单打印.Text = "加工发货单打印";
            this.加工发货单打印.Click += new System.EventHandler(this.加工发货单打印_Click);
            // 
            // toolStripSeparator55
            // 
            this.toolStripSeparator55.Name = "toolStripSeparator55";
            this.toolStripSeparator55.Size = new System.Drawing.Size(235, 6);
            // 
            // 销售单据打印ToolStripMenuItem
            // 
            this.销售单据打印ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.销售发货单打印ToolStripMenuItem,
            this.toolStripSeparator56,
            this.销售备货单打印ToolStripMenuItem,
            this.toolStripSeparator52,
            this.销售退货单打印ToolStripMenuItem});
            this.销售单据打印ToolStripMenuItem.Name = "销售单据打印ToolStripMenuItem";
            this.销售单据打印ToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.销售单据打印ToolStripMenuItem.Text = "销售单据打印";
            // 
            // 销售发货单打印ToolStripMenuItem
            // 
            this.销售发货单打印ToolStripMenuItem.Name = "销售发货单打印ToolStripMenuItem";
            this.销售发货单打印ToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.销售发货单打印ToolStripMenuItem.Text = "销售发货单打印";
            this.销售发货单打印ToolStripMenuItem.Click += new System.EventHandler(this.销售发货单打印ToolStripMenuItem_Click);
            // 
            // toolStripSeparator56
            // 
            this.toolStripSeparator56.Name = "toolStripSeparator56";
            this.toolStripSeparator56.Size = new System.Drawing.Size(235, 6);
            // 
            // 销售备货单打印ToolStripMenuItem
            // 
            this.销售备货单打印ToolStripMenuItem.Name = "销售备货单打印ToolStripMenuItem";
            this.销售备货单打印ToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.销售备货单打印ToolStripMenuItem.Text = "销售备货单打印";
            this.销售备货单打印ToolStripMenuItem.Click += new System.EventHandler(this.销售备货单打印ToolStripMenuItem_Click);
            // 
            // toolStripSeparator52
            // 
            this.toolStripSeparator52.Name = "toolStripSeparator52";
            this.toolStripSeparator52.Size = new System.Drawing.Size(235, 6);
            // 
            // 销售退货单打印ToolStripMenuItem
            // 
            this.销售退货单打印ToolStripMenuItem.Name = "销售退货单打印ToolStripMenuItem";
            this.销售退货单打印ToolStripMenuItem.Size = new System.Drawing.Size(238, 30);
            this.销售退货单打印ToolStripMenuItem.Text = "销售退货单打印";
            this.销售退货单打印ToolStripMenuItem.Click += new System.EventHandler(this.销售退货单打印ToolStripMenuItem_Click);
            // 
            // toolStripSeparator58
            // 
            this.toolStripSeparator58.Name = "toolStripSeparator58";
            this.toolStripSeparator58.Size = new System.Drawing.Size(235, 6);
            // 
            // 样品发货单打印
            // 
            this.样品发货单打印.Name = "样品发货单打印";
            this.样品发货单打印.Size = new System.Drawing.Size(238, 30);
            this.样品发货单打印.Text = "样品发货单打印";
            this.样品发货单打印.Click += new System.EventHandler(this.样品发货单打印_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.AutoSize = false;
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.样品管理ToolStripMenuItem,
            this.toolStripSeparator27,
            this.品质管理ToolStripMenuItem,
            this.toolStripSeparator72,
            this.不合格产品ToolStripMenuItem2});
            this.toolStripMenuItem5.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(152, 60);
            this.toolStripMenuItem5.Text = "品质/样品";
            // 
            // 样品管理ToolStripMenuItem
            // 
            this.样品管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.样品申请,
            this.toolStripSeparator111,
            this.样品审核,
            this.toolStripSeparator112,
            this.样品查询});
            this.样品管理ToolStripMenuItem.Name = "样品管理ToolStripMenuItem";
            this.样品管理ToolStripMenuItem.Size = new System.Drawing.Size(198, 30);
            this.样品管理ToolStripMenuItem.Text = "样品管理";
            // 
            // 样品申请
            // 
            this.样品申请.Name = "样品申请";
            this.样品申请.Size = new System.Drawing.Size(178, 30);
            this.样品申请.Text = "样品申请";
            this.样品申请.Click += new System.EventHandler(this.样品申请_Click);
            // 
            // toolStripSeparator111
            // 
            this.toolStripSeparator111.Name = "toolStripSeparator111";
            this.toolStripSeparator111.Size = new System.Drawing.Size(175, 6);
            // 
            // 样品审核
            // 
            this.样品审核.Name = "样品审核";
            this.样品审核.Size = new System.Drawing.Size(178, 30);
            this.样品审核.Text = "样品审核";
            this.样品审核.Click += new System.EventHandler(this.样品审核_Click);
            // 
            // toolStripSeparator112
            // 
            this.toolStripSeparator112.Name = "toolStripSeparator112";
            this.toolStripSeparator112.Size = new System.Drawing.Size(175, 6);
            // 
            // 样品查询
            // 
            this.样品查询.Name = "样品查询";
            this.样品查询.Size = new System.Drawing.Size(178, 30);
            this.样品查询.Text = "样品查询";
            this.样品查询.Click += new System.EventHandler(this.样品查询_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(195, 6);
            // 
            // 品质管理ToolStripMenuItem
            // 
            this.品质管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.品质检验ToolStripMenuItem,
            this.toolStripSeparator70,
            this.品质报告ToolStripMenuItem,
            this.toolStripSeparator83,
            this.检验查询ToolStripMenuItem});
            this.品质管理ToolStripMenuItem.Name = "品质管理ToolStripMenuItem";
            this.品质管理ToolStripMenuItem.Size = new System.Drawing.Size(198, 30);
            this.品质管理ToolStripMenuItem.Text = "品质管理";
            // 
            // 品质检验ToolStripMenuItem
            // 
            this.品质检验ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.入库检验ToolStripMenuItem,
            this.toolStripSeparator28,
            this.出库检验ToolStripMenuItem,
            this.产品特采ToolStripMenuItem});
            this.品质检验ToolStripMenuItem.Name = "品质检验ToolStripMenuItem";
            this.品质检验ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.品质检验ToolStripMenuItem.Text = "品质检验";
            // 
            // 入库检验ToolStripMenuItem
            // 
            this.入库检验ToolStripMenuItem.Name = "入库检验ToolStripMenuItem";
            this.入库检验ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.入库检验ToolStripMenuItem.Text = "入库检验";
            this.入库检验ToolStripMenuItem.Click += new System.EventHandler(this.入库检验ToolStripMenuItem_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(175, 6);
            // 
            // 出库检验ToolStripMenuItem
            // 
            this.出库检验ToolStripMenuItem.Name = "出库检验ToolStripMenuItem";
            this.出库检验ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.出库检验ToolStripMenuItem.Text = "出库检验";
            // 
            // 产品特采ToolStripMenuItem
            // 
            this.产品特采ToolStripMenuItem.Name = "产品特采ToolStripMenuItem";
            this.产品特采ToolStripMenuItem.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripSeparator70
            // 
            this.toolStripSeparator70.Name = "toolStripSeparator70";
            this.toolStripSeparator70.Size = new System.Drawing.Size(175, 6);
            // 
            // 品质报告ToolStripMenuItem
            // 
            this.品质报告ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购检验报告ToolStripMenuItem,
            this.toolStripSeparator69,
            this.出库检验报告ToolStripMenuItem});
            this.品质报告ToolStripMenuItem.Name = "品质报告ToolStripMenuItem";
            this.品质报告ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.品质报告ToolStripMenuItem.Text = "品质报告";
            // 
            // 采购检验报告ToolStripMenuItem
            // 
            this.采购检验报告ToolStripMenuItem.Name = "采购检验报告ToolStripMenuItem";
            this.采购检验报告ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.采购检验报告ToolStripMenuItem.Text = "入库检验报告";
            this.采购检验报告ToolStripMenuItem.Click += new System.EventHandler(this.采购检验报告ToolStripMenuItem_Click);
            // 
            // toolStripSeparator69
            // 
            this.toolStripSeparator69.Name = "toolStripSeparator69";
            this.toolStripSeparator69.Size = new System.Drawing.Size(215, 6);
            // 
            // 出库检验报告ToolStripMenuItem
            // 
            this.出库检验报告ToolStripMenuItem.Name = "出库检验报告ToolStripMenuItem";
            this.出库检验报告ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.出库检验报告ToolStripMenuItem.Text = "出库检验报告";
            // 
            // toolStripSeparator83
            // 
            this.toolStripSeparator83.Name = "toolStripSeparator83";
            this.toolStripSeparator83.Size = new System.Drawing.Size(175, 6);
            // 
            // 检验查询ToolStripMenuItem
            // 
            this.检验查询ToolStripMenuItem.Name = "检验查询ToolStripMenuItem";
            this.检验查询ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.检验查询ToolStripMenuItem.Text = "检验查询";
            this.检验查询ToolStripMenuItem.Click += new System.EventHandler(this.检验查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator72
            // 
            this.toolStripSeparator72.Name = "toolStripSeparator72";
            this.toolStripSeparator72.Size = new System.Drawing.Size(195, 6);
            // 
            // 不合格产品ToolStripMenuItem2
            // 
            this.不合格产品ToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.产品特采查询ToolStripMenuItem1,
            this.toolStripSeparator73,
            this.产品特采处理ToolStripMenuItem});
            this.不合格产品ToolStripMenuItem2.Name = "不合格产品ToolStripMenuItem2";
            this.不合格产品ToolStripMenuItem2.Size = new System.Drawing.Size(198, 30);
            this.不合格产品ToolStripMenuItem2.Text = "不合格产品";
            // 
            // 产品特采查询ToolStripMenuItem1
            // 
            this.产品特采查询ToolStripMenuItem1.Name = "产品特采查询ToolStripMenuItem1";
            this.产品特采查询ToolStripMenuItem1.Size = new System.Drawing.Size(223, 30);
            this.产品特采查询ToolStripMenuItem1.Text = "产品特采查询 ";
            this.产品特采查询ToolStripMenuItem1.Click += new System.EventHandler(this.产品特采查询ToolStripMenuItem1_Click);
            // 
            // toolStripSeparator73
            // 
            this.toolStripSeparator73.Name = "toolStripSeparator73";
            this.toolStripSeparator73.Size = new System.Drawing.Size(220, 6);
            // 
            // 产品特采处理ToolStripMenuItem
            // 
            this.产品特采处理ToolStripMenuItem.Name = "产品特采处理ToolStripMenuItem";
            this.产品特采处理ToolStripMenuItem.Size = new System.Drawing.Size(223, 30);
            this.产品特采处理ToolStripMenuItem.Text = "产品特采处理";
            this.产品特采处理ToolStripMenuItem.Click += new System.EventHandler(this.产品特采处理ToolStripMenuItem_Click);
            // 
            // 财务管理ToolStripMenuItem
            // 
            this.财务管理ToolStripMenuItem.AutoSize = false;
            this.财务管理ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.厂商帐本ToolStripMenuItem,
            this.toolStripSeparator78,
            this.客户帐本ToolStripMenuItem,
            this.toolStripSeparator79,
            this.财务记账ToolStripMenuItem});
            this.财务管理ToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.财务管理ToolStripMenuItem.Name = "财务管理ToolStripMenuItem";
            this.财务管理ToolStripMenuItem.Size = new System.Drawing.Size(100, 60);
            this.财务管理ToolStripMenuItem.Text = "财务管理";
            // 
            // 厂商帐本ToolStripMenuItem
            // 
            this.厂商帐本ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据输入ToolStripMenuItem,
            this.对账开票ToolStripMenuItem,
            this.toolStripMenuItem16,
            this.toolStripSeparator102,
            this.明细与汇总ToolStripMenuItem,
            this.toolStripSeparator85,
            this.厂商帐款历史,
            this.toolStripSeparator86,
            this.帐本查询ToolStripMenuItem});
            this.厂商帐本ToolStripMenuItem.Name = "厂商帐本ToolStripMenuItem";
            this.厂商帐本ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.厂商帐本ToolStripMenuItem.Text = "厂商账本";
            // 
            // 数据输入ToolStripMenuItem
            // 
            this.数据输入ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.期初金额输入ToolStripMenuItem,
            this.toolStripSeparator95,
            this.toolStripMenuItem14,
            this.toolStripSeparator99,
            this.出帐金额输入ToolStripMenuItem,
            this.toolStripSeparator165,
            this.预付金额输入ToolStripMenuItem});
            this.数据输入ToolStripMenuItem.Name = "数据输入ToolStripMenuItem";
            this.数据输入ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.数据输入ToolStripMenuItem.Text = "数据输入";
            // 
            // 期初金额输入ToolStripMenuItem
            // 
            this.期初金额输入ToolStripMenuItem.Name = "期初金额输入ToolStripMenuItem";
            this.期初金额输入ToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.期初金额输入ToolStripMenuItem.Text = "厂商期初金额输入";
            this.期初金额输入ToolStripMenuItem.Click += new System.EventHandler(this.期初金额输入ToolStripMenuItem_Click);
            // 
            // toolStripSeparator95
            // 
            this.toolStripSeparator95.Name = "toolStripSeparator95";
            this.toolStripSeparator95.Size = new System.Drawing.Size(255, 6);
            // 
            // toolStripMenuItem14
            // 
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Size = new System.Drawing.Size(258, 30);
            this.toolStripMenuItem14.Text = "厂商调整金额输入";
            this.toolStripMenuItem14.Click += new System.EventHandler(this.toolStripMenuItem14_Click);
            // 
            // toolStripSeparator99
            // 
            this.toolStripSeparator99.Name = "toolStripSeparator99";
            this.toolStripSeparator99.Size = new System.Drawing.Size(255, 6);
            // 
            // 出帐金额输入ToolStripMenuItem
            // 
            this.出帐金额输入ToolStripMenuItem.Name = "出帐金额输入ToolStripMenuItem";
            this.出帐金额输入ToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.出帐金额输入ToolStripMenuItem.Text = "出账金额输入";
            this.出帐金额输入ToolStripMenuItem.Click += new System.EventHandler(this.出帐金额输入ToolStripMenuItem_Click);
            // 
            // toolStripSeparator165
            // 
            this.toolStripSeparator165.Name = "toolStripSeparator165";
            this.toolStripSeparator165.Size = new System.Drawing.Size(255, 6);
            // 
            // 预付金额输入ToolStripMenuItem
            // 
            this.预付金额输入ToolStripMenuItem.Name = "预付金额输入ToolStripMenuItem";
            this.预付金额输入ToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.预付金额输入ToolStripMenuItem.Text = "厂商预付金额输入";
            this.预付金额输入ToolStripMenuItem.Click += new System.EventHandler(this.预付金额输入ToolStripMenuItem_Click);
            // 
            // 对账开票ToolStripMenuItem
            // 
            this.对账开票ToolStripMenuItem.Name = "对账开票ToolStripMenuItem";
            this.对账开票ToolStripMenuItem.Size = new System.Drawing.Size(215, 6);
            // 
            // toolStripMenuItem16
            // 
            this.toolStripMenuItem16.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.进退货对账ToolStripMenuItem,
            this.toolStripSeparator100,
            this.发票单号输入ToolStripMenuItem,
            this.toolStripSeparator101,
            this.厂商发票作废});
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Size = new System.Drawing.Size(218, 30);
            this.toolStripMenuItem16.Text = "对账开票";
            // 
            // 进退货对账ToolStripMenuItem
            // 
            this.进退货对账ToolStripMenuItem.Name = "进退货对账ToolStripMenuItem";
            this.进退货对账ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.进退货对账ToolStripMenuItem.Text = "进/退货对账";
            this.进退货对账ToolStripMenuItem.Click += new System.EventHandler(this.进退货对账ToolStripMenuItem_Click);
            // 
            // toolStripSeparator100
            // 
            this.toolStripSeparator100.Name = "toolStripSeparator100";
            this.toolStripSeparator100.Size = new System.Drawing.Size(215, 6);
            // 
            // 发票单号输入ToolStripMenuItem
            // 
            this.发票单号输入ToolStripMenuItem.Name = "发票单号输入ToolStripMenuItem";
            this.发票单号输入ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.发票单号输入ToolStripMenuItem.Text = "发票单号输入";
            this.发票单号输入ToolStripMenuItem.Click += new System.EventHandler(this.发票单号输入ToolStripMenuItem_Click_1);
            // 
            // toolStripSeparator101
            // 
            this.toolStripSeparator101.Name = "toolStripSeparator101";
            this.toolStripSeparator101.Size = new System.Drawing.Size(215, 6);
            // 
            // 厂商发票作废
            // 
            this.厂商发票作废.Name = "厂商发票作废";
            this.厂商发票作废.Size = new System.Drawing.Size(218, 30);
            this.厂商发票作废.Text = "厂商发票作废";
            this.厂商发票作废.Click += new System.EventHandler(this.厂商发票作废_Click);
            // 
            // toolStripSeparator102
            // 
            this.toolStripSeparator102.Name = "toolStripSeparator102";
            this.toolStripSeparator102.Size = new System.Drawing.Size(215, 6);
            // 
            // 明细与汇总ToolStripMenuItem
            // 
            this.明细与汇总ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帐款明细ToolStripMenuItem,
            this.toolStripSeparator96,
            this.帐款汇总ToolStripMenuItem});
            this.明细与汇总ToolStripMenuItem.Name = "明细与汇总ToolStripMenuItem";
            this.明细与汇总ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.明细与汇总ToolStripMenuItem.Text = "明细与汇总";
            // 
            // 帐款明细ToolStripMenuItem
            // 
            this.帐款明细ToolStripMenuItem.Name = "帐款明细ToolStripMenuItem";
            this.帐款明细ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.帐款明细ToolStripMenuItem.Text = "厂商帐款明细";
            this.帐款明细ToolStripMenuItem.Click += new System.EventHandler(this.帐款明细ToolStripMenuItem_Click);
            // 
            // toolStripSeparator96
            // 
            this.toolStripSeparator96.Name = "toolStripSeparator96";
            this.toolStripSeparator96.Size = new System.Drawing.Size(215, 6);
            // 
            // 帐款汇总ToolStripMenuItem
            // 
            this.帐款汇总ToolStripMenuItem.Name = "帐款汇总ToolStripMenuItem";
            this.帐款汇总ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.帐款汇总ToolStripMenuItem.Text = "厂商帐款汇总";
            this.帐款汇总ToolStripMenuItem.Click += new System.EventHandler(this.帐款汇总ToolStripMenuItem_Click);
            // 
            // toolStripSeparator85
            // 
            this.toolStripSeparator85.Name = "toolStripSeparator85";
            this.toolStripSeparator85.Size = new System.Drawing.Size(215, 6);
            // 
            // 厂商帐款历史
            // 
            this.厂商帐款历史.Name = "厂商帐款历史";
            this.厂商帐款历史.Size = new System.Drawing.Size(218, 30);
            this.厂商帐款历史.Text = "厂商帐款历史";
            this.厂商帐款历史.Click += new System.EventHandler(this.厂商帐款历史_Click);
            // 
            // toolStripSeparator86
            // 
            this.toolStripSeparator86.Name = "toolStripSeparator86";
            this.toolStripSeparator86.Size = new System.Drawing.Size(215, 6);
            // 
            // 帐本查询ToolStripMenuItem
            // 
            this.帐本查询ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.进退货发票查询ToolStripMenuItem,
            this.toolStripSeparator97,
            this.发票出帐查询ToolStripMenuItem,
            this.toolStripSeparator98,
            this.帐款汇出ToolStripMenuItem});
            this.帐本查询ToolStripMenuItem.Name = "帐本查询ToolStripMenuItem";
            this.帐本查询ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.帐本查询ToolStripMenuItem.Text = "账本查询";
            // 
            // 进退货发票查询ToolStripMenuItem
            // 
            this.进退货发票查询ToolStripMenuItem.Name = "进退货发票查询ToolStripMenuItem";
            this.进退货发票查询ToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.进退货发票查询ToolStripMenuItem.Text = "进/退货发票查询";
            this.进退货发票查询ToolStripMenuItem.Click += new System.EventHandler(this.进退货发票查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator97
            // 
            this.toolStripSeparator97.Name = "toolStripSeparator97";
            this.toolStripSeparator97.Size = new System.Drawing.Size(242, 6);
            // 
            // 发票出帐查询ToolStripMenuItem
            // 
            this.发票出帐查询ToolStripMenuItem.Name = "发票出帐查询ToolStripMenuItem";
            this.发票出帐查询ToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.发票出帐查询ToolStripMenuItem.Text = "发票出账查询";
            this.发票出帐查询ToolStripMenuItem.Click += new System.EventHandler(this.发票出帐查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator98
            // 
            this.toolStripSeparator98.Name = "toolStripSeparator98";
            this.toolStripSeparator98.Size = new System.Drawing.Size(242, 6);
            // 
            // 帐款汇出ToolStripMenuItem
            // 
            this.帐款汇出ToolStripMenuItem.Name = "帐款汇出ToolStripMenuItem";
            this.帐款汇出ToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.帐款汇出ToolStripMenuItem.Text = "帐款汇出查询";
            this.帐款汇出ToolStripMenuItem.Click += new System.EventHandler(this.帐款汇出ToolStripMenuItem_Click);
            // 
            // toolStripSeparator78
            // 
            this.toolStripSeparator78.Name = "toolStripSeparator78";
            this.toolStripSeparator78.Size = new System.Drawing.Size(175, 6);
            // 
            // 客户帐本ToolStripMenuItem
            // 
            this.客户帐本ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数据输入,
            this.toolStripSeparator45,
            this.对帐开票ToolStripMenuItem,
            this.toolStripSeparator46,
            this.明细与汇总ToolStripMenuItem1,
            this.toolStripSeparator47,
            this.帐款历史,
            this.toolStripSeparator48,
            this.帐本查询ToolStripMenuItem1});
            this.客户帐本ToolStripMenuItem.Name = "客户帐本ToolStripMenuItem";
            this.客户帐本ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.客户帐本ToolStripMenuItem.Text = "客户账本";
            // 
            // 数据输入
            // 
            this.数据输入.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.期初金额输入,
            this.toolStripSeparator87,
            this.调整金额输入ToolStripMenuItem,
            this.toolStripSeparator88,
            this.借贷金额输入,
            this.toolStripSeparator57,
            this.入帐金额输入,
            this.toolStripSeparator126,
            this.结帐日期更改ToolStripMenuItem,
            this.toolStripSeparator103,
            this.付款日期更改});
            this.数据输入.Name = "数据输入";
            this.数据输入.Size = new System.Drawing.Size(218, 30);
            this.数据输入.Text = "数据输入";
            // 
            // 期初金额输入
            // 
            this.期初金额输入.Name = "期初金额输入";
            this.期初金额输入.Size = new System.Drawing.Size(258, 30);
            this.期初金额输入.Text = "客户期初金额输入";
            this.期初金额输入.Click += new System.EventHandler(this.期初金额输入_Click);
            // 
            // toolStripSeparator87
            // 
            this.toolStripSeparator87.Name = "toolStripSeparator87";
            this.toolStripSeparator87.Size = new System.Drawing.Size(255, 6);
            // 
            // 调整金额输入ToolStripMenuItem
            // 
            this.调整金额输入ToolStripMenuItem.Name = "调整金额输入ToolStripMenuItem";
            this.调整金额输入ToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.调整金额输入ToolStripMenuItem.Text = "客户调整金额输入";
            this.调整金额输入ToolStripMenuItem.Click += new System.EventHandler(this.调整金额输入ToolStripMenuItem_Click);
            // 
            // toolStripSeparator88
            // 
            this.toolStripSeparator88.Name = "toolStripSeparator88";
            this.toolStripSeparator88.Size = new System.Drawing.Size(255, 6);
            // 
            // 借贷金额输入
            // 
            this.借贷金额输入.Name = "借贷金额输入";
            this.借贷金额输入.Size = new System.Drawing.Size(258, 30);
            this.借贷金额输入.Text = "借贷金额输入";
            this.借贷金额输入.Click += new System.EventHandler(this.借贷金额输入_Click);
            // 
            // toolStripSeparator57
            // 
            this.toolStripSeparator57.Name = "toolStripSeparator57";
            this.toolStripSeparator57.Size = new System.Drawing.Size(255, 6);
            // 
            // 入帐金额输入
            // 
            this.入帐金额输入.Name = "入帐金额输入";
            this.入帐金额输入.Size = new System.Drawing.Size(258, 30);
            this.入帐金额输入.Text = "入账金额输入";
            this.入帐金额输入.Click += new System.EventHandler(this.入帐金额输入ToolStripMenuItem_Click);
            // 
            // toolStripSeparator126
            // 
            this.toolStripSeparator126.Name = "toolStripSeparator126";
            this.toolStripSeparator126.Size = new System.Drawing.Size(255, 6);
            // 
            // 结帐日期更改ToolStripMenuItem
            // 
            this.结帐日期更改ToolStripMenuItem.Name = "结帐日期更改ToolStripMenuItem";
            this.结帐日期更改ToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.结帐日期更改ToolStripMenuItem.Text = "结帐日期更改";
            this.结帐日期更改ToolStripMenuItem.Click += new System.EventHandler(this.结帐日期更改ToolStripMenuItem_Click);
            // 
            // toolStripSeparator103
            // 
            this.toolStripSeparator103.Name = "toolStripSeparator103";
            this.toolStripSeparator103.Size = new System.Drawing.Size(255, 6);
            // 
            // 付款日期更改
            // 
            this.付款日期更改.Name = "付款日期更改";
            this.付款日期更改.Size = new System.Drawing.Size(258, 30);
            this.付款日期更改.Text = "付款日期更改";
            this.付款日期更改.Click += new System.EventHandler(this.付款日期更改_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(215, 6);
            // 
            // 对帐开票ToolStripMenuItem
            // 
            this.对帐开票ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.客户销退货,
            this.toolStripSeparator89,
            this.结帐开票,
            this.toolStripSeparator90,
            this.发票单号ToolStripMenuItem,
            this.toolStripSeparator91,
            this.客户发票作废});
            this.对帐开票ToolStripMenuItem.Name = "对帐开票ToolStripMenuItem";
            this.对帐开票ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.对帐开票ToolStripMenuItem.Text = "对帐开票";
            // 
            // 客户销退货
            // 
            this.客户销退货.Name = "客户销退货";
            this.客户销退货.Size = new System.Drawing.Size(218, 30);
            this.客户销退货.Text = "销/退货对帐";
            this.客户销退货.Click += new System.EventHandler(this.客户销退货toolStrip_Click);
            // 
            // toolStripSeparator89
            // 
            this.toolStripSeparator89.Name = "toolStripSeparator89";
            this.toolStripSeparator89.Size = new System.Drawing.Size(215, 6);
            // 
            // 结帐开票
            // 
            this.结帐开票.Name = "结帐开票";
            this.结帐开票.Size = new System.Drawing.Size(218, 30);
            this.结帐开票.Text = "结帐开票";
            this.结帐开票.Click += new System.EventHandler(this.结帐开票_Click);
            // 
            // toolStripSeparator90
            // 
            this.toolStripSeparator90.Name = "toolStripSeparator90";
            this.toolStripSeparator90.Size = new System.Drawing.Size(215, 6);
            // 
            // 发票单号ToolStripMenuItem
            // 
            this.发票单号ToolStripMenuItem.Name = "发票单号ToolStripMenuItem";
            this.发票单号ToolStripMenuItem.Size = new System.Drawing.Size(218, 30);
            this.发票单号ToolStripMenuItem.Text = "发票单号";
            this.发票单号ToolStripMenuItem.Click += new System.EventHandler(this.发票单号ToolStripMenuItem_Click);
            // 
            // toolStripSeparator91
            // 
            this.toolStripSeparator91.Name = "toolStripSeparator91";
            this.toolStripSeparator91.Size = new System.Drawing.Size(215, 6);
            // 
            // 客户发票作废
            // 
            this.客户发票作废.Name = "客户发票作废";
            this.客户发票作废.Size = new System.Drawing.Size(218, 30);
            this.客户发票作废.Text = "客户发票作废";
            this.客户发票作废.Click += new System.EventHandler(this.发票作废_Click);
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(215, 6);
            // 
            // 明细与汇总ToolStripMenuItem1
            // 
            this.明细与汇总ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.帐款明细,
            this.toolStripSeparator92,
            this.帐款汇总});
            this.明细与汇总ToolStripMenuItem1.Name = "明细与汇总ToolStripMenuItem1";
            this.明细与汇总ToolStripMenuItem1.Size = new System.Drawing.Size(218, 30);
            this.明细与汇总ToolStripMenuItem1.Text = "明细与汇总";
            // 
            // 帐款明细
            // 
            this.帐款明细.Name = "帐款明细";
            this.帐款明细.Size = new System.Drawing.Size(218, 30);
            this.帐款明细.Text = "客户帐款明细";
            this.帐款明细.Click += new System.EventHandler(this.帐款明细_Click);
            // 
            // toolStripSeparator92
            // 
            this.toolStripSeparator92.Name = "toolStripSeparator92";
            this.toolStripSeparator92.Size = new System.Drawing.Size(215, 6);
            // 
            // 帐款汇总
            // 
            this.帐款汇总.Name = "帐款汇总";
            this.帐款汇总.Size = new System.Drawing.Size(218, 30);
            this.帐款汇总.Text = "客户帐款汇总";
            this.帐款汇总.Click += new System.EventHandler(this.帐款汇总_Click);
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(215, 6);
            // 
            // 帐款历史
            // 
            this.帐款历史.Name = "帐款历史";
            this.帐款历史.Size = new System.Drawing.Size(218, 30);
            this.帐款历史.Text = "客户帐款历史";
            this.帐款历史.Click += new System.EventHandler(this.帐款历史_Click);
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(215, 6);
            // 
            // 帐本查询ToolStripMenuItem1
            // 
            this.帐本查询ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.销退货发票查询ToolStripMenuItem,
            this.toolStripSeparator93,
            this.发票入帐查询ToolStripMenuItem,
            this.toolStripSeparator94,
            this.帐款汇入查询ToolStripMenuItem});
            this.帐本查询ToolStripMenuItem1.Name = "帐本查询ToolStripMenuItem1";
            this.帐本查询ToolStripMenuItem1.Size = new System.Drawing.Size(218, 30);
            this.帐本查询ToolStripMenuItem1.Text = "帐本查询";
            // 
            // 销退货发票查询ToolStripMenuItem
            // 
            this.销退货发票查询ToolStripMenuItem.Name = "销退货发票查询ToolStripMenuItem";
            this.销退货发票查询ToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.销退货发票查询ToolStripMenuItem.Text = "销/退货发票查询";
            this.销退货发票查询ToolStripMenuItem.Click += new System.EventHandler(this.销退货发票查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator93
            // 
            this.toolStripSeparator93.Name = "toolStripSeparator93";
            this.toolStripSeparator93.Size = new System.Drawing.Size(242, 6);
            // 
            // 发票入帐查询ToolStripMenuItem
            // 
            this.发票入帐查询ToolStripMenuItem.Name = "发票入帐查询ToolStripMenuItem";
            this.发票入帐查询ToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.发票入帐查询ToolStripMenuItem.Text = "发票入账查询";
            this.发票入帐查询ToolStripMenuItem.Click += new System.EventHandler(this.发票入帐查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator94
            // 
            this.toolStripSeparator94.Name = "toolStripSeparator94";
            this.toolStripSeparator94.Size = new System.Drawing.Size(242, 6);
            // 
            // 帐款汇入查询ToolStripMenuItem
            // 
            this.帐款汇入查询ToolStripMenuItem.Name = "帐款汇入查询ToolStripMenuItem";
            this.帐款汇入查询ToolStripMenuItem.Size = new System.Drawing.Size(245, 30);
            this.帐款汇入查询ToolStripMenuItem.Text = "帐款汇入查询";
            this.帐款汇入查询ToolStripMenuItem.Click += new System.EventHandler(this.帐款汇入查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator79
            // 
            this.toolStripSeparator79.Name = "toolStripSeparator79";
            this.toolStripSeparator79.Size = new System.Drawing.Size(175, 6);
            // 
            // 财务记账ToolStripMenuItem
            // 
            this.财务记账ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.发票清单打印ToolStripMenuItem,
            this.toolStripSeparator110,
            this.退货清单ToolStripMenuItem,
            this.toolStripSeparator109,
            this.运输费用输入ToolStripMenuItem,
            this.toolStripSeparator170});
            this.财务记账ToolStripMenuItem.Name = "财务记账ToolStripMenuItem";
            this.财务记账ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.财务记账ToolStripMenuItem.Text = "财务记账";
            // 
            // 发票清单打印ToolStripMenuItem
            // 
            this.发票清单打印ToolStripMenuItem.Name = "发票清单打印ToolStripMenuItem";
            this.发票清单打印ToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.发票清单打印ToolStripMenuItem.Text = "销售清单发票输入";
            this.发票清单打印ToolStripMenuItem.Click += new System.EventHandler(this.发票清单打印ToolStripMenuItem_Click);
            // 
            // toolStripSeparator110
            // 
            this.toolStripSeparator110.Name = "toolStripSeparator110";
            this.toolStripSeparator110.Size = new System.Drawing.Size(255, 6);
            // 
            // 退货清单ToolStripMenuItem
            // 
            this.退货清单ToolStripMenuItem.Name = "退货清单ToolStripMenuItem";
            this.退货清单ToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.退货清单ToolStripMenuItem.Text = "退货清单";
            this.退货清单ToolStripMenuItem.Click += new System.EventHandler(this.退货清单ToolStripMenuItem_Click);
            // 
            // toolStripSeparator109
            // 
            this.toolStripSeparator109.Name = "toolStripSeparator109";
            this.toolStripSeparator109.Size = new System.Drawing.Size(255, 6);
            // 
            // 运输费用输入ToolStripMenuItem
            // 
            this.运输费用输入ToolStripMenuItem.Name = "运输费用输入ToolStripMenuItem";
            this.运输费用输入ToolStripMenuItem.Size = new System.Drawing.Size(258, 30);
            this.运输费用输入ToolStripMenuItem.Text = "运输费用输入";
            this.运输费用输入ToolStripMenuItem.Click += new System.EventHandler(this.运输费用输入ToolStripMenuItem_Click);
            // 
            // toolStripSeparator170
            // 
            this.toolStripSeparator170.Name = "toolStripSeparator170";
            this.toolStripSeparator170.Size = new System.Drawing.Size(255, 6);
            // 
            // 统计分析ToolStripMenuItem
            // 
            this.统计分析ToolStripMenuItem.AutoSize = false;
            this.统计分析ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.厂商统计,
            this.toolStripSeparator24,
            this.toolStripMenuItem10,
            this.toolStripSeparator59,
            this.toolStripMenuItem6,
            this.toolStripSeparator77,
            this.toolStripMenuItem20,
            this.toolStripSeparator68,
            this.toolStripMenuItem21,
            this.toolStripSeparator49,
            this.财务统计ToolStripMenuItem});
            this.统计分析ToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.统计分析ToolStripMenuItem.Name = "统计分析ToolStripMenuItem";
            this.统计分析ToolStripMenuItem.Size = new System.Drawing.Size(100, 60);
            this.统计分析ToolStripMenuItem.Text = "统计分析";
            // 
            // 厂商统计
            // 
            this.厂商统计.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripSeparator15,
            this.厂商应付款统计});
            this.厂商统计.Name = "厂商统计";
            this.厂商统计.Size = new System.Drawing.Size(178, 30);
            this.厂商统计.Text = "厂商统计";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Enabled = false;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(238, 30);
            this.toolStripMenuItem7.Text = "厂商状态统计";
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(235, 6);
            // 
            // 厂商应付款统计
            // 
            this.厂商应付款统计.Name = "厂商应付款统计";
            this.厂商应付款统计.Size = new System.Drawing.Size(238, 30);
            this.厂商应付款统计.Text = "厂商应付款统计";
            this.厂商应付款统计.Click += new System.EventHandler(this.厂商应付款统计_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.采购合同统计分析,
            this.toolStripSeparator16,
            this.采购统计分析,
            this.toolStripSeparator17,
            this.采购退货统计});
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(178, 30);
            this.toolStripMenuItem10.Text = "采购统计";
            // 
            // 采购合同统计分析
            // 
            this.采购合同统计分析.Name = "采购合同统计分析";
            this.采购合同统计分析.Size = new System.Drawing.Size(258, 30);
            this.采购合同统计分析.Text = "采购合同统计分析";
            this.采购合同统计分析.Click += new System.EventHandler(this.采购合同统计_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(255, 6);
            // 
            // 采购统计分析
            // 
            this.采购统计分析.Name = "采购统计分析";
            this.采购统计分析.Size = new System.Drawing.Size(258, 30);
            this.采购统计分析.Text = "采购统计分析";
            this.采购统计分析.Click += new System.EventHandler(this.采购统计分析_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(255, 6);
            // 
            // 采购退货统计
            // 
            this.采购退货统计.Name = "采购退货统计";
            this.采购退货统计.Size = new System.Drawing.Size(258, 30);
            this.采购退货统计.Text = "采购退货统计";
            this.采购退货统计.Click += new System.EventHandler(this.采购退货统计_Click);
            // 
            // toolStripSeparator59
            // 
            this.toolStripSeparator59.Name = "toolStripSeparator59";
            this.toolStripSeparator59.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem11,
            this.toolStripSeparator25,
            this.toolStripMenuItem12,
            this.toolStripSeparator26,
            this.停用客户统计,
            this.toolStripSeparator34,
            this.客户应收款统计});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(178, 30);
            this.toolStripMenuItem6.Text = "客户统计";
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Enabled = false;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(258, 30);
            this.toolStripMenuItem11.Text = "客户状态统计";
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(255, 6);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Enabled = false;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(258, 30);
            this.toolStripMenuItem12.Text = "客户区域形态统计";
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(255, 6);
            // 
            // 停用客户统计
            // 
            this.停用客户统计.Name = "停用客户统计";
            this.停用客户统计.Size = new System.Drawing.Size(258, 30);
            this.停用客户统计.Text = "停用客户统计";
            this.停用客户统计.Click += new System.EventHandler(this.停用客户统计_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(255, 6);
            // 
            // 客户应收款统计
            // 
            this.客户应收款统计.Name = "客户应收款统计";
            this.客户应收款统计.Size = new System.Drawing.Size(258, 30);
            this.客户应收款统计.Text = "客户应收款统计";
            this.客户应收款统计.Click += new System.EventHandler(this.客户应收款统计_Click);
            // 
            // toolStripSeparator77
            // 
            this.toolStripSeparator77.Name = "toolStripSeparator77";
            this.toolStripSeparator77.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem20
            // 
            this.toolStripMenuItem20.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.销售订单统计分析,
            this.toolStripSeparator60,
            this.销售统计分析,
            this.toolStripSeparator61,
            this.销售退货统计,
            this.toolStripSeparator62,
            this.销售统计年表,
            this.toolStripSeparator63,
            this.销售统计月表,
            this.toolStripSeparator64,
            this.销售成本统计});
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Size = new System.Drawing.Size(178, 30);
            this.toolStripMenuItem20.Text = "销售统计";
            // 
            // 销售订单统计分析
            // 
            this.销售订单统计分析.Name = "销售订单统计分析";
            this.销售订单统计分析.Size = new System.Drawing.Size(258, 30);
            this.销售订单统计分析.Text = "销售订单统计分析";
            this.销售订单统计分析.Click += new System.EventHandler(this.销售订单统计_Click);
            // 
            // toolStripSeparator60
            // 
            this.toolStripSeparator60.Name = "toolStripSeparator60";
            this.toolStripSeparator60.Size = new System.Drawing.Size(255, 6);
            // 
            // 销售统计分析
            // 
            this.销售统计分析.Name = "销售统计分析";
            this.销售统计分析.Size = new System.Drawing.Size(258, 30);
            this.销售统计分析.Text = "销售统计分析";
            this.销售统计分析.Click += new System.EventHandler(this.销售统计分析_Click);
            // 
            // toolStripSeparator61
            // 
            this.toolStripSeparator61.Name = "toolStripSeparator61";
            this.toolStripSeparator61.Size = new System.Drawing.Size(255, 6);
            // 
            // 销售退货统计
            // 
            this.销售退货统计.Name = "销售退货统计";
            this.销售退货统计.Size = new System.Drawing.Size(258, 30);
            this.销售退货统计.Text = "销售退货统计";
            this.销售退货统计.Click += new System.EventHandler(this.销售退货统计_Click);
            // 
            // toolStripSeparator62
            // 
            this.toolStripSeparator62.Name = "toolStripSeparator62";
            this.toolStripSeparator62.Size = new System.Drawing.Size(255, 6);
            // 
            // 销售统计年表
            // 
            this.销售统计年表.Name = "销售统计年表";
            this.销售统计年表.Size = new System.Drawing.Size(258, 30);
            this.销售统计年表.Text = "销售统计年表";
            this.销售统计年表.Click += new System.EventHandler(this.销售统计年表_Click);
            // 
            // toolStripSeparator63
            // 
            this.toolStripSeparator63.Name = "toolStripSeparator63";
            this.toolStripSeparator63.Size = new System.Drawing.Size(255, 6);
            // 
            // 销售统计月表
            // 
            this.销售统计月表.Name = "销售统计月表";
            this.销售统计月表.Size = new System.Drawing.Size(258, 30);
            this.销售统计月表.Text = "销售统计月表";
            this.销售统计月表.Click += new System.EventHandler(this.销售统计月表_Click);
            // 
            // toolStripSeparator64
            // 
            this.toolStripSeparator64.Name = "toolStripSeparator64";
            this.toolStripSeparator64.Size = new System.Drawing.Size(255, 6);
            // 
            // 销售成本统计
            // 
            this.销售成本统计.Name = "销售成本统计";
            this.销售成本统计.Size = new System.Drawing.Size(258, 30);
            this.销售成本统计.Text = "销售成本统计";
            this.销售成本统计.Click += new System.EventHandler(this.销售成本统计_Click);
            // 
            // toolStripSeparator68
            // 
            this.toolStripSeparator68.Name = "toolStripSeparator68";
            this.toolStripSeparator68.Size = new System.Drawing.Size(175, 6);
            // 
            // toolStripMenuItem21
            // 
            this.toolStripMenuItem21.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.产品采购统计,
            this.toolStripSeparator65,
            this.产品销售统计,
            this.toolStripSeparator66,
            this.产品库存统计,
            this.toolStripSeparator67,
            this.库存帐龄统计});
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Size = new System.Drawing.Size(178, 30);
            this.toolStripMenuItem21.Text = "产品统计";
            // 
            // 产品采购统计
            // 
            this.产品采购统计.Name = "产品采购统计";
            this.产品采购统计.Size = new System.Drawing.Size(218, 30);
            this.产品采购统计.Text = "产品采购统计";
            this.产品采购统计.Click += new System.EventHandler(this.产品采购统计_Click);
            // 
            // toolStripSeparator65
            // 
            this.toolStripSeparator65.Name = "toolStripSeparator65";
            this.toolStripSeparator65.Size = new System.Drawing.Size(215, 6);
            // 
            // 产品销售统计
            // 
            this.产品销售统计.Name = "产品销售统计";
            this.产品销售统计.Size = new System.Drawing.Size(218, 30);
            this.产品销售统计.Text = "产品销售统计";
            this.产品销售统计.Click += new System.EventHandler(this.产品销售统计_Click);
            // 
            // toolStripSeparator66
            // 
            this.toolStripSeparator66.Name = "toolStripSeparator66";
            this.toolStripSeparator66.Size = new System.Drawing.Size(215, 6);
            // 
            // 产品库存统计
            // 
            this.产品库存统计.Name = "产品库存统计";
            this.产品库存统计.Size = new System.Drawing.Size(218, 30);
            this.产品库存统计.Text = "产品库存统计";
            this.产品库存统计.Click += new System.EventHandler(this.产品库存统计_Click);
            // 
            // toolStripSeparator67
            // 
            this.toolStripSeparator67.Name = "toolStripSeparator67";
            this.toolStripSeparator67.Size = new System.Drawing.Size(215, 6);
            // 
            // 库存帐龄统计
            // 
            this.库存帐龄统计.Name = "库存帐龄统计";
            this.库存帐龄统计.Size = new System.Drawing.Size(218, 30);
            this.库存帐龄统计.Text = "库存账龄统计";
            this.库存帐龄统计.Click += new System.EventHandler(this.库存帐龄_Click);
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            this.toolStripSeparator49.Size = new System.Drawing.Size(175, 6);
            // 
            // 财务统计ToolStripMenuItem
            // 
            this.财务统计ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.销售开票统计,
            this.toolStripSeparator104,
            this.运输费用统计,
            this.toolStripSeparator107});
            this.财务统计ToolStripMenuItem.Name = "财务统计ToolStripMenuItem";
            this.财务统计ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.财务统计ToolStripMenuItem.Text = "财务统计";
            // 
            // 销售开票统计
            // 
            this.销售开票统计.Name = "销售开票统计";
            this.销售开票统计.Size = new System.Drawing.Size(218, 30);
            this.销售开票统计.Text = "销售开票统计";
            this.销售开票统计.Click += new System.EventHandler(this.销售开票统计_Click);
            // 
            // toolStripSeparator104
            // 
            this.toolStripSeparator104.Name = "toolStripSeparator104";
            this.toolStripSeparator104.Size = new System.Drawing.Size(215, 6);
            // 
            // 运输费用统计
            // 
            this.运输费用统计.Name = "运输费用统计";
            this.运输费用统计.Size = new System.Drawing.Size(218, 30);
            this.运输费用统计.Text = "运输费用统计";
            this.运输费用统计.Click += new System.EventHandler(this.运费统计与查询_Click);
            // 
            // toolStripSeparator107
            // 
            this.toolStripSeparator107.Name = "toolStripSeparator107";
            this.toolStripSeparator107.Size = new System.Drawing.Size(215, 6);
            // 
            // 帮助ToolStripMenuItem1
            // 
            this.帮助ToolStripMenuItem1.AutoSize = false;
            this.帮助ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.导航图MenuItem,
            this.关于系统ToolStripMenuItem});
            this.帮助ToolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.帮助ToolStripMenuItem1.Name = "帮助ToolStripMenuItem1";
            this.帮助ToolStripMenuItem1.Size = new System.Drawing.Size(100, 60);
            this.帮助ToolStripMenuItem1.Text = "帮助";
            // 
            // 导航图MenuItem
            // 
            this.导航图MenuItem.Enabled = false;
            this.导航图MenuItem.Name = "导航图MenuItem";
            this.导航图MenuItem.Size = new System.Drawing.Size(178, 30);
            this.导航图MenuItem.Text = "导航图";
            // 
            // 关于系统ToolStripMenuItem
            // 
            this.关于系统ToolStripMenuItem.Name = "关于系统ToolStripMenuItem";
            this.关于系统ToolStripMenuItem.Size = new System.Drawing.Size(178, 30);
            this.关于系统ToolStripMenuItem.Text = "关于系统";
            this.关于系统ToolStripMenuItem.Click += new System.EventHandler(this.关于系统ToolStripMenuItem_Click);
            // 
            // 退出_EXIT
            // 
            this.退出_EXIT.AutoSize = false;
            this.退出_EXIT.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.退出_EXIT.Name = "退出_EXIT";
            this.退出_EXIT.Size = new System.Drawing.Size(100, 60);
            this.退出_EXIT.Text = "退出";
            this.退出_EXIT.Click += new System.EventHandler(this.退出_EXIT_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_name,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5,
            this.toolStripStatusLabel6});
            this.statusStrip1.Location = new System.Drawing.Point(0, 724);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1247, 30);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_name
            // 
            this.toolStripStatusLabel_name.Name = "toolStripStatusLabel_name";
            this.toolStripStatusLabel_name.Size = new System.Drawing.Size(0, 24);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 24);
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(0, 24);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripStatusLabel3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel3.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(155, 24);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel4.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel4.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(155, 24);
            this.toolStripStatusLabel4.Text = "toolStripStatusLabel4";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel5.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel5.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(155, 24);
            this.toolStripStatusLabel5.Text = "toolStripStatusLabel5";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(151, 24);
            this.toolStripStatusLabel6.Text = "toolStripStatusLabel6";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 60000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 300000;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1097, 78);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 104);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox_test
            // 
            this.pictureBox_test.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox_test.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_test.Image")));
            this.pictureBox_test.Location = new System.Drawing.Point(52, 78);
            this.pictureBox_test.Margin = new System.Windows.Forms.Padding(4);
            this.pictureBox_test.Name = "pictureBox_test";
            this.pictureBox_test.Size = new System.Drawing.Size(1133, 562);
            this.pictureBox_test.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_test.TabIndex = 7;
            this.pictureBox_test.TabStop = false;
            this.pictureBox_test.Visible = false;
            // 
            // label_Display
            // 
            this.label_Display.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.label_Display.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_Display.Font = new System.Drawing.Font("Microsoft Sans Serif", 22.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Display.Location = new System.Drawing.Point(439, 373);
            this.label_Display.Name = "label_Display";
            this.label_Display.Size = new System.Drawing.Size(776, 65);
            this.label_Display.TabIndex = 9;
            this.label_Display.Text = "数据加载中，请稍后.......................";
            this.label_Display.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Display.Visible = false;
            // 
            // button_pur_ask
            // 
            this.button_pur_ask.Location = new System.Drawing.Point(311, 123);
            this.button_pur_ask.Name = "button_pur_ask";
            this.button_pur_ask.Size = new System.Drawing.Size(135, 39);
            this.button_pur_ask.TabIndex = 11;
            this.button_pur_ask.Text = "采购需求";
            this.button_pur_ask.UseVisualStyleBackColor = true;
            this.button_pur_ask.Visible = false;
            this.button_pur_ask.Click += new System.EventHandler(this.button1_Click);
            // 
            // button_cstpart
            // 
            this.button_cstpart.Location = new System.Drawing.Point(141, 119);
            this.button_cstpart.Name = "button_cstpart";
            this.button_cstpart.Size = new System.Drawing.Size(135, 39);
            this.button_cstpart.TabIndex = 13;
            this.button_cstpart.Text = "客户产品";
            this.button_cstpart.UseVisualStyleBackColor = true;
            this.button_cstpart.Visible = false;
            this.button_cstpart.Click += new System.EventHandler(this.button_cstpart_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1247, 754);
            this.Controls.Add(this.button_cstpart);
            this.Controls.Add(this.button_pur_ask);
            this.Controls.Add(this.label_Display);
            this.Controls.Add(this.pictureBox_test);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_test)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
