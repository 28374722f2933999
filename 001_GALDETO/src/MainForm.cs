/*
 * Holds the signed-in session in static fields and declares the main window's menu, status bar,
 * timer, picture and button controls. The constructor calls InitializeComponent first. It then
 * takes the employee number and name from the Users object, stores the Branch, looks up that
 * branch's first delivery address and takes the current value of Login.urlAddress. Because these
 * values live in static fields, any other form can read them through the MainForm type without a
 * reference to the window. Building a second MainForm overwrites them for every reader. The two
 * lookup lists stay null until something assigns them.
 */
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Components.Business;
using Components.Dictionary;
using GALDETO.JT_Components;

namespace GALDETO
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// These are per-instance Thread references, unlike the static session fields below. Any
        /// work such a thread does must not touch this form's controls directly. WinForms controls
        /// may only be used from the thread that created them, so results have to be marshalled
        /// back through Invoke or BeginInvoke.
        /// </summary>
        private Thread tConnectionDB, UpdateConnectionDB;

        /// <summary>
        /// The signed-in user and company, set by the constructor, read by the other forms.
        /// </summary>
        public static string userno;
        /// <summary>
        /// Like userno, these are static: they hold one value for the whole process, not one per
        /// window. Opening another MainForm replaces what every form reads. Before any constructor
        /// has run they hold their default values, which is null for the strings.
        /// </summary>
        public static string usernm;
        /// <summary>
        /// The constructor assigns this through the qualified name MainForm.branch, because the
        /// constructor's parameter of the same name hides the field there.
        /// </summary>
        public static Branch branch;
        /// <summary>
        /// Holds the first delivery address returned for branch.Branch_No. When the lookup returns
        /// an empty list it holds the default of Branch_DlvAddr, which is null for a class type, so
        /// readers must allow for that case.
        /// </summary>
        public static Branch_DlvAddr branch_dlv;
        /// <summary>
        /// Takes Login.urlAddress as it stands when the constructor runs. Assigning
        /// Login.urlAddress again later does not change this field, so the two can differ
        /// afterwards.
        /// </summary>
        public static string urlAddress;
        /// <summary>
        /// Loaded by MainForm_Load for the forms that look names up.
        /// </summary>
        public static List<Fast_Users> Users_List;
        /// <summary>
        /// Like Users_List, this is shared by all forms. A form that reads it before it is filled
        /// gets null, not an empty list, so a Count or foreach on it would throw.
        /// </summary>
        public static List<Cst_Mast> CstMast_List;

        /// <summary>
        /// Called by Login after the sign-in, with the user and the company of App.config's
        /// branchno.
        /// </summary>
        public MainForm(Users user, Branch branch)
        {
            // This runs before any static field below is assigned. Anything it triggers therefore
            // sees the values left by an earlier MainForm, or nulls if this is the first one.
            InitializeComponent();
            // Only the two strings are kept, not the Users object. Later changes to that object's
            // properties do not reach userno or usernm. A null user throws here, before any static
            // field has changed.
            userno = user.EMPNO;
            usernm = user.EMPNM;
            // The qualifier is required. Inside this constructor the parameter branch hides the
            // static field, so a bare branch = branch would assign the parameter to itself and
            // leave MainForm.branch unchanged.
            MainForm.branch = branch;
            // Find with x => true matches every element, so it returns the first one in the list's
            // order. For example, a branch with addresses A and B gives A, and a branch with none
            // gives default. A null branch throws here on branch.Branch_No. By then userno, usernm
            // and MainForm.branch (now null) have already been replaced, so the shared state is
            // left half updated.
            branch_dlv = Branch_DlvAddr.SelectByBranchNo(branch.Branch_No).Find(x => true);
            // Reads Login.urlAddress once. A string field holds a reference to an immutable
            // string, so assigning Login.urlAddress again later leaves this field's value as it
            // was.
            urlAddress = Login.urlAddress;
        }

        #region UI
        /// <summary>
        /// This container field is explicitly initialised to null. Any code that disposes through
        /// it must check for null first, because nothing in this class assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// This is the form's menu bar. The menu item fields that follow are just references, and
        /// declaring them neither puts them on the bar nor sets their order. Display order depends
        /// on where each item is added to menuStrip1.Items or to another item's DropDownItems.
        /// </summary>
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 人事管理ToolStripMenuItem;
        /// <summary>
        /// Fields named only toolStripMenuItem plus a number carry no hint of their menu text or
        /// position. Find where an item is configured and added before editing it, rather than
        /// going by the field name.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem 公司管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 公司资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行政组织ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 业务组织ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 职务资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 厂商管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 商务管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 员工资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行政部别资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行政课别资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 业务部门资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 业务区域资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 业务组别资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售目标管理;
        private System.Windows.Forms.ToolStripMenuItem 财务管理ToolStripMenuItem;
        /// <summary>
        /// This field and 客户帐本ToolStripMenuItem further down are separate objects with parallel
        /// names. Changing one group of items leaves the other group unaffected.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 厂商帐本ToolStripMenuItem;
        /// <summary>
        /// Compare this with the field named just 数据输入 further down. The two names differ only by
        /// the ToolStripMenuItem suffix, so an edit must be aimed at the intended one.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 数据输入ToolStripMenuItem;
        /// <summary>
        /// This is distinct from the field 期初金额输入 declared later. The suffix is the only difference
        /// between the two identifiers.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 期初金额输入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 明细与汇总ToolStripMenuItem;
        /// <summary>
        /// This is a separate object from 帐款明细, which is declared later without the suffix.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 帐款明细ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帐款汇总ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 厂商帐款历史;
        private System.Windows.Forms.ToolStripMenuItem 帐本查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 进退货发票查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 发票出帐查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 帐款汇出ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 统计分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 厂商资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        /// <summary>
        /// The status bar for the form. The ToolStripStatusLabel fields declared here and further
        /// down, including toolStripStatusLabel5 and 6, are independent items; each only shows once
        /// it is added to a strip's Items.
        /// </summary>
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// A status label field like the numbered ones. Its name, not its position, is what sets it
        /// apart from toolStripStatusLabel1 to 4.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_name;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripMenuItem 组件信息管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 运输资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 材质等级资料;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread, so its handler may update
        /// controls without Invoke. A long-running handler blocks the whole window while it runs.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripMenuItem 帮助ToolStripMenuItem1;
        /// <summary>
        /// This is the only control field here declared public. Other code holding a MainForm
        /// reference can reach it directly, while every other control stays private to the form.
        /// </summary>
        public System.Windows.Forms.ToolStripMenuItem 导航图MenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关于系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_采购需求;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem 出帐金额输入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品大类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品中类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品小类ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 种类头标资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 规格资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 镀别资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 产品资料ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 加工产品资料;
        private System.Windows.Forms.ToolStripMenuItem 产品ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.ToolStripMenuItem 厂商询报价ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户询价处理采购ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem 采购管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购合同ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem 采购价格查询;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem 采购历史查询;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem 采购未交查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem 采购退回ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 样品管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator95;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator99;
        /// <summary>
        /// Despite its name, this is a ToolStripSeparator, not a ToolStripMenuItem. It draws a
        /// divider line and has no DropDownItems, so it cannot hold a submenu or act as an entry
        /// like the real menu items.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator 对账开票ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator96;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator85;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator86;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator97;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator98;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator78;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator79;
        private System.Windows.Forms.ToolStripMenuItem 财务记账ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem16;
        private System.Windows.Forms.ToolStripMenuItem 进退货对账ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator100;
        private System.Windows.Forms.ToolStripMenuItem 发票单号输入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator101;
        private System.Windows.Forms.ToolStripMenuItem 厂商发票作废;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator102;
        /// <summary>
        /// This is a separate object from 厂商帐本ToolStripMenuItem. The two groups of entries under
        /// them are declared with parallel names and must be edited separately.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 客户帐本ToolStripMenuItem;
        /// <summary>
        /// This is distinct from 数据输入ToolStripMenuItem earlier. Both are ToolStripMenuItem fields
        /// whose names differ only by the suffix.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 数据输入;
        /// <summary>
        /// This is a different field from 期初金额输入ToolStripMenuItem. Both are private
        /// ToolStripMenuItem references.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 期初金额输入;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator87;
        private System.Windows.Forms.ToolStripMenuItem 调整金额输入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator88;
        private System.Windows.Forms.ToolStripMenuItem 入帐金额输入;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator45;
        private System.Windows.Forms.ToolStripMenuItem 对帐开票ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 客户销退货;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator89;
        private System.Windows.Forms.ToolStripMenuItem 结帐开票;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator90;
        private System.Windows.Forms.ToolStripMenuItem 发票单号ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator91;
        private System.Windows.Forms.ToolStripMenuItem 客户发票作废;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        /// <summary>
        /// The trailing 1 keeps this identifier distinct from 明细与汇总ToolStripMenuItem, since field
        /// names in a class must be unique. They are two separate objects, and changing the text or
        /// handler of one does not affect the other.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 明细与汇总ToolStripMenuItem1;
        /// <summary>
        /// This is distinct from 帐款明细ToolStripMenuItem, declared earlier with the suffix. Both are
        /// separate ToolStripMenuItem references.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 帐款明细;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator92;
        private System.Windows.Forms.ToolStripMenuItem 帐款汇总;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator47;
        private System.Windows.Forms.ToolStripMenuItem 帐款历史;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator48;
        /// <summary>
        /// As with 明细与汇总ToolStripMenuItem1, the 1 only separates this field from
        /// 帐本查询ToolStripMenuItem. The two are independent items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 帐本查询ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 销退货发票查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator93;
        private System.Windows.Forms.ToolStripMenuItem 发票入帐查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator94;
        private System.Windows.Forms.ToolStripMenuItem 帐款汇入查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 运输费用输入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator109;
        private System.Windows.Forms.ToolStripMenuItem 发票清单打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator110;
        private System.Windows.Forms.ToolStripMenuItem 退货清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 样品申请;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator111;
        private System.Windows.Forms.ToolStripMenuItem 样品审核;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator112;
        private System.Windows.Forms.ToolStripMenuItem 样品查询;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator142;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator143;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator144;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator145;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator157;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator158;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator150;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator151;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator152;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator153;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator154;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator155;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator156;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator165;
        private System.Windows.Forms.ToolStripMenuItem 预付金额输入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator166;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator170;
        /// <summary>
        /// This is a second Forms timer with its own interval and Tick. Like timer1 and timer3, it
        /// fires only while enabled, and its handler runs on the UI thread.
        /// </summary>
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator105;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator181;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator182;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator183;
        private System.Windows.Forms.ToolStripMenuItem 加工合同ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator180;
        private System.Windows.Forms.ToolStripMenuItem 加工备货;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 加工测算;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem 加工未交查询;
        /// <summary>
        /// These ToolStripMenuItem and ToolStripSeparator fields are declared in interleaved pairs.
        /// A separator only appears between items once it is added to the same DropDownItems
        /// collection.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 销售合同ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator141;
        private System.Windows.Forms.ToolStripMenuItem 销售备货ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator129;
        private System.Windows.Forms.ToolStripMenuItem 销售价格ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator130;
        private System.Windows.Forms.ToolStripMenuItem 销售历史查询;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator184;
        private System.Windows.Forms.ToolStripMenuItem 销售预留查询;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator185;
        private System.Windows.Forms.ToolStripMenuItem 销售客诉ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 销售价格申请ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售价格审核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售价格查询;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator131;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator132;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem15;
        /// <summary>
        /// This field name has no ToolStripMenuItem suffix, like several others here. The type
        /// shown on the line, not the name, tells whether a field is an item or a separator.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 上架入库;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem29;
        private System.Windows.Forms.ToolStripMenuItem 采购入库查询;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem 加工入库查询;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator121;
        private System.Windows.Forms.ToolStripMenuItem 销售退货查询;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem 出库发货;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem 库位管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 库位资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 限制库位ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator172;
        private System.Windows.Forms.ToolStripMenuItem 允收客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator173;
        private System.Windows.Forms.ToolStripMenuItem 禁出客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator122;
        private System.Windows.Forms.ToolStripMenuItem 库位调整ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem 盘点管理;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripMenuItem 库存管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem34;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem35;
        private System.Windows.Forms.ToolStripMenuItem 采购入库单打印;
        private System.Windows.Forms.ToolStripMenuItem 采购退货单打印;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator123;
        private System.Windows.Forms.ToolStripMenuItem 样品发货单打印;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator124;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator44;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private System.Windows.Forms.ToolStripMenuItem 客诉申请;
        private System.Windows.Forms.ToolStripMenuItem 结帐日期更改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator126;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator103;
        private System.Windows.Forms.ToolStripMenuItem 付款日期更改;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator137;
        private System.Windows.Forms.ToolStripMenuItem 客诉审ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator138;
        private System.Windows.Forms.ToolStripMenuItem 客诉查询;
        private System.Windows.Forms.ToolStripMenuItem 客诉处理;
        private System.Windows.Forms.ToolStripMenuItem 库位调整处理;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem 库位调整记录;
        private System.Windows.Forms.ToolStripMenuItem 盘点申请;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 盘点审批;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 盘点查询;
        private System.Windows.Forms.ToolStripMenuItem 盘点清册;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 滞销库存;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem 库存查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 仓库进出查询;
        private System.Windows.Forms.ToolStripMenuItem 库存查询采购;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem 库存查询业务;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem 库存查询仓库;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator43;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 加工入库单打印;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator54;
        private System.Windows.Forms.ToolStripMenuItem 加工发货单打印;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator55;
        private System.Windows.Forms.ToolStripMenuItem 销售单据打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售发货单打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator56;
        private System.Windows.Forms.ToolStripMenuItem 销售退货单打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator58;
        private System.Windows.Forms.ToolStripMenuItem 借贷金额输入;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator57;
        /// <summary>
        /// The identifier mixes Chinese characters and ASCII letters joined by an underscore. C#
        /// accepts any Unicode letters in identifiers, so it must be referenced exactly as written.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 退出_EXIT;
        /// <summary>
        /// A PictureBox placed directly on the form, separate from the menu and status strip.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// The third Forms timer. Each of timer1, timer2 and timer3 is an independent component,
        /// and stopping one does not affect the others.
        /// </summary>
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 客户询价申请ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator76;
        private System.Windows.Forms.ToolStripMenuItem 客户询价复核ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator80;
        private System.Windows.Forms.ToolStripMenuItem 客户询价分析ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator81;
        private System.Windows.Forms.ToolStripMenuItem 客户询价销售ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator82;
        private System.Windows.Forms.ToolStripMenuItem 客户询价查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator75;
        private System.Windows.Forms.ToolStripMenuItem 客户询价采购需求ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem 采购合同统计分析;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem 采购统计分析;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem 采购退货统计;
        private System.Windows.Forms.ToolStripMenuItem 厂商统计;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem 厂商应付款统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem 停用客户统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripMenuItem 客户应收款统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator59;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator77;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem20;
        private System.Windows.Forms.ToolStripMenuItem 销售订单统计分析;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator60;
        private System.Windows.Forms.ToolStripMenuItem 销售统计分析;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator61;
        private System.Windows.Forms.ToolStripMenuItem 销售退货统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator62;
        private System.Windows.Forms.ToolStripMenuItem 销售统计年表;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator63;
        private System.Windows.Forms.ToolStripMenuItem 销售统计月表;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator64;
        private System.Windows.Forms.ToolStripMenuItem 销售成本统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator68;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem21;
        private System.Windows.Forms.ToolStripMenuItem 产品采购统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator65;
        private System.Windows.Forms.ToolStripMenuItem 产品销售统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator66;
        private System.Windows.Forms.ToolStripMenuItem 产品库存统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator67;
        private System.Windows.Forms.ToolStripMenuItem 库存帐龄统计;
        private System.Windows.Forms.ToolStripMenuItem 财务统计ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售开票统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator104;
        private System.Windows.Forms.ToolStripMenuItem 运输费用统计;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator107;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator49;
        private System.Windows.Forms.ToolStripMenuItem 品质管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem 品质检验ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入库检验ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem 出库检验ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripMenuItem 采购需求ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购需求查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        /// <summary>
        /// This is declared as a ToolStripSeparator even though its name ends in ToolStripMenuItem.
        /// It has no DropDownItems and shows only as a divider, so it cannot be treated as a
        /// clickable entry.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator 库存安全量ToolStripMenuItem;
        /// <summary>
        /// This is the ToolStripMenuItem next to the separator named 库存安全量ToolStripMenuItem. The
        /// two are different types and different objects.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 库存安全是ToolStripMenuItem;
        /// <summary>
        /// This field shares the suffix toolStripMenuItem17 with the field toolStripMenuItem17
        /// declared below, but the two are separate objects with different identifiers.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 出库批量发货toolStripMenuItem17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        private System.Windows.Forms.ToolStripMenuItem 库位批量管理ToolStripMenuItem;
        /// <summary>
        /// This is a different field from 出库批量发货toolStripMenuItem17 above. A search on the common
        /// suffix finds both, so check which one is meant.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        private System.Windows.Forms.ToolStripMenuItem 内销客户ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 内销客户区域ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator50;
        private System.Windows.Forms.ToolStripMenuItem 内销客户形态ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator51;
        private System.Windows.Forms.ToolStripMenuItem 内销客户资料ToolStripMenuItem;
        /// <summary>
        /// This is a ToolStripSeparator. The real menu item for this name is the field
        /// 内销客户产品ToolStripMenuItem1 that follows it.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator 内销客户产品ToolStripMenuItem;
        /// <summary>
        /// The trailing 1 marks this as the ToolStripMenuItem. The field without it is a separator,
        /// so any click handling belongs on this one.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 内销客户产品ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 销售备货单打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator52;
        private System.Windows.Forms.ToolStripMenuItem 系统管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem信息事件;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem系统用户;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_用户权限;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_job;
        private System.Windows.Forms.ToolStripMenuItem 登录控制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 职务按钮;
        private System.Windows.Forms.ToolStripMenuItem 系统参数ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 信息事件发送ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_版本更新;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        /// <summary>
        /// This is a ToolStripSeparator under a menu item name. The entry that can take a click or
        /// a submenu is 行政组别资料ToolStripMenuItem1 below.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator 行政组别资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        /// <summary>
        /// This is the ToolStripMenuItem that pairs with the separator field
        /// 行政组别资料ToolStripMenuItem. Only this one has DropDownItems.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 行政组别资料ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 采购收货toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator53;
        /// <summary>
        /// A second PictureBox on the form, separate from pictureBox1. Each is an independent
        /// control with its own image and placement.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_test;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator70;
        private System.Windows.Forms.ToolStripMenuItem 品质报告ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 采购检验报告ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator69;
        private System.Windows.Forms.ToolStripMenuItem 出库检验报告ToolStripMenuItem;
        /// <summary>
        /// This is a ToolStripSeparator whose name looks like a menu item. The item fields near it,
        /// such as 产品特采查询ToolStripMenuItem1 and 产品特采处理ToolStripMenuItem, are the ToolStripMenuItem
        /// entries.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator 产品特采ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator72;
        private System.Windows.Forms.ToolStripMenuItem 不合格产品ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 产品特采查询ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator73;
        private System.Windows.Forms.ToolStripMenuItem 产品特采处理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 销售备货查询;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator71;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator74;
        private System.Windows.Forms.ToolStripMenuItem 客户备货发货ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator83;
        private System.Windows.Forms.ToolStripMenuItem 检验查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        /// <summary>
        /// A Label placed on the form body rather than in the status strip. Text set on it shows in
        /// the window, not in the status bar.
        /// </summary>
        private System.Windows.Forms.Label label_Display;
        private System.Windows.Forms.ToolStripMenuItem 组装资料ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator84;
        private System.Windows.Forms.ToolStripMenuItem 组装管理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 组装计划ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator106;
        private System.Windows.Forms.ToolStripMenuItem 组装查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 组装备货toolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator108;
        /// <summary>
        /// A Button on the form outside menuStrip1. Its Click is separate from any menu item's
        /// Click, even where the two lead to similar screens.
        /// </summary>
        private System.Windows.Forms.Button button_pur_ask;
        /// <summary>
        /// The second standalone Button. Like button_pur_ask, it is private, so only code inside
        /// MainForm can change or trigger it.
        /// </summary>
        private System.Windows.Forms.Button button_cstpart;

        #endregion
    }
}
