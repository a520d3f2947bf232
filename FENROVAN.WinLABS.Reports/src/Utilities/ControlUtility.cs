using GrapeCity.ActiveReports.SectionReportModel;
using System.Linq;

namespace FENROVAN.WinLABS.Reports.Utilities
{
    /// <summary>
    /// 報表控制項工具類別
    /// </summary>
    public static class ControlUtility
    {
        public static bool ControlExist<T>(Section section, string name) where T : ARControl
        {
            // Only the first control with this name is checked. If it is not of type T, the result
            // is false.
            ARControl control = section.Controls.Cast<ARControl>().FirstOrDefault(c => c.Name == name);
            return (control != null && control is T);
        }

        /// <summary>
        /// The first control with this name as T; null when there is none or it is of another type.
        /// </summary>
        public static T GetControl<T>(this Section section, string name) where T : ARControl
        {
            return section.Controls.Cast<ARControl>().FirstOrDefault(c => c.Name == name) as T;
        }
    }
}
