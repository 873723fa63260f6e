/*
 * Unity component that logs the results of three purchase callbacks raised by PlasmaManager. It
 * subscribes while enabled and unsubscribes when disabled, so a disabled or destroyed object gets
 * no further events. Each handler logs the whole hashtable, then prints each typed item when the
 * expected key is present.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class PlasmaEventListener : MonoBehaviour
{   
	void OnEnable()
	{
		PlasmaManager.itemInformationListReceivedEvent += itemInformationListReceivedEvent;
		PlasmaManager.purchasedItemInformationListReceivedEvent += purchasedItemInformationListReceivedEvent;
		PlasmaManager.onPurchaseItemFinishedEvent += onPurchaseItemFinishedEvent;
	}
	
	
	void OnDisable()
	{
		PlasmaManager.itemInformationListReceivedEvent -= itemInformationListReceivedEvent;
		PlasmaManager.purchasedItemInformationListReceivedEvent -= purchasedItemInformationListReceivedEvent;
		PlasmaManager.onPurchaseItemFinishedEvent -= onPurchaseItemFinishedEvent;
	}
	
	
	private void itemInformationListReceivedEvent( Hashtable param )
	{
		Debug.Log( "itemInformationListReceivedEvent" );
		ResultLogger.logHashtable( param );
		
		if( param.ContainsKey( "itemList" ) )
		{
			// The entry must hold a List<PlasmaItem>; any other type makes the as cast give null.
			var itemList = param["itemList"] as List<PlasmaItem>;
			foreach( var i in itemList )
				Debug.Log( i );
		}
	}
	
	
	private void purchasedItemInformationListReceivedEvent( Hashtable param )
	{
		Debug.Log( "purchasedItemInformationListReceivedEvent" );
		ResultLogger.logHashtable( param );

		if( param.ContainsKey( "itemList" ) )
		{
			// Purchased lists carry PlasmaPurchasedItem, so this cast differs from the one in the
			// plain item handler.
			var itemList = param["itemList"] as List<PlasmaPurchasedItem>;
			foreach( var i in itemList )
				Debug.Log( i );
		}
	}
	
	
	private void onPurchaseItemFinishedEvent( Hashtable param )
	{
		Debug.Log( "onPurchaseItemFinishedEvent" );
		ResultLogger.logHashtable( param );
		
		if( param.ContainsKey( "item" ) )
		{
			// A purchase result carries one purchased item under "item" rather than a list.
			var item = param["item"] as PlasmaPurchasedItem;
			Debug.Log( item );
		}
	}
}
