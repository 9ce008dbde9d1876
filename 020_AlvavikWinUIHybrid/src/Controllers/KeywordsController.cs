/*
 * Moves advanced word-search settings into and out of one saved-keyword set that the controller
 * holds in its keywords field. The open methods replace that field with a newly loaded set. The
 * save methods either update the set in place or, when none is held, create a record and let the
 * user edit its properties in a dialog before it is stored. Every set created here takes its
 * connection string from the master entity's mapping name.
 */
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;
using Alvavik.BusinessHybrid.Security;
using Alvavik.BusinessHybrid.WordSearch;
using Alvavik.WinUIHybrid.Forms;

namespace Alvavik.WinUIHybrid.Controllers
{
    public class KeywordsController : ControllerBase
    {
        #region DECLARATIONS

        /// <summary>
        /// Null until a set is opened or first saved, and set back to null when a first save is
        /// cancelled.
        /// </summary>
        protected SavedKeywords keywords;

        #endregion

        #region PROPERTIES

        public SavedKeywords SavedKeywords
        {
            get { return keywords; }
            set { keywords = value; }
        }

        #endregion

        #region CONSTRUCTOR

        public KeywordsController(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo)
            : base(entities, dataDirectoryInfo)
        {
        }

        #endregion

        #region METHODS

        public void SaveKeywords(AdvancedWordSearchSettings keywordsToSave)
        {
            if (keywords != null)
            {
                keywords.SetKeywordsData(keywordsToSave);
                // An already held set is saved under the current identity's name without showing
                // the properties dialog.
                keywords.Save(RedSecurity.CurrentIdentity.Name);
            }
            else
            {
                keywords = new SavedKeywords();
                keywords.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];
                keywords.AddNew(RedSecurity.CurrentIdentity.Name, entities.MasterEntity.MappingName, keywordsToSave);
                FormSavedKeywordsProperties sp = new FormSavedKeywordsProperties(keywords);
                sp.ShowDialog();
                if (sp.IsCancelled())
                {
                    // Resetting to null means the next save starts over as a first save and shows
                    // the dialog again.
                    keywords = null;
                    return;
                }
                keywords.Save();
            }
        }

        /// <summary>
        /// When no set is held, this defers to SaveKeywords, so Save As then acts like a first
        /// save.
        /// </summary>
        public void SaveKeywordsAs(AdvancedWordSearchSettings keywordsToSave)
        {
            if (keywords != null)
            {
                SavedKeywords temp;
                // Editing a copy keeps the held set unchanged if the dialog is cancelled; the copy
                // replaces it only on confirm.
                temp = keywords.GetCopyOfCurrentItem(RedSecurity.CurrentIdentity.Name);
                temp.SetKeywordsData(keywordsToSave);
                FormSavedKeywordsProperties sp = new FormSavedKeywordsProperties(temp);
                sp.ShowDialog();
                if (!sp.IsCancelled())
                {
                    keywords = temp;
                    keywords.Save();
                }
            }
            else
                SaveKeywords(keywordsToSave);
        }

        public bool OpenKeywords(int id)
        {
            keywords = new SavedKeywords();
            keywords.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];
            keywords.LoadByPrimaryKey(id);
            // True only when loading found at least one row; on false the field still holds the
            // empty set.
            if (keywords.RowCount > 0)
                return true;
            else
                return false;
        }

        public bool OpenKeywords()
        {
            FormOpenSavedKeyword ok = new FormOpenSavedKeyword(entities, dataDirectoryInfo);
            ok.ShowDialog();
            if (ok.IsCancelled())
                return false;
            else
            {
                keywords = new SavedKeywords();
                keywords.ConnectionString = dataDirectoryInfo.ConnectionStrings[entities.MasterEntity.MappingName];
                // Loads the key chosen in the dialog and returns true without checking RowCount.
                keywords.LoadByPrimaryKey(ok.CurrentlySelectedKey);
                return true;
            }
        }

        #endregion
    }
}
