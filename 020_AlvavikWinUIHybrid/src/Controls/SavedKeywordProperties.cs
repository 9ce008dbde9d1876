// Written from its callers (FormSavedKeywordsProperties): the properties panel of a saved keyword set. No file held it, so it is
// built like its sibling PersistedFilterProperties: the shared RedProperties editor bound to the
// entity, whose name and description edits flow straight into it.
using System.ComponentModel;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Interfaces;
using DevExpress.XtraEditors;

namespace Alvavik.WinUIHybrid.Controls
{
	public class SavedKeywordProperties : XtraUserControl
	{
		private RedProperties redProperties1;
		private Alvavik.BusinessHybrid.WordSearch.SavedKeywords keywords;

		public SavedKeywordProperties()
		{
			redProperties1 = new RedProperties();
			redProperties1.Dock = DockStyle.Fill;
			redProperties1.Name = "redProperties1";
			redProperties1.PropertiesType = PropertiesTypes.SavedKeywords;
			Controls.Add(redProperties1);
		}

		[Browsable(false)]
		public Alvavik.BusinessHybrid.WordSearch.SavedKeywords Keywords
		{
			get { return keywords; }
			set
			{
				keywords = value;
				redProperties1.PropertiesEntity = value;
				redProperties1.BindControls();
			}
		}

		public RedProperties BaseProperties
		{
			get { return redProperties1; }
		}
	}
}
