/*
 * Data classes built from a decoded hashtable: PlasmaItem reads a store item's name, price,
 * description and currency formatting flags. PlasmaPurchasedItem adds the payment id and purchase
 * date on top of the base constructor.
 */
using UnityEngine;
using System.Collections;


public class PlasmaItem
{
	public string currencyUnit;
	public string itemName;
	public decimal itemPrice;
	public bool currencyUnitPrecedes;
	public string itemDescription;
	public bool currencyUnitHasPenny;
	
	public PlasmaItem( Hashtable ht )
	{
		currencyUnit = ht["currencyUnit"].ToString();
		itemName = ht["itemName"].ToString();
		// Each value goes through ToString before parsing, so the price can arrive as a string or
		// a number; a missing key gives null from the indexer and ToString then throws.
		itemPrice = decimal.Parse( ht["itemPrice"].ToString() );
		currencyUnitPrecedes = bool.Parse( ht["currencyUnitPrecedes"].ToString() );
		itemDescription = ht["itemDescription"].ToString();
		currencyUnitHasPenny = bool.Parse( ht["currencyUnitHasPenny"].ToString() );
	}
	
	public override string ToString()
	{
		return string.Format( "unit: {0}, name: {1}, price: {2}, desc: {3}", currencyUnit, itemName, itemPrice, itemDescription );
	}
}


public class PlasmaPurchasedItem : PlasmaItem
{
	public string paymentId;
	public string purchaseDate;
	
	public PlasmaPurchasedItem( Hashtable ht ) : base( ht )
	{
		paymentId = ht["paymentId"].ToString();
		purchaseDate = ht["purchaseDate"].ToString();
	}
}
