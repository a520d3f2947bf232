/*
 * Pairs a name with a list of Windows Forms controls; the constructor starts the list empty so
 * controls can be added at once.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace FENROVAN.WinLABS.Reporting.Common
{
    public class ReportControlGroup
    {
        public ReportControlGroup()
        {
            ReportControls = new List<Control>();
        }

        public string Name { get; set; }

        public List<Control> ReportControls { get; set; }


    }
}
