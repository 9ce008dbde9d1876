using System.Collections;

namespace Alvavik.BusinessHybrid
{
	/// <summary>
	/// The second-generation supplemental types (suppdefs rows) of a directory, by type number.
	/// </summary>
	public class Supp2sCollection
	{
		private Hashtable types = new Hashtable();
		private DataDirectoryInfo dataDirectoryInfo;

		public Supp2sCollection(DataDirectoryInfo dataDirectoryInfo)
		{
			this.dataDirectoryInfo = dataDirectoryInfo;
			this.LoadSupp2Types();
		}

		public Hashtable Types
		{
			get { return this.types; }
		}

		public Supp2Type this[int typeNumber]
		{
			get { return (Supp2Type)this.types[typeNumber]; }
		}

		/// <summary>
		/// The type of a standard supplemental; null when the directory has none.
		/// </summary>
		public Supp2Type this[StandardSupps standardSupp]
		{
			get
			{
				foreach (Supp2Type type in this.types.Values)
				{
					if (type.StandardSupp == standardSupp)
						return type;
				}
				return null;
			}
		}

		/// <summary>
		/// The types by type name.
		/// </summary>
		public SortedList GetSortedList()
		{
			SortedList sortedList = new SortedList();
			foreach (Supp2Type type in this.types.Values)
			{
				if (!sortedList.ContainsKey(type.TypeName))
					sortedList.Add(type.TypeName, type);
			}
			return sortedList;
		}

		private void LoadSupp2Types()
		{
			Supp2Metadata supp2Metadata = new Supp2Metadata();
			supp2Metadata.ConnectionString = this.dataDirectoryInfo.ConnectionString;
			supp2Metadata.LoadByDirectoryName(this.dataDirectoryInfo.Name);
			if (supp2Metadata.RowCount > 0)
			{
				supp2Metadata.Rewind();
				do
				{
					this.types[supp2Metadata.Type_nbr] = new Supp2Type(supp2Metadata);
				} while (supp2Metadata.MoveNext());
			}
		}
	}
}
