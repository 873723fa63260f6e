/*
 * Writes to the Unity log a plain message, or a StoreKit product list with one "identifier: title,
 * price" line per product.
 */
using System.Collections.Generic;
using UnityEngine;


public static class LogHelper
{
	public static void log( string message )
	{
		Debug.Log( message );
	}


	public static void log( List<StoreKitProduct> productList )
	{
		foreach( var product in productList )
			Debug.Log( string.Format( "{0}: {1}, {2}", product.productIdentifier, product.title, product.formattedPrice ) );
	}
}
