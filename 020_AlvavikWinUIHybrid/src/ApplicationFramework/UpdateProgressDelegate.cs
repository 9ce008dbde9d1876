/*
 * Progress callback signature taking a sender object and ProgressBarEventArgs.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public delegate void UpdateProgressDelegate(object o, ProgressBarEventArgs ev);    
}
