/*
 * Progress state shared by a worker and a display: title, text, position range and a cancel flag.
 */
namespace Alvavik.BusinessHybrid.Interfaces
{
    public interface IProgressInfo
    {
        string TitleCaption { get; set; }
        string Description { get; set; }
        int MinimumProgressPosition { get; set; }
        int MaximumProgressPosition { get; set; }
        bool CanceledByUser { get; set; }
        int CurrentPosition { get; set; }
    }
}
