/*
 * Collects the active document's levels, lowest first, into one output-file record and lets the
 * user pick floors in CFloorOptions. After OK, it reads the axis systems through CRevitOperator
 * and takes the added, modified and deleted element lists from the shared CEventManager. It then
 * resets that manager's tracking on this document and shows a summary dialog. The command depends
 * on CApplication.OnStartup having set m_pEventManager.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace Revit2WELROZOAddIn
{
    // the export command on the active document: the floors to export, their storeys, the axis systems,
    // and the elements changed since the last export
    [Transaction(TransactionMode.Manual)]
    public class CExportCommand : IExternalCommand
    {
        public unsafe Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            Document doc = commandData.Application.ActiveUIDocument.Document;
            CRvtOutputFileData fileData = new CRvtOutputFileData();
            fileData.m_pCurDoc = doc;
            IEnumerable<Level> levels = new FilteredElementCollector(doc).OfClass(typeof(Level)).Cast<Level>();
            // Levels enter m_levelAll in ascending elevation: elevations 6, 0 and -3 go in as -3,
            // 0, 6.
            foreach (Level level in levels.OrderBy(level => level.Elevation))
            {
                fileData.m_levelAll.push_back(level);
            }
            cliext.OutputFileVector vecRvtFile = new cliext.OutputFileVector();
            vecRvtFile.push_back(fileData);

            using (CFloorOptions dialog = new CFloorOptions())
            {
                dialog.m_vecRvtFile = vecRvtFile;
                dialog.m_curIndex = 0;
                dialog.m_doc = doc;
                dialog.m_bIsExport = true;
                // Any result other than OK ends the command before axes are read or the change
                // tracking is reset, so a cancelled run leaves the recorded changes in place.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return Result.Cancelled;
                }
            }

            using (CRevitOperator ro = new CRevitOperator(commandData, fileData))
            {
                ro.ReadAxis(null);

                CEventManager events = CApplication.m_pEventManager;
                // The three change lists are handed over before Clear. This way, what the manager
                // holds since the last export is passed on before it is reset. The
                // EventsOff/EventsOn pair then restarts tracking on this document.
                events.NeedOutPut(ro.m_lstReOutPut, ro.m_lstReOutPutModify, ro.m_lstReOutPutDeled, doc.PathName);
                events.Clear();
                events.EventsOff();
                events.EventsOn(doc);

                StringBuilder text = new StringBuilder();
                text.AppendLine(CRevitOperator.GetRevitUniqueName(doc, true));
                cliext.LevelVector floors = ro.GetLevels();
                // One line for each floor that GetLevels returns, with the storey number
                // CalculateCurrentStorey gives it.
                for (int i = 0; i < floors.size(); i++)
                {
                    text.AppendLine(floors[i].Name + ": storey " + ro.CalculateCurrentStorey(floors[i]));
                }
                text.AppendLine("Polar axis systems: " + ro.m_nPolarAxisCount);
                text.AppendLine("Cartesian axis systems: " + ro.m_nCartesianAxisCount);
                text.AppendLine("Added or modified: " + ro.m_lstReOutPut.size());
                text.AppendLine("Modified: " + ro.m_lstReOutPutModify.size());
                text.Append("Deleted: " + ro.m_lstReOutPutDeled.size());
                TaskDialog.Show(ro.m_stTrans.TransLate("WELROZO Exporter"), text.ToString());
            }
            return Result.Succeeded;
        }
    }
}
