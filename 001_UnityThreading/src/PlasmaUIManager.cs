/*
 * Immediate-mode test menu that stacks four buttons, each calling one PlasmaAndroid request with
 * fixed ids and ranges.
 */
using UnityEngine;


public class PlasmaUIManager : MonoBehaviour
{
	void OnGUI()
	{
		var yPos = 5f;
		var xMargin = 5f;
		// If either screen side is at least 800 pixels, buttons are 320x80 instead of 160x40.
		var width = Screen.width >= 800 || Screen.height >= 800 ? 320 : 160;
		var buttonHeight = Screen.width >= 800 || Screen.height >= 800 ? 80 : 40;
		var heightWithPadding = buttonHeight + 10f;
		
		if( GUI.Button( new Rect( xMargin, yPos, width, buttonHeight ), "Init" ) )
		{
			// samsung IAP
			PlasmaAndroid.init( "100000008752", true, 1 );   // IAPTest_ItemGroup
		}
		
		
		// += yields the new value, so with 80-pixel buttons they sit at y = 5, 95, 185, 275.
		if( GUI.Button( new Rect( xMargin, yPos += heightWithPadding, width, buttonHeight ), "Request Item Info" ) )
		{
			PlasmaAndroid.requestItemInformationList( 123, 1, 100 );
		}

		
		if( GUI.Button( new Rect( xMargin, yPos += heightWithPadding, width, buttonHeight ), "Request Purchased Item Info" ) )
		{
			PlasmaAndroid.requestPurchasedItemInformationList( 654, 1, 100 );
		}
		
		
		if( GUI.Button( new Rect( xMargin, yPos += heightWithPadding, width, buttonHeight ), "Request Purchase Item" ) )
		{
			PlasmaAndroid.requestPurchaseItem( 99999, "000000012717" ); // samsung test
		}
	}
}
