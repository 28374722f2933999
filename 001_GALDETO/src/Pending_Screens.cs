/*
 * TEMPORARY, while the data layer is written: compile-only stand-ins for the first-commit screens
 * whose own files cannot compile yet (see README). Each entry is deleted when its screen's file
 * comes into the build; this file goes when the last one does.
 */

// base data

// purchasing and stock
namespace GALDETO.Stock.IN { public class StkJob_Form : System.Windows.Forms.Form { } }
namespace GALDETO.Purchase.StkPurchase.Purchase.Ven_Quote { public class PURCHASE_REQUIRE : System.Windows.Forms.Form { } }
