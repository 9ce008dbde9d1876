/*
 * Caches the child terms of one lexicon parent term under a key built from a fixed prefix, the
 * lexicon name and the parent term id. The cache framework reads CacheKey and CacheData through
 * ICacheDataObject. CacheData dereferences LexiconEntities, which is only set inside
 * RefreshLoadedData, so a refresh must run before the data is read. RefreshLoadedData rebuilds and
 * loads the entity query, sets a lexicon filter on the loaded rows and raises DataUpdated for any
 * subscribers.
 */
using System;
using Alvavik.BusinessHybrid.Entities;
using MyGeneration.dOOdads;
using Microsoft.ApplicationBlocks.ExceptionManagement;

namespace Alvavik.BusinessHybrid.Lexicon
{
    public class QUABEVIKSubLexiconDataCache : ICacheDataObject
    {
        public const string PrefixConstant = "SubLexicon-";
        private string lexicon;
        public EntitiesInfo LexiconEntities;
        private string cacheKey = "";
        private int parentTermID;
        private DataDirectoryInfo dataDirectory;

        public QUABEVIKSubLexiconDataCache(int parentTermID, string lexicon, DataDirectoryInfo dataDirectory)
        {
            this.dataDirectory = dataDirectory;
            this.parentTermID = parentTermID;
            this.lexicon = lexicon;
            SetCacheKey();
        }

        // use this to construct cachekey when you know all of the aspects of a key.
        public static string CalculateCacheKey(int parentTermID, string lexicon)
        {
            // For parent term 42 and lexicon "SUBJ" the key is "SubLexicon-SUBJ42"; there is no
            // separator between lexicon and id, so every caller must build keys through this
            // method for them to match.
            string calcKey = PrefixConstant + lexicon + parentTermID.ToString();
            return calcKey;
        }


        private void SetCacheKey()
        {
            cacheKey = CalculateCacheKey(parentTermID, lexicon);
        }

        #region ICacheDataObject
        public object CacheData
        {
            get { return LexiconEntities.EntityForLoading; }
        }

        public string CacheKey
        {
            get { return cacheKey; }
        }

        /// <summary>
        /// Refresh triggers use the same string as the cache key, so a trigger for this key
        /// refreshes only this object.
        /// </summary>
        public string TriggerRefreshDataKey
        {
            get
            {
                return cacheKey;
            }
        }

        public event EventHandler DataUpdated;

        public bool HasUpdateEvents { get { return (DataUpdated != null); } }
        #endregion ICacheDataObject

        protected virtual void OnDataUpdated(EventArgs ea)
        {
            if (DataUpdated != null)
                DataUpdated(this, ea);
        }

        /// <summary>
        /// method will be called if something hooked as ICacheDataObject called TriggerCacheDataChangedDate(triggerKey) where triggerKey == this.TriggerKey
        /// you are encouraged to notify consumers of cache that underlying data has been refreshed (and thus is cached by calling onDataUpdated
        /// </summary>
        /// <return>Reference to Refreshed Data if has changed or null if data unchanged</return>
        public object RefreshLoadedData(DataDirectoryInfo dataDirectory)
        {
            try
            {
                // A new entities object is created on every refresh, so earlier query settings and
                // rows are dropped and CacheData then returns the new loading entity.
                LexiconEntities = EntitiesInfoFactory.CreateEntitiesInfo("LEXICON");
                LexiconEntities.EntityForLoading.Query.AddOrderBy("term", WhereParameter.Dir.ASC);
                LexiconEntities.EntityForLoading.Query.AddResultColumn("term");
                LexiconEntities.EntityForLoading.Query.AddResultColumn("term_id");
                LexiconEntities.EntityForLoading.Query.AddResultColumn("term2");
                LexiconEntities.EntityForLoading.Query.AddResultColumn("lexicon");
                // The filter adds a where clause on parentTermID, passed as a string and joined
                // with And, before the query is loaded.
                Filter f = new Filter(LexiconEntities.MasterEntity.MappingName, this.dataDirectory);
                f.AddWhereClause(new WhereClauseInfo("term1",
                                                     "lexicon", WhereParameter.Operand.Equal,
                                                     WhereParameter.Conj.And, parentTermID.ToString(), ""));

                f.ApplyFilter(LexiconEntities);
                LexiconEntities.EntityForLoading.Query.Load();
                // The lexicon name is set as the entity's Filter only after the load, so it
                // narrows the rows already read rather than the database query.
                LexiconEntities.EntityForLoading.Filter = "lexicon like '" + lexicon + "'";

                // Subscribers are notified only when the load succeeds.
                OnDataUpdated(EventArgs.Empty);

                return LexiconEntities;
            }
            catch (Exception e)
            {
                // Any failure is published through the exception management block and null is
                // returned, so callers must treat null as no refreshed data.
                ExceptionManager.Publish(e);
                return null;
            }
        }
    }
}
