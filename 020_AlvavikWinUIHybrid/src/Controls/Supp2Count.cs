// Supp2Count: a kind of second-level supplemental and how many entries the record holds of it
// (ViewSupp2s.Supp2TypesWithData); no file held it, so it is written from that caller.
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controls
{
    public class Supp2Count
    {
        public Supp2Type Type;
        public int Count;

        public Supp2Count(Supp2Type type, int count)
        {
            Type = type;
            Count = count;
        }
    }
}
