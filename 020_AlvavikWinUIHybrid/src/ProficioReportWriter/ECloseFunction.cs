/*
 * Same members as the Controls ECloseFunction, but a distinct type that cannot be used in its
 * place.
 */
namespace Alvavik.WinUIHybrid.ProficioReportWriter
{
    public enum ECloseFunction
    {
        CloseForm,
        RaiseEvent
    }
}
