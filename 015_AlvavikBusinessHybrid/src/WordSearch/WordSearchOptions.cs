using System;
using System.Runtime.Serialization;

namespace Alvavik.BusinessHybrid.WordSearch
{
    [Serializable()]
    public class WordSearchOptions : ISerializable
    {
        public int LevelsDeep = 1;
        public int MaxRecords = 5000;


        //serialized members
        public bool AssociatedTerms;
        public bool CoreOfDiscovery;
        public bool RelatedTerms;
        public bool NarrowerTerms;
        public bool BroaderTerms;
        public bool ProperTerm;
        public bool WordsOnly;
        public bool VariantTerms = false;

        public bool AnyRelatedOptions
        {
            get
            {
                return RelatedTerms || NarrowerTerms || BroaderTerms || AssociatedTerms || VariantTerms;
            }
        }

        public WordSearchOptions() { }
        public WordSearchOptions(SerializationInfo info, StreamingContext ctxt)
        {
            RelatedTerms = (bool)info.GetValue("RelatedTerms", typeof(bool));
            NarrowerTerms = (bool)info.GetValue("NarrowerTerms", typeof(bool));
            BroaderTerms = (bool)info.GetValue("BroaderTerms", typeof(bool));
            ProperTerm = (bool)info.GetValue("ProperTerm", typeof(bool));
            WordsOnly = (bool)info.GetValue("WordsOnly", typeof(bool));
            VariantTerms = (bool)info.GetValue("VariantTerms", typeof(bool));
          LevelsDeep = (int)info.GetValue("LevelsDeep", typeof(int));
            MaxRecords = (int)info.GetValue("MaxRecords", typeof(int));
            AssociatedTerms = (bool)info.GetValue("AssociatedTerms", typeof(bool));
            CoreOfDiscovery = (bool)info.GetValue("CoreOfDiscovery", typeof(bool));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext ctxt)
        {
            info.AddValue("RelatedTerms", RelatedTerms);
            info.AddValue("NarrowerTerms", NarrowerTerms);
            info.AddValue("BroaderTerms", BroaderTerms);
            info.AddValue("ProperTerm", ProperTerm);
            info.AddValue("WordsOnly", WordsOnly);
            info.AddValue("VariantTerms", VariantTerms);
         info.AddValue("LevelsDeep", LevelsDeep);
            info.AddValue("MaxRecords", MaxRecords);
            info.AddValue("AssociatedTerms", AssociatedTerms);
            info.AddValue("CoreOfDiscovery", CoreOfDiscovery);
        }
    }
}
