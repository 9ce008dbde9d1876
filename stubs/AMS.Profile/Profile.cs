// Stand-in for AMS.Profile (not served by any registry): the profile contracts, written from 020's
// SettingsProfile, which implements them over the Settings table, and from the Placement stand-in
// (stubs/AMS.Form), which stores a form's position in a profile.
using System;
using System.Data;

namespace AMS.Profile
{
    /// <summary>
    /// Settings grouped in sections of named entries, read only.
    /// </summary>
    public interface IReadOnlyProfile : ICloneable
    {
        string Name { get; }
        object GetValue(string section, string entry);
        string GetValue(string section, string entry, string defaultValue);
        int GetValue(string section, string entry, int defaultValue);
        double GetValue(string section, string entry, double defaultValue);
        bool GetValue(string section, string entry, bool defaultValue);
        bool HasSection(string section);
        bool HasEntry(string section, string entry);
        string[] GetSectionNames();
        string[] GetEntryNames(string section);
        DataSet GetDataSet();
    }

    /// <summary>
    /// A profile that can also be written; Changing may cancel a write, Changed follows it.
    /// </summary>
    public interface IProfile : IReadOnlyProfile
    {
        new string Name { get; set; }
        string DefaultName { get; }
        bool ReadOnly { get; set; }
        void SetValue(string section, string entry, object value);
        void RemoveEntry(string section, string entry);
        void RemoveSection(string section);
        void SetDataSet(DataSet ds);
        IReadOnlyProfile CloneReadOnly();
        event ProfileChangingHandler Changing;
        event ProfileChangedHandler Changed;
    }

    /// <summary>
    /// A profile that keeps its writes until Save is called (020's SettingsProfile saves them to
    /// the database; Placement calls Save after it has stored a form's position).
    /// </summary>
    public interface IWaitToSaveProfile
    {
        void Save();
    }

    /// <summary>
    /// What changed in a profile: the section, the entry (null when a whole section goes) and the
    /// new value (null when removed).
    /// </summary>
    public class ProfileChangedArgs : EventArgs
    {
        private readonly string section;
        private readonly string entry;
        private readonly object value;

        public ProfileChangedArgs(string section, string entry, object value)
        {
            this.section = section;
            this.entry = entry;
            this.value = value;
        }

        public string Section { get { return section; } }
        public string Entry { get { return entry; } }
        public object Value { get { return value; } }
    }

    /// <summary>
    /// A change about to be made; a handler that sets Cancel stops it.
    /// </summary>
    public class ProfileChangingArgs : ProfileChangedArgs
    {
        public ProfileChangingArgs(string section, string entry, object value)
            : base(section, entry, value)
        {
        }

        public bool Cancel { get; set; }
    }

    public delegate void ProfileChangingHandler(object sender, ProfileChangingArgs e);

    public delegate void ProfileChangedHandler(object sender, ProfileChangedArgs e);
}
