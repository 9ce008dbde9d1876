using System;
using System.ComponentModel;
using System.Collections;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    
    /// <summary>
    /// Type converter that shows expandable properties ordered by PropertyOrderAttribute.
    /// </summary>
    public class PropertySorter : ExpandableObjectConverter
    {
        // Override the GetPropertiesSupported() method to 
        // indicate that this type supports properties.
        public override bool GetPropertiesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
        {
            // Get the PropertyDescriptorCollection.
            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(value, attributes);
            // Create an array list with the same number of 
            // elements as the PropertyDescriptorCollection.
            ArrayList orderedProperties = new ArrayList();
            // For each PropertyDescriptor in the PropertyDescriptorCollection, 
            // get the PropertyOrderAttribute value.
            foreach (PropertyDescriptor pd in pdc)
            {
                // Properties without the attribute get order 0, so they sort among any properties
                // given an explicit order of 0.
                Attribute attribute = pd.Attributes[typeof(PropertyOrderAttribute)];
                if (attribute != null)
                {
                    PropertyOrderAttribute poa = (PropertyOrderAttribute)attribute;
                    orderedProperties.Add(new PropertyOrderPair(pd.Name, poa.Order));
                }
                else
                {
                    orderedProperties.Add(new PropertyOrderPair(pd.Name, 0));
                }
            }
            // Perform an IComparable sort on the ArrayList.
            orderedProperties.Sort();
            // Create a list of strings in the correct order.
            ArrayList propertyNames = new ArrayList();
            foreach (PropertyOrderPair pop in orderedProperties)
            {
                propertyNames.Add(pop.Name);
            }
            // Pass in the ordered list for the PropertyDescriptorCollection sort.
            return pdc.Sort((string[])propertyNames.ToArray(typeof(string)));
        }
    }
}
