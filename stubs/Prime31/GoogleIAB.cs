// Stand-in for the Prime31 Google in-app billing plug-in (Prime31.GoogleIAB, GoogleIABManager,
// GooglePurchase). Not the store: it answers unpaid, so a purchase raises purchaseFailedEvent.
// Only a test's own call sets pays; then a purchase raises purchaseSucceededEvent, and consuming
// a bought product raises consumePurchaseSucceededEvent.
using System;
using System.Collections.Generic;

namespace Prime31
{
    public class GooglePurchase
    {
        public string productId;
    }

    public static class GoogleIABManager
    {
        public static Action<GooglePurchase> purchaseSucceededEvent;
        public static Action<string, int> purchaseFailedEvent;
        public static Action<GooglePurchase> consumePurchaseSucceededEvent;
        public static Action<string> consumePurchaseFailedEvent;
    }

    public static class GoogleIAB
    {
        // The store's answer when the user did not pay.
        const int userCanceled = 1;
        internal static bool pays;
        static readonly HashSet<string> bought = new HashSet<string>();

        public static void init(string publicKey) => Console.WriteLine("billing ready");

        public static void queryInventory(string[] skus) => Console.WriteLine("billing inventory: " + string.Join(", ", skus));

        public static void purchaseProduct(string sku)
        {
            Console.WriteLine($"purchase {sku}: " + (pays ? "paid" : "unpaid"));
            if (!pays)
            {
                GoogleIABManager.purchaseFailedEvent?.Invoke(sku, userCanceled);
                return;
            }
            bought.Add(sku);
            GoogleIABManager.purchaseSucceededEvent?.Invoke(new GooglePurchase { productId = sku });
        }

        public static void consumeProduct(string sku)
        {
            if (bought.Remove(sku))
                GoogleIABManager.consumePurchaseSucceededEvent?.Invoke(new GooglePurchase { productId = sku });
            else
                GoogleIABManager.consumePurchaseFailedEvent?.Invoke(sku);
        }
    }
}
