// Plain stand-in for the in-app billing SDK (PELDERIXAndroidInApp). No store is reached: every purchase
// answers unpaid. Only a test may set TestPurchasesPay, and then the listener hears PurchaseSuccessful.
using UnityEngine;

namespace PELDERIXAndroidInApp
{
    public interface IinAppPurchaseEvents
    {
        void PurchaseSuccessful(string SKU);
    }

    public static class AndroidInAppPurchases
    {
        public static bool TestPurchasesPay;

        public static void PurchaseItem(string sku, IinAppPurchaseEvents listener)
        {
            Engine.Write($"billing: purchase {sku} {(TestPurchasesPay ? "paid" : "unpaid")}");
            if (TestPurchasesPay) listener.PurchaseSuccessful(sku);
        }
    }
}
