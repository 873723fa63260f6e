/*
 * Plain product record with no logic; price, currency and formatted price are all kept as strings.
 */
using UnityEngine;


public class StoreKitProduct
{
	public string productIdentifier; 
	public string title;
	public string description;
	public string price;
	public string currencySymbol;
	public string currencyCode;
	public string formattedPrice;
	public string countryCode;
	public string downloadContentVersion;
	public bool downloadable;
}
