using UnityEngine;


public class StoreKitEventListener : MonoBehaviour
{
#if UNITY_IPHONE
	void OnEnable()
	{
		// Listen to all events for illustration purposes
		StoreKitManager.productPurchaseAwaitingConfirmationEvent += productPurchaseAwaitingConfirmationEvent;
		StoreKitManager.purchaseSuccessfulEvent += purchaseSuccessfulEvent;
		StoreKitManager.purchaseCancelledEvent += purchaseCancelledEvent;
		StoreKitManager.purchaseFailedEvent += purchaseFailedEvent;
		StoreKitManager.productListReceivedEvent += productListReceivedEvent;
		StoreKitManager.productListRequestFailedEvent += productListRequestFailedEvent;
		StoreKitManager.restoreTransactionsFailedEvent += restoreTransactionsFailedEvent;
		StoreKitManager.restoreTransactionsFinishedEvent += restoreTransactionsFinishedEvent;
		StoreKitManager.paymentQueueUpdatedDownloadsEvent += paymentQueueUpdatedDownloadsEvent; 
		StoreKitManager.paymentQueueUpdatedTransactionsEvent += paymentQueueUpdatedTransactionsEvent;
	}


	void OnDisable()
	{
		// Remove all event handlers
		StoreKitManager.productPurchaseAwaitingConfirmationEvent -= productPurchaseAwaitingConfirmationEvent;
		StoreKitManager.purchaseSuccessfulEvent -= purchaseSuccessfulEvent;
		StoreKitManager.purchaseCancelledEvent -= purchaseCancelledEvent;
		StoreKitManager.purchaseFailedEvent -= purchaseFailedEvent;
		StoreKitManager.productListReceivedEvent -= productListReceivedEvent;
		StoreKitManager.productListRequestFailedEvent -= productListRequestFailedEvent;
		StoreKitManager.restoreTransactionsFailedEvent -= restoreTransactionsFailedEvent;
		StoreKitManager.restoreTransactionsFinishedEvent -= restoreTransactionsFinishedEvent;
		StoreKitManager.paymentQueueUpdatedDownloadsEvent -= paymentQueueUpdatedDownloadsEvent;
		StoreKitManager.paymentQueueUpdatedTransactionsEvent -= paymentQueueUpdatedTransactionsEvent;
	}
	void restoreTransactionsFinishedEvent( bool error )
	{
		Debug.Log( "restoreTransactionsFinished " + error );
	}

	void paymentQueueUpdatedTransactionsEvent(  System.Collections.Generic.List<StoreKitTransaction> transactions )
	{
		LogHelper.log( "paymentQueueUpdatedTransactions: " );
	}


	void paymentQueueUpdatedDownloadsEvent(  System.Collections.Generic.List<StoreKitDownload> downloads )
	{
		LogHelper.log( "paymentQueueUpdatedDownloads: " );
	}


	void restoreTransactionsFailedEvent( string error )
	{
		Debug.Log( "restoreTransactionsFailed: " + error );
	}


	void productPurchaseAwaitingConfirmationEvent( StoreKitTransaction transaction )
	{
		Debug.Log( "productPurchaseAwaitingConfirmationEvent: " );
		Debug.Log( transaction.base64EncodedTransactionReceipt );
	}


	void purchaseSuccessfulEvent( StoreKitTransaction transaction )
	{
		Debug.Log( "purchaseSuccessful: " + transaction );
	}


	void purchaseCancelledEvent( string error )
	{
		Debug.Log( "purchaseCancelled: " + error );
	}

	
	void purchaseFailedEvent( string error )
	{
		Debug.Log( "purchaseFailed: " + error );
	}


	void productListReceivedEvent( System.Collections.Generic.List<StoreKitProduct> productList )
	{
		Debug.Log( "productListReceived: " );
		LogHelper.log( productList );
	}


	void productListRequestFailedEvent( string error )
	{
		Debug.Log( "productListRequestFailed: " + error );
	}
#endif
}
