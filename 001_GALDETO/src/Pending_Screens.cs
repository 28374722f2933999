/*
 * TEMPORARY, while the data layer is written: compile-only stand-ins for the first-commit screens
 * whose own files cannot compile yet (see README). Each entry is deleted when its screen's file
 * comes into the build; this file goes when the last one does.
 */

// base data
namespace GALDETO.Statistic.Sale { public class Sale_Month_Form : System.Windows.Forms.Form { } }

// customers and sales
namespace GALDETO.BaseDate.CstMaster { public class CUSTOMER : System.Windows.Forms.Form { } }
namespace GALDETO.Sale.Complain { public class Complain_Apply_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Sale.Complain { public class Purchase_Check_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Sale.Complain { public class Commplain_Reply_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Sale.Complain { public class Commplain_Query_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Finance.CstMast.Data_Input { public class Invoice_Print : System.Windows.Forms.Form { } }
namespace GALDETO.Finance.CstMast.Search { public class Cst_Sale_Retn_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Finance.CstMast.Search { public class Cst_InputView_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Sale { public class Sale_history_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Sale { public class SaleBack_View_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Sale.Quote { public class CST_INQUERY_APPLY : System.Windows.Forms.Form { } }
namespace GALDETO.Stock.Print.Sale { public class SaleRetrun_Print_Form : System.Windows.Forms.Form { } }

// purchasing and stock
namespace GALDETO.Stock.IN { public class StkJob_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Purchase.StkPurchase.Purchase.Ven_Quote { public class PURCHASE_REQUIRE : System.Windows.Forms.Form { } }
