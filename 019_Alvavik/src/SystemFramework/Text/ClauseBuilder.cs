using System;
using System.Collections;
using System.Text;

namespace Alvavik.SystemFramework.Text
{
	public class ClauseBuilder
	{
		public ArrayList List
		{ get { return list; } }

		public string FirstItem
		{ get { return firstItem; } }

		protected ArrayList list = new ArrayList();
		private string separator;
		private string beginning;
		private string end;
		private string defaultText;
		protected string firstItem = null;

		public ClauseBuilder(string _beginning, string _separator, string _end,	string _defaultText)
		{
			beginning   = _beginning;
			separator   = _separator;
			end         = _end;
			defaultText = _defaultText;
		}

		public ClauseBuilder(string _beginning,	string _separator, string _end,	string _defaultText, string[] items)
			: this(_beginning, _separator, _end, _defaultText)
		{
			if (items != null)
			{
				foreach (string item in items)
				{
					Add(item);
				}
			}
		}

		public virtual void Add(string item)
		{
			if ((item == null) || (item.Length == 0)) return;

			if (list.Contains(item)) return;

			list.Add(item);

			// we hold onto the first item almost in the case that
			// the list holds only a table.  In that case we may
			// want to affect the From clause depending upon the
			// instance type of the object in the FirstItem property
			if (firstItem == null) firstItem = item;
		}

		public string Clause      
		{
			get
			{
				StringBuilder clause = new StringBuilder();

				if (list.Count > 0)
				{
					clause.Append(beginning);

					bool firstPass = true;
					foreach (string item in list)
					{
						if (firstPass)
						{
							clause.Append(item);
							firstPass = false;
						}
						else
						{
							clause.Append(separator + item);
						}
					}

					clause.Append(end);
				}
				else
				{
					clause.Append(defaultText);
				}

				return clause.ToString();
			}
		}
	}
}
