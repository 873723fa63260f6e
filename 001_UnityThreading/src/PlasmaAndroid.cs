/*
 * Static wrapper that forwards purchase calls from C# to a Java plugin instance through Unity's
 * Android bridge. The static constructor fetches that instance once, and each method calls a Java
 * method by name with its arguments. Off Android, the constructor and every method return at once,
 * so calls have no effect.
 */
using UnityEngine;


public class PlasmaAndroid
{
	/// <summary>
	/// Stays null off Android; the platform check in each method is what keeps it from being used.
	/// </summary>
	static AndroidJavaObject _plugin;
	
	static PlasmaAndroid()
	{
		if( Application.platform != RuntimePlatform.Android )
			return;
		
		// The using block disposes the Java class handle after the instance is fetched; only the
		// instance is kept.
		using( var pluginClass = new AndroidJavaClass( "com.velreza.unity.plasma.PlasmaPlugin" ) )
			_plugin = pluginClass.CallStatic<AndroidJavaObject>( "instance" );
	}
	
	public static void init( string itemGroupId, bool useDeveloperFlag, int developerFlag )
	{
		if( Application.platform != RuntimePlatform.Android )
			return;
		
		_plugin.Call( "init", itemGroupId, useDeveloperFlag, developerFlag );
	}
	
	
	public static void SetDeveloperFlag( bool useDeveloperFlag, int developerFlag )
	{
		if( Application.platform != RuntimePlatform.Android )
			return;
		
		_plugin.Call( "SetDeveloperFlag", useDeveloperFlag, developerFlag );
	}
	

	public static void requestReview(string packageName)
	{
		if( Application.platform != RuntimePlatform.Android )
			return;
		
		_plugin.Call( "OpenSamsungAppStore", packageName );
	}
		
	
	public static void requestItemInformationList( int transactionId, int startNumber, int endNumber )
	{
		if( Application.platform != RuntimePlatform.Android )
			return;
		
		_plugin.Call( "requestItemInformationList", transactionId, startNumber, endNumber );
	}


	public static void requestPurchasedItemInformationList( int transactionId, int startNumber, int endNumber )
	{
		if( Application.platform != RuntimePlatform.Android )
			return;
		
		_plugin.Call( "requestPurchasedItemInformationList", transactionId, startNumber, endNumber );
	}
	
	
	public static void requestPurchaseItem( int transactionId, string itemId )
	{
		if( Application.platform != RuntimePlatform.Android )
			return;
		
		_plugin.Call( "requestPurchaseItem", transactionId, itemId );
	}

}
