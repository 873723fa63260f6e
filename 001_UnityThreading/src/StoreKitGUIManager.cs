using UnityEngine;


public class StoreKitGUIManager : Prime31.MonoBehaviourGUI
{
#if UNITY_IPHONE
	void OnGUI()
	{
		beginColumn();
		
		if( GUILayout.Button( "Is Ready To Make Payments?" ) )
		{
			var state = StoreKitBinding.canMakePayments();
			Debug.Log( "can make payments returned: " + state );
		}

		
		if( GUILayout.Button( "Request Product Data" ) )
		{
			StoreKitBinding.requestProductData( new string[]{ "hp01", "hp02", "hp03", "hp04" } );
		}
		
		
		GUILayout.Space( 20 );
		
		if( GUILayout.Button( "Purchase hp01" ) )
		{
			StoreKitBinding.purchaseProduct( "hp01", 1 );
		}
		
		
		if( GUILayout.Button( "Purchase hp02" ) )
		{
			StoreKitBinding.purchaseProduct( "hp02", 1 );
		}
		
		
		if( GUILayout.Button( "Purchase hp03" ) )
		{
			StoreKitBinding.purchaseProduct( "hp03", 1 );
		}
		
		
		if( GUILayout.Button( "Purchase hp04" ) )
		{
			StoreKitBinding.purchaseProduct( "hp04", 1 );
		}
		
		GUILayout.Space( 20 );

		
		if( GUILayout.Button( "restore" ) )
		{
			StoreKitBinding.restoreCompletedTransactions();
		}
		endColumn();
	}
#endif
}
