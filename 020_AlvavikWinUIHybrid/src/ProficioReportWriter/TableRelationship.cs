/*
 * Holds one field pairing between an originating table and a related table: a relator value from
 * the originating side and the target field it must match in the related table. The relator can
 * come from one of three sources, picked by TypeOfRelatorField. The three candidate properties
 * share one display name and order, so the grid shows them as a single row. Implementing
 * ICustomTypeDescriptor lets the object filter its own property list: each property query returns
 * only the candidate whose name matches the current TypeOfRelatorField value. RelatorFieldName
 * then reads whichever candidate is active.
 */
using System;
using System.ComponentModel;
using Alvavik.BusinessHybrid.Entities;
using System.Collections.Generic;
using System.Drawing.Design;
using Alvavik.BusinessHybrid;
using DevExpress.XtraReports;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    [Serializable]
    [TypeConverter(typeof(PropertySorter))]
    public class TableRelationship : ICloneable, ICustomTypeDescriptor
    {
        private string _targetFieldName;
        private string _relatedField;
        private string _supplementalType;
        private string _literalString;
        private string _originatingTableName;
        private string _relatedTableName;

        private RelatorFieldType _relatorFieldType;

        /// <summary>
        /// Maps an enum type to the property whose value decides which members tied to that enum
        /// are visible; it is rebuilt from scratch on every property query.
        /// </summary>
        private Dictionary<Type, PropertyDescriptor> _selectedVisibilityByName = new Dictionary<Type, PropertyDescriptor>();

        /// <summary>
        /// Table names are fixed at construction and exposed read-only; the two field editors load
        /// field lists for these tables.
        /// </summary>
        public TableRelationship(string originatingTableName, string relatedTableName)
        {
            _originatingTableName = originatingTableName;
            _relatedTableName = relatedTableName;
        }

        /// <summary>
        /// RefreshProperties.All makes the grid query the properties again after a change, which
        /// reruns the filtering and swaps the visible relator row.
        /// </summary>
        [PropertyOrder(1)]
        [Description("The type of the 'Relator Field Name' field. ")]
        [DefaultValue(RelatorFieldType.RelatedField)]
        [DisplayName("Relator Field Type")]
        [RefreshProperties(RefreshProperties.All)]
        [VisibilitySelection(typeof(RelatorFieldType))]
        [Category("Proficio Element: Connecting Tables")]
        public RelatorFieldType TypeOfRelatorField
        {
            get { return _relatorFieldType; }
            set { _relatorFieldType = value; }
        }

        [Description("The is the field name to use as the key value for the related table.")]
        [SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
        [Editor(typeof(UIRelationshipOriginatorEditor), typeof(UITypeEditor))]
        [DynamicVisibility(typeof(RelatorFieldType))]
        [DefaultValue("")]
        [Bindable(false)]
        [Category("Proficio Element: Connecting Tables")]
        [DisplayName("Relator Field Name")]
        [PropertyOrder(2)]
        public string RelatedField
        {
            get { return _relatedField; }
            set { _relatedField = value; }
        }

        /// <summary>
        /// Only one of RelatedField, SupplementalType and LiteralString shows at a time. Their
        /// names must match the RelatorFieldType members exactly, because visibility compares the
        /// property name with the enum value's text.
        /// </summary>
        [DisplayName("Relator Field Name")]
        [DefaultValue("")]
        [Description("The is the field name to use as the key value for the related table.")]
        [Editor(typeof(UIFieldPickEditorSuppl), typeof(UITypeEditor))]
        [DynamicVisibility(typeof(RelatorFieldType))]
        [PropertyOrder(2)]
        [Bindable(false)]
        [SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
        [Category("Proficio Element: Connecting Tables")]
        public string SupplementalType
        {
            get { return _supplementalType; }
            set { _supplementalType = value; }
        }

        /// <summary>
        /// Has no Editor attribute, so the grid edits it as plain text.
        /// </summary>
        [Category("Proficio Element: Connecting Tables")]
        [PropertyOrder(2)]
        [Description("The is the field name to use as the key value for the related table.")]
        [DynamicVisibility(typeof(RelatorFieldType))]
        [DefaultValue("")]
        [Bindable(false)]
        [SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
        [DisplayName("Relator Field Name")]
        public string LiteralString
        {
            get
            {
                return _literalString;
            }
            set
            {
                _literalString = value;
            }
        }

        [Description("The is the field name in the related table that matches your selected 'RelatorFieldName'. ")]
        [Category("Proficio Element: Connecting Tables")]   
        [SRCategory(DevExpress.XtraReports.Localization.ReportStringId.CatData)]
        [Editor(typeof(UIRelationshipRelatedEditor), typeof(UITypeEditor))]
        [DisplayName("Target Field Name")]
        [PropertyOrder(3)]
        [DefaultValue("")]
        [Bindable(false)]
        public string TargetFieldName
        {
            get { return _targetFieldName; }
            set { _targetFieldName = value; }
        }

        [Browsable(false)]
        public string RelatorFieldName
        {
            get
            {
                string ret = "";
                switch (_relatorFieldType)
                {
                    case RelatorFieldType.RelatedField:
                        ret = _relatedField;
                        break;
                    case RelatorFieldType.SupplementalType:
                        ret = _supplementalType;
                        break;
                    case RelatorFieldType.LiteralString:
                        ret = _literalString;
                        break;
                }
                return ret;
            }
            // The setter always writes RelatedField, whatever TypeOfRelatorField is, so a value
            // set here reads back only while the type is RelatedField.
            set
            {
                _relatedField = value;
            }
        }

        [Browsable(false)]
        public string OriginatingTableName
        {
            get { return _originatingTableName; }
        }

        [Browsable(false)]
        public string RelatedTableName
        {
            get { return _relatedTableName; }
        }

        /// <summary>
        /// Copies every data field into a new instance; the copy's visibility map starts empty and
        /// fills on its first property query.
        /// </summary>
        public object Clone()
        {
            TableRelationship rship = new TableRelationship(_originatingTableName, _relatedTableName);
            rship._relatorFieldType = _relatorFieldType;
            rship._relatedField = _relatedField;
            rship._supplementalType = _supplementalType;
            rship._literalString = _literalString;
            rship._targetFieldName = _targetFieldName;
            return rship;
        }

        /// <summary>
        /// Member names double as property names for the visibility match; RelatedField is the zero
        /// value and therefore the default.
        /// </summary>
        public enum RelatorFieldType
        {
            RelatedField,
            SupplementalType,
            LiteralString,
        }

        #region ICustomTypeDescriptor Members
        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        EventDescriptorCollection ICustomTypeDescriptor.GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            return this;
        }

        public AttributeCollection GetAttributes()
        {
            return TypeDescriptor.GetAttributes(this, true);
        }

        /// <summary>
        /// Both GetProperties overloads go through the filter, so every property query gets the
        /// same reduced list.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return GetFilteredProperties(attributes);
        }

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
        {
            return GetFilteredProperties(new Attribute[0]);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        /// <summary>
        /// Works in two passes: first it records each property carrying VisibilitySelection under
        /// its enum type, then it keeps only the properties PropertyInvisible does not reject. Two
        /// selector properties naming the same enum type would make Dictionary.Add throw.
        /// </summary>
        PropertyDescriptorCollection GetFilteredProperties(Attribute[] attributes)
        {
            // Passing true skips this custom descriptor, so the call returns the plain reflected
            // properties instead of recursing into GetProperties.
            PropertyDescriptorCollection unfiltered = TypeDescriptor.GetProperties(this, attributes, true);
            PropertyDescriptorCollection filtered = new PropertyDescriptorCollection(new PropertyDescriptor[0]);
            _selectedVisibilityByName.Clear();
            foreach (PropertyDescriptor descriptor in unfiltered)
            {
                Attribute selectionAttribute = descriptor.Attributes[typeof(VisibilitySelectionAttribute)];
                if (!object.ReferenceEquals(selectionAttribute, null))
                {
                    VisibilitySelectionAttribute visibilityAttribute = (VisibilitySelectionAttribute)selectionAttribute;
                    _selectedVisibilityByName.Add(visibilityAttribute.EnumType, descriptor);
                }
            }

            foreach (PropertyDescriptor descriptor in unfiltered)
            {
                if (!PropertyInvisible(descriptor))
                {
                    filtered.Add(descriptor);
                }
            }

            return filtered;
        }

        /// <summary>
        /// Returns true for a DynamicVisibility property whose name differs from its selector's
        /// current value, or whose selector is itself hidden. For example, with TypeOfRelatorField
        /// set to LiteralString the selector reads "LiteralString", so RelatedField and
        /// SupplementalType are hidden and LiteralString stays. Properties without the attribute
        /// are always kept.
        /// </summary>
        bool PropertyInvisible(PropertyDescriptor descriptor)
        {
            bool ret = false;
            Attribute visibilityAttribute = descriptor.Attributes[typeof(DynamicVisibilityAttribute)];
            if (!object.ReferenceEquals(visibilityAttribute, null))
            {
                DynamicVisibilityAttribute attribute = (DynamicVisibilityAttribute)visibilityAttribute;
                // This lookup needs a VisibilitySelection property for the same enum type on this
                // class; without one it throws KeyNotFoundException.
                string matchName = _selectedVisibilityByName[attribute.EnumType].GetValue(this).ToString();
                // The recursive check lets a hidden selector hide its dependents too;
                // TypeOfRelatorField has no DynamicVisibility, so the recursion stops at once.
                if (descriptor.Name != matchName || (PropertyInvisible(_selectedVisibilityByName[attribute.EnumType])))
                {
                    ret = true;
                }
            }
            return ret;
        }
        #endregion
    }
}
