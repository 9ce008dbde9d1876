using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
	/// <summary>
	/// Report label whose property grid shows a property marked DynamicVisibility only when its
	/// name is the current value of the property marked VisibilitySelection for the same enum
	/// type (as TableRelationship does for its Relator Field Name variants).
	/// </summary>
	public abstract class LabelWithDynamicPropertyVisibility : XRLabel, ICustomTypeDescriptor
	{
		private readonly Dictionary<Type, PropertyDescriptor> _selectorByEnumType = new Dictionary<Type, PropertyDescriptor>();

		#region ICustomTypeDescriptor Members
		AttributeCollection ICustomTypeDescriptor.GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		string ICustomTypeDescriptor.GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		string ICustomTypeDescriptor.GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		TypeConverter ICustomTypeDescriptor.GetConverter()
		{
			return TypeDescriptor.GetConverter(this, true);
		}

		EventDescriptor ICustomTypeDescriptor.GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		PropertyDescriptor ICustomTypeDescriptor.GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		object ICustomTypeDescriptor.GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			return GetFilteredProperties(new Attribute[0]);
		}

		PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties(Attribute[] attributes)
		{
			return GetFilteredProperties(attributes);
		}

		object ICustomTypeDescriptor.GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}
		#endregion

		private PropertyDescriptorCollection GetFilteredProperties(Attribute[] attributes)
		{
			PropertyDescriptorCollection unfiltered = TypeDescriptor.GetProperties(this, attributes, true);
			PropertyDescriptorCollection filtered = new PropertyDescriptorCollection(new PropertyDescriptor[0]);
			_selectorByEnumType.Clear();
			foreach (PropertyDescriptor descriptor in unfiltered)
			{
				VisibilitySelectionAttribute selection = (VisibilitySelectionAttribute)descriptor.Attributes[typeof(VisibilitySelectionAttribute)];
				if (!ReferenceEquals(selection, null))
					_selectorByEnumType[selection.EnumType] = descriptor;
			}
			foreach (PropertyDescriptor descriptor in unfiltered)
			{
				if (!PropertyInvisible(descriptor))
					filtered.Add(descriptor);
			}
			return filtered;
		}

		private bool PropertyInvisible(PropertyDescriptor descriptor)
		{
			DynamicVisibilityAttribute visibility = (DynamicVisibilityAttribute)descriptor.Attributes[typeof(DynamicVisibilityAttribute)];
			PropertyDescriptor selector;
			if (ReferenceEquals(visibility, null) || !_selectorByEnumType.TryGetValue(visibility.EnumType, out selector))
				return false;
			object selected = selector.GetValue(this);
			return selected == null || descriptor.Name != selected.ToString() || PropertyInvisible(selector);
		}
	}
}
