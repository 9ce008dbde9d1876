/*
 * Close the form or raise an event; ProficioReportWriter has a separate, same-named enum.
 */
namespace Alvavik.WinUIHybrid.Controls
{
    public enum ECloseFunction
    {
        CloseForm,
        RaiseEvent
    }
}
