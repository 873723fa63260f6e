using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Receives the Samsung billing plugin's answers, sent from Java as JSON text to the object named
/// PlasmaManager, and raises them as events with typed items.
/// </summary>
public class PlasmaManager : MonoBehaviour
{
	public static event Action<Hashtable> itemInformationListReceivedEvent;
	public static event Action<Hashtable> purchasedItemInformationListReceivedEvent;
	public static event Action<Hashtable> onPurchaseItemFinishedEvent;


	public void itemInformationListReceived( string json )
	{
		var param = withItemList( json, ht => new PlasmaItem( ht ) );
		if( itemInformationListReceivedEvent != null )
			itemInformationListReceivedEvent( param );
	}


	public void purchasedItemInformationListReceived( string json )
	{
		var param = withItemList( json, ht => new PlasmaPurchasedItem( ht ) );
		if( purchasedItemInformationListReceivedEvent != null )
			purchasedItemInformationListReceivedEvent( param );
	}


	public void onPurchaseItemFinished( string json )
	{
		var param = json.hashtableFromJson();
		if( param.ContainsKey( "item" ) )
			param["item"] = new PlasmaPurchasedItem( (Hashtable)param["item"] );

		if( onPurchaseItemFinishedEvent != null )
			onPurchaseItemFinishedEvent( param );
	}


	/// <summary>
	/// Parses the answer and turns its "itemList" array into a typed list.
	/// </summary>
	private static Hashtable withItemList<T>( string json, Func<Hashtable, T> toItem )
	{
		var param = json.hashtableFromJson();
		if( param.ContainsKey( "itemList" ) )
		{
			var itemList = new List<T>();
			foreach( Hashtable ht in (ArrayList)param["itemList"] )
				itemList.Add( toItem( ht ) );
			param["itemList"] = itemList;
		}
		return param;
	}
}
