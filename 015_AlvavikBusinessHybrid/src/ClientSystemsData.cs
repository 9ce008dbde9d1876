/*
 * Client system record with typed accessors over the stored purchase frequency and plan strings,
 * plus a lookup by client name.
 */
using System;
using Alvavik.BusinessHybrid;

namespace Alvavik.BusinessHybrid
{
    public class ClientSystemsData : _ClientSystems
    {       
        /// <summary>
        /// Enum.Parse is case-sensitive here; a null, empty or unknown string makes it throw, and
        /// the getter returns Undefined instead.
        /// </summary>
        public ProductKey.PurchaseFrequencies PurchaseFrequencyEnum
        {
            get
            {
                try
                {
                    return (ProductKey.PurchaseFrequencies)Enum.Parse(typeof(ProductKey.PurchaseFrequencies), s_PurchaseFrequency); 
                }
                catch
                {
                    return ProductKey.PurchaseFrequencies.Undefined;
                }
             }
        }

        public ProductKey.PurchasePlans PurchasePlanEnum
        {
            get
            {
                try
                {
                    return (ProductKey.PurchasePlans)Enum.Parse(typeof(ProductKey.PurchasePlans), s_PurchasePlan);
                }
                catch
                {
                    return ProductKey.PurchasePlans.Undefined;
                }
            }
        }

        public ClientSystemsData()
        {
           
        }

        /// <summary>
        /// Filters on an exact name match and returns what Query.Load reports.
        /// </summary>
        public bool LoadByClientName(string clientName)
        {
            this.Where.Name.Value = clientName;
            this.Where.Name.Operator = MyGeneration.dOOdads.WhereParameter.Operand.Equal;

            return this.Query.Load();
        }


        
    }
}
