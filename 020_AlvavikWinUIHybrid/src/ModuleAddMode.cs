/*
 * Names the two module add modes: AddForMe and AddManually.
 */
namespace Alvavik.WinUIHybrid
{
    public enum ModuleAddMode
    {
        AddForMe,
        AddManually
    }
}
