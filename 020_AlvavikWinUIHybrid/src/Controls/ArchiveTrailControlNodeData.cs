/*
 * Holds one trail node's archive number and, after LoadDetails runs, its loaded details; it is
 * attached to the node as its Tag.
 */
using Alvavik.BusinessHybrid.Archives;

namespace Alvavik.WinUIHybrid.Controls
{
    public class ArchiveTrailControlNodeData
    {
        public ArchiveNumbers ArchiveNumber;
        public ArchiveNodeDetails Details;

        public ArchiveTrailControlNodeData(ArchiveNumbers archiveNumber)
        {
            this.ArchiveNumber = archiveNumber;
        }
    }
}
