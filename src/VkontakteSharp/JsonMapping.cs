using System;

/// <summary>
/// Names the JSON key a property is read from, and how its value is mapped
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
public class JsonMapping : Attribute
{
	public JsonMapping(string mapsTo, MappingType mappingType)
	{
		MapsTo = mapsTo;
		Type = mappingType;
	}

	/// <summary>
	/// JSON key of the value
	/// </summary>
	public string MapsTo
	{
		get;
		private set;
	}

	/// <summary>
	/// How the value is mapped
	/// </summary>
	public MappingType Type
	{
		get;
		private set;
	}

	public enum MappingType
	{
		Primitive,
		Class,
		Collection
	}
}
