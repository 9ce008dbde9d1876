/*
 * Read-only activation state: an active flag, the active id and name, and master details.
 */
namespace Alvavik.WinUIHybrid.Interfaces
{
    public interface IActivationController
    {
        bool IsActive { get; }
        int ActiveId {get;}
        string ActiveName { get; }
        bool CanHaveMaster { get; }
        int MasterId { get; }
    }
}
