// Stand-in for Prime31's IAP billing plug-in (a billing service, not rebuilt): it answers unpaid.
// Product data comes back empty, every purchase calls back (false, error) and restore restores
// nothing. Only a test's own call to `paid` makes it answer paid.
using System;
using System.Collections.Generic;

namespace Prime31
{
	public class IAPProduct
	{
	}

	public static class IAP
	{
		internal static bool paid;
		static readonly List<string> owned = new List<string>();

		public static void init(string androidPublicKey)
		{
		}

		public static void requestProductData(string[] iosProductIdentifiers, string[] androidSkus, Action<List<IAPProduct>> completionHandler)
		{
			completionHandler(new List<IAPProduct>());
		}

		public static void purchaseConsumableProduct(string productId, Action<bool, string> completionHandler)
		{
			completionHandler(paid, paid ? null : "billing is not available");
		}

		public static void purchaseNonconsumableProduct(string productId, Action<bool, string> completionHandler)
		{
			if (paid && !owned.Contains(productId)) owned.Add(productId);
			purchaseConsumableProduct(productId, completionHandler);
		}

		/// <summary>Calls back once for each non-consumable product bought.</summary>
		public static void restoreCompletedTransactions(Action<string> completionHandler)
		{
			foreach (var productId in owned.ToArray())
				completionHandler(productId);
		}

		internal static void Reset()
		{
			paid = false;
			owned.Clear();
		}
	}
}
