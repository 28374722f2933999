/*
 * TEMPORARY, while the data layer is written: compile-only stand-ins for the first-commit screens
 * whose own files cannot compile yet (see README). Each entry is deleted when its screen's file
 * comes into the build; this file goes when the last one does.
 */

// base data
namespace GALDETO.Stock.Inventory { public class Hoard_Form : System.Windows.Forms.Form { } }

// purchasing and stock
namespace GALDETO.Stock.IN { public class StkJob_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Purchase.StkPurchase.Purchase.Ven_Quote { public class PURCHASE_REQUIRE : System.Windows.Forms.Form { } }
namespace GALDETO.Stock.Inventory.Query { public class QUERY_STORE_STK : System.Windows.Forms.Form { } }
namespace GALDETO.Stock.Print.Process { public class ProIn_Print_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Stock.Print { public class Gift_Print_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Statistic.Product_Stock { public class Stk_history_Form : System.Windows.Forms.Form { } }
