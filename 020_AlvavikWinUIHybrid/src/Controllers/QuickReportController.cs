/*
 * Controller with only a parameterless constructor and no behavior.
 */
using Alvavik.BusinessHybrid;

namespace Alvavik.WinUIHybrid.Controllers
{
  public class QuickReportController
  {
    #region Constructors

    public QuickReportController() { }
    #endregion
  }
}
