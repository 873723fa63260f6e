// Stand-in for Prime31's MiniJSON: JSON text to and from Hashtable (objects), ArrayList (arrays),
// string, double and bool, handed on to System.Text.Json.
using System.Collections;
using System.Text.Json;

public static class MiniJSON
{
	public static string jsonEncode(object json, bool prettyPrint)
	{
		return JsonSerializer.Serialize(json, new JsonSerializerOptions { WriteIndented = prettyPrint });
	}

	/// <summary>
	/// Gives null for malformed text. Callers always ask for Hashtable and ArrayList containers.
	/// </summary>
	public static object jsonDecode(string json, bool decodeToHashtables)
	{
		try
		{
			using (var document = JsonDocument.Parse(json))
				return Decode(document.RootElement);
		}
		catch (JsonException)
		{
			return null;
		}
	}

	private static object Decode(JsonElement element)
	{
		switch (element.ValueKind)
		{
		case JsonValueKind.Object:
			var table = new Hashtable();
			foreach (var property in element.EnumerateObject())
				table[property.Name] = Decode(property.Value);
			return table;
		case JsonValueKind.Array:
			var list = new ArrayList();
			foreach (var item in element.EnumerateArray())
				list.Add(Decode(item));
			return list;
		case JsonValueKind.String:
			return element.GetString();
		case JsonValueKind.Number:
			return element.GetDouble();
		case JsonValueKind.True:
			return true;
		case JsonValueKind.False:
			return false;
		default:
			return null;
		}
	}
}
