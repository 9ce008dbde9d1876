/*
 * Groups the RelatedTable entries of one chain with an index marking the selected one; the default
 * constructor gives an empty array, and the index is stored unchecked against the array length.
 */
using System;

namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    [Serializable]
    public class Relationship
    {
        private RelatedTable[] _relatedTables;
        private int _index;
        public Relationship()
        {
            _relatedTables = new RelatedTable[0];
        }

        public Relationship(RelatedTable[] relatedTables)
        {
            _relatedTables = relatedTables;
        }

        public RelatedTable[] RelatedTables
        {
            get { return _relatedTables; }
            set { _relatedTables = value; }
        }

        public int SelectedTableIndex
        {
            get { return _index; }
            set { _index = value; }
        }
    }
}
