using System;
using System.Windows.Forms;

namespace Revit2WELROZOAddIn
{
    public class R2GbcTranslate : IDisposable
    {
        // the text to show for a key: the add-in's texts are its keys
        public string TransLate(string key)
        {
            return key;
        }

        public void Dispose()
        {
        }
    }

    // the export's settings dialog and progress bar: no control of the add-in opens them
    internal class CExporterSettings : Form
    {
    }

    public class ExportProgressBar : Form
    {
    }

    internal class CLoopWithArea
    {
        public double m_dArea;

        public double GetArea()
        {
            return m_dArea;
        }
    }
}
