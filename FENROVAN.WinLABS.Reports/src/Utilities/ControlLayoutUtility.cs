/*
 * Lays out ActiveReports section controls, either stacking them top to bottom or fitting labels,
 * text boxes and lines to one fixed section height.
 */
using GrapeCity.ActiveReports.SectionReportModel;
using System.Drawing;

namespace FENROVAN.WinLABS.Reports.Utilities
{
    /// <summary>
    /// 報表控制項佈局工具類別
    /// </summary>
    public class ControlLayoutUtility
    {
        public static PointF ArrangeTop(params ARControl[] controls)
        {
            PointF rtnv = new PointF();
            // Stays 0 when no controls are passed, so the result is then (0, 0).
            float top = 0;

            if (controls.Length > 0)
                top = controls[0].Top;

            // X keeps the starting top and Y the bottom after stacking; e.g. a first Top of 10
            // with visible heights 5 and 8 gives (10, 23).
            rtnv.X = top;
            foreach (ARControl control in controls)
            {
                control.Top = top;

                // Hidden controls still get the current top but take no space, so the next control
                // starts at the same place.
                if (control.Visible)
                    top += control.Height;
            }
            rtnv.Y = top;

            return rtnv;
        }

        /// <summary>
        /// 確保 Report Section 內元件高度
        /// </summary>
        /// <param name="section">報表 Section</param>
        /// <param name="height">高度</param>
        public static void EnsureSectionHeightIs(Section section, float height)
        {
            section.Height = height;

            foreach (var element in section.Controls)
            {
                Label lblElement = element as Label;
                if (lblElement != null)
                {
                    lblElement.Top = 0;
                    lblElement.Height = height;
                }

                var txtElement = element as TextBox;
                if (txtElement != null)
                {
                    txtElement.Top = 0;
                    txtElement.Height = height;
                }

                var lineElement = element as Line;
                if (lineElement != null)
                {
                    // Lines below the new height are moved up to the bottom edge; lines above it
                    // keep their place.
                    if (lineElement.Top > height)
                        lineElement.Top = height;
                }
            }
        }
    }
}
