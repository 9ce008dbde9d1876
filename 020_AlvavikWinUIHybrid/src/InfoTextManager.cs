using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace Alvavik.WinUIHybrid
{
	/// <summary>
	/// class for holding and managing the collections of controls in the statusbar.
	/// </summary>
	public class InfoTextManager
	{
		/// <summary>
		/// Holds the texts in insertion order without duplicates; Add keeps them distinct.
		/// </summary>
		private ArrayList textList = new ArrayList();
		public InfoTextManager()
		{
			
		}

		/// <summary>
		/// Exposes the list itself, so callers can change it without InfoTextChanged being raised.
		/// </summary>
		public System.Collections.ArrayList TextList 
		{
			get {return textList;}
		}

		public event System.EventHandler InfoTextChanged;

		// for the statusbar, the single line text will be the first item in the list plus "..."
		// if there is more than one item in the list
		public string SingleLineText
		{
			get
			{
				if (IsEmpty) return "";

				// For example, ["Saved", "Warning"] shows as "Saved...".
				if (textList.Count == 1)
					return (string) textList[0];
				else
					return (string) textList[0] + "...";
			}
		}

		// a convenient accessor for the empty list
		public bool IsEmpty
		{
			get {return textList.Count == 0;}
		}

		// add if it's not already there
		public void Add(string infoText)
		{
			// Duplicates are ignored without raising the event; comparison uses string equality.
			if (!textList.Contains(infoText))
			{
				textList.Add(infoText);
				if (InfoTextChanged != null)
					InfoTextChanged(this, new EventArgs());
			}
		}

		// clear that list
		public void Clear(string infoText)
		{
			// The event fires only when something was actually removed.
			if (!IsEmpty)
			{
				textList.Clear();
				if (InfoTextChanged != null)
					InfoTextChanged(this, new EventArgs());
			}
		}

		public void Merge(InfoTextManager managerToMerge)
		{
			// Merging goes through Add, so duplicates are skipped and the event fires once for
			// each newly added text.
			foreach (string s in managerToMerge.TextList)
			{
				Add(s);
			}
		}

		// a string that will show for the tooltip
		public override string ToString()
		{
			// Joins all texts with newlines, so a tooltip shows every message on its own line.
			StringBuilder sb = new StringBuilder();
			foreach (string s in textList)
			{
				if (sb.Length > 0)
					sb.Append(Environment.NewLine);
				sb.Append( s);
			}
			return sb.ToString();
		}

		
	}
}
