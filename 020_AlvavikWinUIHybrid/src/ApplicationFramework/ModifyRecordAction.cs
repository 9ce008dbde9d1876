/*
 * Chooses how a record modify is carried out; Undefined is the zero default.
 */
namespace Alvavik.WinUIHybrid.ApplicationFramework
{
    public enum ModifyRecordAction
    {
        Undefined,
        LaunchSingleRecordForm,
        ModifyInCurrentForm
    }
}
