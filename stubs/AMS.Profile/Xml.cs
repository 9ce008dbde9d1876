// Stand-in for AMS.Profile's Xml profile (not served by any registry): settings kept in an XML
// file, <profile><section name="..."><entry name="...">value</entry></section></profile>. Every
// read loads the file and every write saves it, so two profiles on one file see each other's
// writes.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Xml;

namespace AMS.Profile
{
    public class Xml : IProfile
    {
        private string name;
        private bool readOnly;

        /// <summary>
        /// A profile in the file named after the running program, e.g. "App.exe.xml".
        /// </summary>
        public Xml()
            : this(null)
        {
        }

        public Xml(string fileName)
        {
            name = fileName;
        }

        public string DefaultName
        {
            get
            {
                string exe = AppDomain.CurrentDomain.FriendlyName;
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe + ".xml");
            }
        }

        /// <summary>
        /// The file of the profile; DefaultName until one is set.
        /// </summary>
        public string Name
        {
            get { return string.IsNullOrEmpty(name) ? DefaultName : name; }
            set { name = value; }
        }

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; }
        }

        public event ProfileChangingHandler Changing;
        public event ProfileChangedHandler Changed;

        private XmlDocument Load()
        {
            XmlDocument doc = new XmlDocument();
            if (File.Exists(Name))
                doc.Load(Name);
            else
                doc.AppendChild(doc.CreateElement("profile"));
            return doc;
        }

        private static XmlElement FindSection(XmlDocument doc, string section)
        {
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                if (node is XmlElement && node.Name == "section" && ((XmlElement)node).GetAttribute("name") == section)
                    return (XmlElement)node;
            return null;
        }

        private static XmlElement FindEntry(XmlElement sectionElement, string entry)
        {
            if (sectionElement == null)
                return null;
            foreach (XmlNode node in sectionElement.ChildNodes)
                if (node is XmlElement && node.Name == "entry" && ((XmlElement)node).GetAttribute("name") == entry)
                    return (XmlElement)node;
            return null;
        }

        private void CheckWritable()
        {
            if (readOnly)
                throw new InvalidOperationException("The profile " + Name + " is read-only.");
        }

        /// <summary>
        /// False when a Changing handler cancelled the change.
        /// </summary>
        private bool RaiseChanging(string section, string entry, object value)
        {
            if (Changing == null)
                return true;
            ProfileChangingArgs e = new ProfileChangingArgs(section, entry, value);
            Changing(this, e);
            return !e.Cancel;
        }

        private void RaiseChanged(string section, string entry, object value)
        {
            if (Changed != null)
                Changed(this, new ProfileChangedArgs(section, entry, value));
        }

        private void Save(XmlDocument doc)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(Name));
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            doc.Save(Name);
        }

        public void SetValue(string section, string entry, object value)
        {
            if (value == null)
            {
                RemoveEntry(section, entry);
                return;
            }
            CheckWritable();
            if (!RaiseChanging(section, entry, value))
                return;
            XmlDocument doc = Load();
            XmlElement sectionElement = FindSection(doc, section);
            if (sectionElement == null)
            {
                sectionElement = doc.CreateElement("section");
                sectionElement.SetAttribute("name", section);
                doc.DocumentElement.AppendChild(sectionElement);
            }
            XmlElement entryElement = FindEntry(sectionElement, entry);
            if (entryElement == null)
            {
                entryElement = doc.CreateElement("entry");
                entryElement.SetAttribute("name", entry);
                sectionElement.AppendChild(entryElement);
            }
            entryElement.InnerText = Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
            Save(doc);
            RaiseChanged(section, entry, value);
        }

        /// <summary>
        /// The stored text of the entry, or null when there is none.
        /// </summary>
        public object GetValue(string section, string entry)
        {
            XmlElement entryElement = FindEntry(FindSection(Load(), section), entry);
            return entryElement == null ? null : entryElement.InnerText;
        }

        public string GetValue(string section, string entry, string defaultValue)
        {
            object value = GetValue(section, entry);
            return value == null ? defaultValue : (string)value;
        }

        public int GetValue(string section, string entry, int defaultValue)
        {
            int result;
            object value = GetValue(section, entry);
            return value != null && int.TryParse((string)value, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        public double GetValue(string section, string entry, double defaultValue)
        {
            double result;
            object value = GetValue(section, entry);
            return value != null && double.TryParse((string)value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out result) ? result : defaultValue;
        }

        /// <summary>
        /// "True"/"False" as written by SetValue, and also "1"/"0".
        /// </summary>
        public bool GetValue(string section, string entry, bool defaultValue)
        {
            object value = GetValue(section, entry);
            if (value == null)
                return defaultValue;
            string text = ((string)value).Trim();
            bool result;
            if (bool.TryParse(text, out result))
                return result;
            if (text == "1")
                return true;
            if (text == "0")
                return false;
            return defaultValue;
        }

        public bool HasSection(string section)
        {
            return FindSection(Load(), section) != null;
        }

        public bool HasEntry(string section, string entry)
        {
            return FindEntry(FindSection(Load(), section), entry) != null;
        }

        public string[] GetSectionNames()
        {
            List<string> names = new List<string>();
            foreach (XmlNode node in Load().DocumentElement.ChildNodes)
                if (node is XmlElement && node.Name == "section")
                    names.Add(((XmlElement)node).GetAttribute("name"));
            return names.ToArray();
        }

        /// <summary>
        /// The entries of the section, or null when there is no such section.
        /// </summary>
        public string[] GetEntryNames(string section)
        {
            XmlElement sectionElement = FindSection(Load(), section);
            if (sectionElement == null)
                return null;
            List<string> names = new List<string>();
            foreach (XmlNode node in sectionElement.ChildNodes)
                if (node is XmlElement && node.Name == "entry")
                    names.Add(((XmlElement)node).GetAttribute("name"));
            return names.ToArray();
        }

        public void RemoveEntry(string section, string entry)
        {
            CheckWritable();
            XmlDocument doc = Load();
            XmlElement entryElement = FindEntry(FindSection(doc, section), entry);
            if (entryElement == null || !RaiseChanging(section, entry, null))
                return;
            entryElement.ParentNode.RemoveChild(entryElement);
            Save(doc);
            RaiseChanged(section, entry, null);
        }

        public void RemoveSection(string section)
        {
            CheckWritable();
            XmlDocument doc = Load();
            XmlElement sectionElement = FindSection(doc, section);
            if (sectionElement == null || !RaiseChanging(section, null, null))
                return;
            doc.DocumentElement.RemoveChild(sectionElement);
            Save(doc);
            RaiseChanged(section, null, null);
        }

        /// <summary>
        /// One table per section, with the columns Entry and Value.
        /// </summary>
        public DataSet GetDataSet()
        {
            DataSet ds = new DataSet("profile");
            foreach (string section in GetSectionNames())
            {
                DataTable table = ds.Tables.Add(section);
                table.Columns.Add("Entry", typeof(string));
                table.Columns.Add("Value", typeof(string));
                foreach (string entry in GetEntryNames(section))
                    table.Rows.Add(entry, GetValue(section, entry, (string)null));
            }
            return ds;
        }

        /// <summary>
        /// Writes every row of every table of the DataSet in the shape GetDataSet gives.
        /// </summary>
        public void SetDataSet(DataSet ds)
        {
            foreach (DataTable table in ds.Tables)
                foreach (DataRow row in table.Rows)
                    SetValue(table.TableName, Convert.ToString(row["Entry"]), row["Value"]);
        }

        public object Clone()
        {
            Xml copy = new Xml(name);
            copy.readOnly = readOnly;
            return copy;
        }

        public IReadOnlyProfile CloneReadOnly()
        {
            Xml copy = (Xml)Clone();
            copy.readOnly = true;
            return copy;
        }
    }
}
