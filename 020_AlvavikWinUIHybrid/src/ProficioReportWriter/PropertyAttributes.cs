using System;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	// we use this attribute to get type safety and allow the user in the designer to pick a
	// specific enum value from a list.  Only values with the correct attributes will be presented.
	[AttributeUsage(AttributeTargets.Property)]
	public class VisibilitySelectionAttribute : Attribute
	{
		private readonly System.Type _enumType;
		public VisibilitySelectionAttribute(System.Type enumType)
		{
			_enumType = enumType;
		}
		public System.Type EnumType
		{
			get { return _enumType; }
		}
	}

	// We use this attribute to tell the UI editor - there are more enums that get populated dynamically 
	// If this attribte is found by the UI editor, an additional query will occur to get more enum entries
	// from the object provider.

	public class DynamicVisibilityAttribute : Attribute
	{
		private readonly System.Type _enumType;
		public DynamicVisibilityAttribute(System.Type enumType)
		{
			_enumType = enumType;
		}
		public System.Type EnumType
		{
			get { return _enumType; }
		}
	}

	// if on a type property, use for sorting
	[AttributeUsage(AttributeTargets.Property)]
	public class PropertyOrderAttribute : Attribute
	{
		private readonly int _order;

		public PropertyOrderAttribute(int order)
		{
			_order = order;
		}

		public int Order
		{
			get { return _order; }
		}
	}




}
