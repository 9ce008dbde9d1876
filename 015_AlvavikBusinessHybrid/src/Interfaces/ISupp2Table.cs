/*
 * Loads or counts supplemental rows by a link table id with an isLink1 switch, or loads by primary
 * key.
 */
using System;

namespace Alvavik.BusinessHybrid.Interfaces
{
	public interface ISupp2Table
	{
		bool LoadByLinkTableId(int id, bool isLink1);
		int GetCount(Int32 id, bool isLink1);

		StandardSupps StandardSupp { get; }

        bool LoadByPrimaryKey(int id);
	}
}
