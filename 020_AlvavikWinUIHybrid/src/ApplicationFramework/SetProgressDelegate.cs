/*
 * Callback signature that delivers a new progress value as an int.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public delegate void SetProgressDelegate(int newValue);    
}
