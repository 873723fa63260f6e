/*
 * Bridges collections and JSON text through MiniJSON: a serializable ArrayList subclass prints
 * itself as JSON, and extension methods encode hashtables or string dictionaries and decode
 * strings back into collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;


[Serializable]
public class MiniJSONArrayList : ArrayList
{
	public MiniJSONArrayList() : base()
	{}
	
	public MiniJSONArrayList( ICollection collection ) : base( collection )
	{}

	public override string ToString()
	{
		// Returns the list as JSON, so logging an instance prints its contents.
		return MiniJSON.jsonEncode( this, false );
	}
	
}


public static class MiniJsonExtensions
{
	public static string toJson( this Hashtable obj )
	{
		return MiniJSON.jsonEncode( obj, false );
	}


	public static string toJson( this Dictionary<string,string> obj )
	{
		return MiniJSON.jsonEncode( obj, false );
	}


	public static ArrayList arrayListFromJson( this string json )
	{
		// The as cast gives null when the decoded value is not an ArrayList, such as when the text
		// holds a JSON object.
		return MiniJSON.jsonDecode( json, true ) as ArrayList;
	}


	public static Hashtable hashtableFromJson( this string json )
	{
		return MiniJSON.jsonDecode( json, true ) as Hashtable;
	}
}
