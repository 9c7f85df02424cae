using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;

/// <summary>
/// Fills the models from JSON by their JsonMapping attributes
/// </summary>
public static class JsonMapper
{
	/// <summary>
	/// Maps the JSON text onto a new T
	/// </summary>
	public static T Map<T>(string json)
	{
		return (T)MapClass(typeof(T), JToken.Parse(json));
	}

	/// <summary>
	/// A JSON object becomes a new instance with its marked properties filled; any other value gives null
	/// </summary>
	private static object MapClass(Type type, JToken token)
	{
		if (token.Type != JTokenType.Object)
		{
			return null;
		}
		var result = Activator.CreateInstance(type);
		foreach (var property in type.GetProperties())
		{
			var mapping = (JsonMapping)Attribute.GetCustomAttribute(property, typeof(JsonMapping));
			var value = mapping == null ? null : token[mapping.MapsTo];
			if (value == null || value.Type == JTokenType.Null)
			{
				continue;
			}
			object mapped;
			switch (mapping.Type)
			{
				case JsonMapping.MappingType.Class:
					mapped = MapClass(property.PropertyType, value);
					break;
				case JsonMapping.MappingType.Collection:
					mapped = MapCollection(property.PropertyType, value);
					break;
				default:
					mapped = MapPrimitive(property.PropertyType, value);
					break;
			}
			if (mapped != null)
			{
				property.SetValue(result, mapped, null);
			}
		}
		return result;
	}

	/// <summary>
	/// A JSON array becomes a List of the element type; where that is a class, entries that are not objects are skipped
	/// </summary>
	private static object MapCollection(Type type, JToken token)
	{
		if (token.Type != JTokenType.Array)
		{
			return null;
		}
		var elementType = type.GetGenericArguments()[0];
		var isClass = elementType.IsClass && elementType != typeof(string);
		var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
		foreach (var item in token)
		{
			if (!isClass)
			{
				list.Add(MapPrimitive(elementType, item));
			}
			else if (item.Type == JTokenType.Object)
			{
				list.Add(MapClass(elementType, item));
			}
		}
		return list;
	}

	/// <summary>
	/// The value converted to the type: DateTime from Unix seconds, bool from 0 and 1 too
	/// </summary>
	private static object MapPrimitive(Type type, JToken token)
	{
		if (type == typeof(DateTime))
		{
			return DateTime.UnixEpoch.AddSeconds(token.Value<double>());
		}
		return token.ToObject(type);
	}
}
