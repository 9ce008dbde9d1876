// FilterPrompt: the body of FormFilterPrompt (Forms/Alvavik_WinUIHybrid.cs): one RedFilterPromptItem
// for each condition of the filter that asks for its value on use; no file held it, so it is written
// from that caller (LoadUserControl, KeyDownInControl, WhereClauses).
using System.Collections;
using System.Windows.Forms;
using Alvavik.BusinessHybrid;
using Alvavik.BusinessHybrid.Entities;

namespace Alvavik.WinUIHybrid.Controls
{
	public class FilterPrompt : DevExpress.XtraEditors.XtraUserControl
	{
		private readonly ArrayList clauses = new ArrayList();

		/// <summary>Raised for a key pressed in one of the prompt items.</summary>
		public event KeyEventHandler KeyDownInControl;

		public FilterPrompt()
		{
			AutoScroll = true;
		}

		/// <summary>
		/// Lists the conditions of filter; the ones with PromptOnUse get an editor.
		/// </summary>
		public void LoadUserControl(EntitiesInfo entities, DataDirectoryInfo dataDirectoryInfo, Filter filter)
		{
			SuspendLayout();
			Controls.Clear();
			clauses.Clear();
			foreach (WhereClauseInfo clause in filter.WhereClause)
			{
				if (!clause.PromptOnUse)
				{
					clauses.Add(clause);
					continue;
				}
				RedFilterPromptItem item = new RedFilterPromptItem();
				item.WhereClauseInfo = clause;
				item.LoadFilterControl(dataDirectoryInfo, entities);
				item.Dock = DockStyle.Top;
				item.KeyDownInControl += delegate(object sender, KeyEventArgs e) { if (KeyDownInControl != null) KeyDownInControl(sender, e); };
				clauses.Add(item);
				Controls.Add(item);
				item.BringToFront();
			}
			ResumeLayout();
		}

		/// <summary>
		/// The filter's conditions in their order, the prompted ones with the values typed.
		/// </summary>
		public WhereClauseInfo[] WhereClauses
		{
			get
			{
				WhereClauseInfo[] result = new WhereClauseInfo[clauses.Count];
				for (int i = 0; i < clauses.Count; i++)
				{
					RedFilterPromptItem item = clauses[i] as RedFilterPromptItem;
					result[i] = item != null ? item.WhereClauseInfo : (WhereClauseInfo)clauses[i];
				}
				return result;
			}
		}
	}
}
