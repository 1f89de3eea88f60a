/*
 * Creates the shared CEventManager when Revit starts the add-in, then turns it off, disposes it
 * and clears it at shutdown. The export command reads this static field, so OnStartup must run
 * before any export.
 */
using Autodesk.Revit.UI;

namespace Revit2WELROZOAddIn
{
    // the add-in's application: Revit starts it through Revit2WELROZOAddIn.addin
    public class CApplication : IExternalApplication
    {
        // 记录两次导出之间模型的变化
        internal static CEventManager m_pEventManager;

        public Result OnStartup(UIControlledApplication application)
        {
            m_pEventManager = new CEventManager(application);
            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            m_pEventManager.EventsOff();
            m_pEventManager.Dispose();
            m_pEventManager = null;
            return Result.Succeeded;
        }
    }
}
