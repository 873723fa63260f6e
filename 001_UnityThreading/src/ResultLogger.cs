/*
 * Logs each Hashtable entry as one "key: value" line, in the table's own order.
 */
using System.Collections;
using UnityEngine;


public static class ResultLogger
{
	public static void logHashtable( Hashtable result )
	{
		foreach( DictionaryEntry entry in result )
			Debug.Log( entry.Key + ": " + entry.Value );
	}
}
