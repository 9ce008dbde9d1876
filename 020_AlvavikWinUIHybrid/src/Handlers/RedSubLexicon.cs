/*
 * An authority lookup handler that lists the lexicon terms under a parent term. Setting ParentTerm
 * looks up the term's ID through NetTerm. LoadData then fetches or builds a
 * QUABEVIKSubLexiconDataCache keyed by that ID and the field symbol, keeps it in the shared cache,
 * and binds its rows to the lookup repository item. The cache's DataUpdated event rebinds the data
 * and switches to the control's thread when needed. Any change of edit value raises ValueSelected,
 * and RefreshData sets the parent term and then reloads.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList;
using Alvavik.SystemFramework;
using Alvavik.WinUIHybrid.Controls;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Lexicon;

namespace Alvavik.WinUIHybrid.Handlers
{
    public class RedSubLexicon : RedAuthorityBaseHandler
    {
        /// <summary>
        /// Starts as "", so setting an empty term first is a no-op and triggers no ID lookup.
        /// </summary>
        private string parentTerm = "";
        /// <summary>
        /// Holds 0 until a lookup runs, and -1 after a term is not found.
        /// </summary>
        private int parentTermID;
        public HierLexiconAuthority hierLexicon1;
        private EventHandler valueSelected;
        protected QUABEVIKSubLexiconDataCache dataCache;

        public string ParentTerm
        {
            get { return parentTerm; }
            set
            {
                // Reassigning the same term skips the database lookup.
                if (parentTerm == value)
                    return;

                parentTerm = value;
                LoadParentTermID();
            }
        }

        public int ParentTermID
        {
            get { return parentTermID; }
            set
            {
                if (parentTermID == value)
                    return;

                parentTermID = value;
            }
        }

        public RedSubLexicon(IControlInformation info)
            : base(info)
        {
        }

        protected override void SetRepositoryLookupProperties(RepositoryItemLookUpEdit lookUpEditRepository)
        {
            base.SetRepositoryLookupProperties(lookUpEditRepository);
            // This subscription is what raises ValueSelected, and each call to this method adds
            // one more.
            lookUpEditRepository.EditValueChanged += lookUpEditRepository_EditValueChanged;
        }

        public override RepositoryItem CreateRepository()
        {
            // Relies on the base returning a RepositoryItemLookUpEdit.
            RepositoryItemLookUpEdit result = base.CreateRepository() as RepositoryItemLookUpEdit ;
            SetRepositoryLookAndFeel(result);
            return RepositoryHandled = result;
        }

        private void LoadParentTermID()
        {
            NetTerm aTermEntity = new NetTerm();
            aTermEntity.LoadTerm(ParentTerm);
            // A term counts as found only if loading it returned at least one row; otherwise the
            // ID becomes -1, and LoadData passes that on to the cache.
            bool found = (aTermEntity.RowCount > 0);
            if (found)
            {
                ParentTermID = aTermEntity.Term_id;
            }
            else
            {
                ParentTermID = -1;
            }
        }

        protected void SetRepositoryLookAndFeel(RepositoryItemLookUpEdit repositoryItem)
        {
            repositoryItem.Buttons[0].Kind = ButtonPredefines.Combo;
            repositoryItem.Buttons[0].Image = SetButtonIcon();
        }

        public override System.Windows.Forms.Control CreateControl()
        {
            System.Windows.Forms.Control result = base.CreateControl();

            // The live control's Properties replace any separately created item, so LoadData binds
            // data to the editor on screen.
            RepositoryHandled = ((LookUpEdit)LookUpEdit).Properties;
            SetRepositoryLookAndFeel(((LookUpEdit)LookUpEdit).Properties);

            return result ;
        }

        private System.Drawing.Image SetButtonIcon()
        {
            // Gets the glyph images for ribbon glyps.
            System.Drawing.Image glyph;
            glyph = MainGlyphLists.Glyphs.SmallImages.Images[38]; 

            return glyph;
        }

        public QUABEVIKSubLexiconDataCache DataCache
        {
            get { return dataCache; }
            set
            {
                // Only a different instance subscribes, so reassigning the same cache does not add
                // a second DataUpdated handler.
                if (dataCache == value)
                    return;

                dataCache = value;
                dataCache.DataUpdated += dataCache_DataUpdated;
            }
        }

        private void dataCache_DataUpdated(object sender, EventArgs e)
        {
            ICacheDataObject theData = sender as ICacheDataObject;
            if (theData == null)
                return;

            // Adopts the cache that raised the event; if it is the current one, no new
            // subscription is added.
            DataCache = theData as QUABEVIKSubLexiconDataCache;

            // When the event arrives on another thread, SetDataSource is run on the control's
            // thread and the method returns; otherwise it runs directly.
            if (ControlHandled != null && ControlHandled.InvokeRequired)
            {
                ControlHandled.Invoke(new SetDataSourceDelgate(SetDataSource), new object[] { DataCache.LexiconEntities.EntityForLoading });
                return;
            }

            SetDataSource(DataCache.LexiconEntities.EntityForLoading.DefaultView );
        }

        /// <summary>
        /// Matches SetDataSource's signature so that it can be passed to Control.Invoke.
        /// </summary>
        public delegate void SetDataSourceDelgate(object dataSource);

        public void RefreshData(string parentTerm)
        {
            this.ParentTerm = parentTerm;
            LoadData();
        }

        protected override void LoadData()
        {
            // This instance is built at first only to compute CacheKey; if that key is already
            // cached, the stored instance replaces it.
            QUABEVIKSubLexiconDataCache linksCache = new QUABEVIKSubLexiconDataCache(this.ParentTermID, lexiconWhereValue, Info.DataDirectoryInfo);

            if (Info.DataDirectoryInfo.CachedData.IsCached(linksCache.CacheKey))
            {
                linksCache = Info.DataDirectoryInfo.CachedData.GetCacheDataObject(linksCache.CacheKey) as QUABEVIKSubLexiconDataCache;
            }
            else
            {
                // On a cache miss, the data is loaded and then stored for later handlers with the
                // same key.
                linksCache.RefreshLoadedData(Info.DataDirectoryInfo);
                Info.DataDirectoryInfo.CachedData.CacheDataObject(linksCache);
            }
            this.DataCache = linksCache;

            EntitiesInfo data = linksCache.LexiconEntities;

            // RepositoryHandled must be a lookup item by now, because it is cast with as and then
            // used.
            RepositoryItemLookUpEdit popupEditor = RepositoryHandled as RepositoryItemLookUpEdit;

            popupEditor.DataSource = data.EntityForLoading.DefaultView;
            // The "term" column serves as both value and display, so the edit value is the term
            // text itself.
            popupEditor.ValueMember = "term";
            popupEditor.DisplayMember = "term";

            // Clearing first keeps reloads from adding the column twice.
            popupEditor.Columns.Clear();
            popupEditor.Columns.Add(new LookUpColumnInfo("term", "Term", 0));

            popupEditor.BestFit();
        }

        public string lexiconWhereValue
        {
            get
            {
                if (Info != null && Info.FieldMetadata != null)
                {
                    // Replaces each parenthesis with %, so a field symbol "AB(1)" becomes "AB%1%";
                    // it is empty when Info or its FieldMetadata is null.
                    return Info.FieldMetadata.FieldSymbol.Replace("(", "%").Replace(")", "%");
                }

                return string.Empty;
            }
        }

        public event EventHandler ValueSelected
        {
            // Adds without a lock: it combines with the current delegate and uses CompareExchange
            // to store the result, retrying if another thread changed the field in between.
            add
            {
                EventHandler theHandler;
                EventHandler handlerAdd = valueSelected;
                EventHandler handlerOld;
                do
                {
                    handlerOld = handlerAdd;
                    theHandler = Delegate.Combine(handlerOld, value) as EventHandler;
                    handlerAdd = System.Threading.Interlocked.CompareExchange<EventHandler>(ref valueSelected, theHandler, handlerOld);
                }
                while (handlerAdd != handlerOld);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove.
                EventHandler theHandler;
                EventHandler handlerRemove = valueSelected;
                EventHandler handlerOld;
                do
                {
                    handlerOld = handlerRemove;
                    theHandler = Delegate.Remove(handlerOld, value) as EventHandler;
                    handlerRemove = System.Threading.Interlocked.CompareExchange<EventHandler>(ref valueSelected, theHandler, handlerOld);
                }
                while (handlerRemove != handlerOld);
            }
        }

        protected void OnValueSelected(EventArgs ev)
        {
            if (valueSelected != null)
            {
                // Raised with this handler as the sender.
                valueSelected(this, ev);
            }
        }

        private void lookUpEditRepository_EditValueChanged(object sender, EventArgs e)
        {
            OnValueSelected(EventArgs.Empty);
        }

        public override bool CanBrowseAuthorityTable
        {
            get
            {
                // Browsing the authority table is turned off for this handler.
                return false;
            }
        }
    }
}
