/*
 * A contract that pairs a show call with a hide call for a loading message.
 */
namespace Alvavik.WinUIControls
{
    public interface ILoadingMessage
    {
        void ShowLoadingMessage();
        void HideLoadingMessage();
    }
}
