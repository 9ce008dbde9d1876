using System;
using System.Linq;
using System.Text;
using AMS.Profile;
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid
{
    /// <summary>
    /// Hybrid Profile Class
    /// </summary>
    public class SettingsProfile : IProfile, IReadOnlyProfile, ICloneable, IWaitToSaveProfile
    {
        #region Constructors

        public SettingsProfile()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Load a profile section
        /// </summary>
        /// <param name="section"></param>
        public void LoadSection(string section)
        {
            if (!loaded)
            {
                profileSettings = new BusinessHybrid.Settings();
                profileSettings.GetByCategory(CurrentUserName, Name, section);
                loaded = true;
            }
        }

        /// <summary>
        /// ReadOnly property (Required by iProfile)
        /// </summary>
        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        /// <summary>
        /// Remove a profile section
        /// </summary>
        /// <param name="section"></param>
        public void RemoveSection(string section)
        {
            BusinessHybrid.Settings settings = new BusinessHybrid.Settings();
            settings.RemoveCategory(CurrentUserName, Name, section);
        }

        /// <summary>
        /// Default name property (Required by iProfile)
        /// </summary>
        public string DefaultName
        {
            get { return defaultName; }
        }

        #endregion

        #region IWaitToSaveProfile Members

        /// <summary>
        /// Sets a value as a serialized data structure (Required by iProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        /// <param name="newValue"></param>
        public void SetSerializedValue(string section, string entry,
                                       System.Runtime.Serialization.ISerializable newValue)
        {
            LoadSection(section);

            System.IO.Stream stream = new System.IO.MemoryStream();

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            formatter.Serialize(stream, newValue);

            System.Text.UnicodeEncoding encoder = new System.Text.UnicodeEncoding();

            SetValue(section, entry, encoder.GetString(((System.IO.MemoryStream) stream).GetBuffer()));
        }    

        #endregion IProfile

        #region IReadOnlyProfile Members

        /// <summary>
        /// Retrieves a serialized data value (Required by iProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        /// <returns></returns>
        public object GetSerializedValue(string section, string entry)
        {
            if (HasEntry(section, entry))
            {
                string str = GetValue(section, entry, "");
                if (str != "")
                {
                    System.Text.UnicodeEncoding encoder = new System.Text.UnicodeEncoding();

                    byte[] encoded = encoder.GetBytes(str);

                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
                        new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

                    System.IO.MemoryStream stream = new System.IO.MemoryStream(encoded);

                    return formatter.Deserialize(stream);
                }
                else
                    return null;
            }
            return null;
        }

        /// <summary>
        /// Sets a value (Required by iProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        /// <param name="value"></param>
        public void SetValue(string section, string entry, object value)
        {
            LoadSection(section);
            profileSettings.SetLocal(CurrentUserName, Name, section, entry, value);
        }

        /// <summary>
        /// Remove an entry (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        public void RemoveEntry(string section, string entry)
        {
            BusinessHybrid.Settings settings = new BusinessHybrid.Settings();
            settings.RemoveSetting(CurrentUserName, Name, section, entry);
        }

        /// <summary>
        /// Clones the Profile Section (Required by iReadOnlyProfile)
        /// </summary>
        /// <returns></returns>
        public AMS.Profile.IReadOnlyProfile CloneReadOnly()
        {
            return null;
        }

        /// <summary>
        /// Name of the profile. If the name has not been set the defaultName will
        /// be returned.
        /// (Required by iReadOnlyProfile)
        /// </summary>
        public string Name
        {
            get
            { return name == String.Empty ? defaultName : name; }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Sets the Profile from a DataSet (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="ds"></param>
        public void SetDataSet(System.Data.DataSet ds)
        {
        }

        /// <summary>
        /// Profile Changing Event (Required by iReadOnlyProfile)
        /// </summary>
        public event AMS.Profile.ProfileChangingHandler Changing;

        /// <summary>
        /// This Event is trigged when the Profile is Changing (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="e"></param>
        public void OnChanging(AMS.Profile.ProfileChangingArgs e)
        {
            if (null!=Changing)
                Changing(this, e);
        }

        /// <summary>
        /// Profile ChangedEvent (Required by iReadOnlyProfile)
        /// </summary>
        public event AMS.Profile.ProfileChangedHandler Changed;

        /// <summary>
        /// This event is triggered when the Profile is changed (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="e"></param>
        public void OnChanged(AMS.Profile.ProfileChangingArgs e)
        {
            if (null!=Changed)
                Changed(this, e);
        }

        /// <summary>
        /// Get an Entry Names.(Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <returns></returns>
        public string[] GetEntryNames(string section)
        {
            BusinessHybrid.Settings settings = new BusinessHybrid.Settings();
            string [] array = settings.GetSettingsNames(CurrentUserName, Name, section);
            return array;
        }

        /// <summary>
        /// Gets a Boolean value (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public bool GetValue(string section, string entry, bool defaultValue)
        {
            if (HasEntry(section, entry))
            {
                return profileSettings.GetLocalBool(CurrentUserName, Name, section, entry);
            }
            return defaultValue;
        }

        /// <summary>
        /// Gets a Double value (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public double GetValue(string section, string entry, double defaultValue)
        {
            return defaultValue;
        }

        /// <summary>
        /// Gets a Float value (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public float GetValue(string section, string entry, float defaultValue)
        {
            if (HasEntry(section, entry))
            {
                return Convert.ToSingle( profileSettings.GetLocalObject(CurrentUserName, Name, section, entry));
            }
            return defaultValue;
        }

        /// <summary>
        /// Gets an Int value (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public int GetValue(string section, string entry, int defaultValue)
        {
            if (HasEntry(section, entry))
            {
                return profileSettings.GetLocalInt(CurrentUserName, Name, section, entry);
            }
            return defaultValue;
        }

        /// <summary>
        /// Retrieves a string value (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public string GetValue(string section, string entry, string defaultValue)
        {
            if (HasEntry(section, entry))
            {
                return profileSettings.GetLocalString(CurrentUserName, Name, section, entry);
            }
            return defaultValue;
        }

        /// <summary>
        /// Retrieves the native type for an entry (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        /// <returns></returns>
        public object GetValue(string section, string entry)
        {
            if (HasEntry(section, entry))
            {
                return profileSettings.GetLocalObject(CurrentUserName, Name, section, entry) ;
            }
            return null;
        }

        /// <summary>
        /// Checks to see if a profile has the section (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <returns></returns>
        public bool HasSection(string section)
        {
            LoadSection(section);
            
            return profileSettings.CategoryExistsLocal(CurrentUserName, Name, section);
        }

        /// <summary>
        /// Checks to see if a profile has the entry (Required by iReadOnlyProfile)
        /// </summary>
        /// <param name="section"></param>
        /// <param name="entry"></param>
        /// <returns></returns>
        public bool HasEntry(string section, string entry)
        {
            LoadSection(section);
            return profileSettings.MoveTo(CurrentUserName, Name, section, entry);
        }

        /// <summary>
        /// Accessor to retrieve the Profile as a data set (Required by iReadOnlyProfile)
        /// </summary>
        /// <returns></returns>
        public System.Data.DataSet GetDataSet()
        {
            return null;
        }

        #endregion

        #region IReadOnlyProfileSections Members

        string AMS.Profile.IReadOnlyProfile.Name
        {
            get { return null; }
        }

        public string[] GetSectionNames()
        {
            return null;
        }

        #endregion IReadOnlyProfileSections

        #region ICloneable Members

        public object Clone()
        {
            return null;
        }

        #endregion ICloneable

        #region IWaitToSaveProfile Members

        public void Save()
        {
            try
            {
                if (null != profileSettings)
                {
                    profileSettings.SaveSettings();
                }
            }
            catch(Exception ex)
            {
                Microsoft.ApplicationBlocks.ExceptionManagement.ExceptionManager.Publish(ex);

                Alvavik.WinUIHybrid.Forms.QuickForms.ShowOutput ("[" + ex.ToString() + "]", true);
            }
        }

        #endregion

        #region Private Members

        private bool loaded = false;

        /// <summary>
		/// ReadOnly property.
		/// </summary>
        protected bool readOnly = false;

        /// <summary>
		/// The Settings object
		/// </summary>
        private BusinessHybrid.Settings profileSettings =null;

        /// <summary>
        /// Returns the name of the current logged on user
        /// </summary>
        /// <returns></returns>
        public string CurrentUserName
        {
            get
            {
                if (null != BusinessHybrid.Security.RedSecurity.CurrentIdentity )
                    return BusinessHybrid.Security.RedSecurity.CurrentIdentity.Name;
                else
                    return "Anonymous";
            }
        }

        /// <summary>
		/// The name of the profile (Inherented from iReadOnlyProfile)
		/// </summary>
        protected string defaultName = "Global";

        /// <summary>
		/// The name of the profile (Inherented from iReadOnlyProfile)
		/// </summary>
        protected string name = string.Empty;

        #endregion
    }
}
