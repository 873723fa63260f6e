// Stand-in for Prime31's StoreKit plugin (StoreKitBinding, StoreKitManager, StoreKitDownload), the
// iOS in-app purchase store. It answers unpaid: payments can't be made, the store knows no
// product, a purchase fails and a restore finds nothing, each through StoreKitManager's events.
using System;
using System.Collections.Generic;

public class StoreKitDownload
{
}

public static class StoreKitManager
{
	public static event Action<StoreKitTransaction> productPurchaseAwaitingConfirmationEvent;
	public static event Action<StoreKitTransaction> purchaseSuccessfulEvent;
	public static event Action<string> purchaseCancelledEvent;
	public static event Action<string> purchaseFailedEvent;
	public static event Action<List<StoreKitProduct>> productListReceivedEvent;
	public static event Action<string> productListRequestFailedEvent;
	public static event Action<string> restoreTransactionsFailedEvent;
	public static event Action<bool> restoreTransactionsFinishedEvent;
	public static event Action<List<StoreKitDownload>> paymentQueueUpdatedDownloadsEvent;
	public static event Action<List<StoreKitTransaction>> paymentQueueUpdatedTransactionsEvent;

	internal static void productListReceived(List<StoreKitProduct> products)
	{
		if (productListReceivedEvent != null)
			productListReceivedEvent(products);
	}

	internal static void purchaseFailed(string error)
	{
		if (purchaseFailedEvent != null)
			purchaseFailedEvent(error);
	}

	internal static void restoreTransactionsFinished()
	{
		if (restoreTransactionsFinishedEvent != null)
			restoreTransactionsFinishedEvent(false);
	}
}

public static class StoreKitBinding
{
	public static bool canMakePayments()
	{
		return false;
	}

	/// <summary>
	/// Real StoreKit answers later, through a message from iOS. This stub raises
	/// productListReceivedEvent at once, inside the call, with an empty list whatever identifiers
	/// are asked for.
	/// </summary>
	public static void requestProductData(string[] productIdentifiers)
	{
		StoreKitManager.productListReceived(new List<StoreKitProduct>());
	}

	public static void purchaseProduct(string productIdentifier, int quantity)
	{
		StoreKitManager.purchaseFailed("Payments are not available: " + productIdentifier);
	}

	public static void restoreCompletedTransactions()
	{
		StoreKitManager.restoreTransactionsFinished();
	}
}
