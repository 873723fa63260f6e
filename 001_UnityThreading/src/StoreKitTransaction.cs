using UnityEngine;


/// <summary>
/// Members take values 0 to 4 in declaration order, so inserting or reordering them changes any
/// numeric mapping.
/// </summary>
public enum StoreKitTransactionState
{
	Purchasing, // Transaction is being added to the server queue.
	Purchased, // Transaction is in queue, user has been charged.  Client should complete the transaction.
	Failed, // Transaction was cancelled or failed before being added to the server queue.
	Restored, // Transaction was restored from user's purchase history.  Client should complete the transaction.
	Deferred, // The transaction is in the queue, but its final status is pending external action.
};

public class StoreKitTransaction
{
	public string productIdentifier;
	public string transactionIdentifier;
	public string base64EncodedTransactionReceipt;		// same as the local app receipt apple docs refer to (NSData *appStoreReceiptURL)
	public int quantity;
	public int downloads;
	public StoreKitTransactionState transactionState;
}
