/*
 * Progress record for find-and-replace runs that adds a public RecordSummary string to the base
 * progress fields and is set up entirely through the base constructor.
 */
using Alvavik.BusinessHybrid.Interfaces;

namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public class FindAndReplaceProgressInfo : ProgressInfo
    {
        public string RecordSummary;

        public FindAndReplaceProgressInfo(string titleCaption, string description, int minimumProgressPosition, int maximumProgressPosition)
            : base(titleCaption, description, minimumProgressPosition, maximumProgressPosition)
        {
        }
    }
}
