using System;
using GrapeCity.ActiveReports;
using System.Drawing;
using FENROVAN.WinLABS.Reports.Entities;

namespace FENROVAN.WinLABS.Reports.Utilities
{
    public class RowBackgroundUtility
    {
        private RowBackgroundStyle _style;

        private int _lineCount;

        private bool _oddLine;

        public readonly Color NormalColor = Color.White;

        private static readonly Color OddRow = Color.WhiteSmoke ;

        /// <summary>
        /// To make things work smoothly, use this on OnReportStart method of the Report class.
        /// </summary>
        public RowBackgroundUtility(SectionReport report, RowBackgroundStyle style)
        {
            report.DataSourceChanged += ReportDataSourceChanged;
            _style = style;
        }

        public RowBackgroundStyle Style
        {
            get { return _style; }
            set { _style = value; }
        }

        /// <summary>
        /// With None no case matches, so every row stays white.
        /// </summary>
        [Obsolete("Please use GetBackColor(int lineCount)")]
        public Color GetBackColor()
        {
            var result = NormalColor;

            // The color comes from the state before any flip, so a flip takes effect on the
            // following row.
            var storeValue = _oddLine;

            if (_style == RowBackgroundStyle.OddRow
               || (_style == RowBackgroundStyle.OddTwoRow && _lineCount == 2)
               || (_style == RowBackgroundStyle.OddThreeRow && _lineCount == 3)
               || (_style == RowBackgroundStyle.OddFourRow && _lineCount == 4)
               || (_style == RowBackgroundStyle.OddFiveRow && _lineCount == 5)
               || (_style == RowBackgroundStyle.OddSixRow && _lineCount == 6)
               || (_style == RowBackgroundStyle.OddSevenRow && _lineCount == 7)
               || (_style == RowBackgroundStyle.OddEightRow && _lineCount == 8)
               || (_style == RowBackgroundStyle.OddNineRow && _lineCount == 9)
               || (_style == RowBackgroundStyle.OddTenRow && _lineCount == 10))
            {
                _oddLine = !_oddLine;
                _lineCount = 0;
            }

            if (storeValue)
            {
                result = OddRow;
            }

            _lineCount++;

            return result;
        }

        /// <summary>
        /// With lineCount 2 after a reset, rows come out white, white, grey, grey, and so on; a
        /// lineCount of zero throws DivideByZeroException.
        /// </summary>
        public Color GetBackColor(int lineCount)
        {
            var result = NormalColor;

            var storeValue = _oddLine;

            if ((_lineCount % lineCount) == 0)
            {
                _oddLine = !_oddLine;
                _lineCount = 0;
            }

            if (storeValue)
            {
                result = OddRow;
            }

            _lineCount++;

            return result;
        }

        /// <summary>
        /// Before this runs, _lineCount is 0, so the first call flips at once and the first white
        /// band is only one row long.
        /// </summary>
        private void ReportDataSourceChanged(object sender, EventArgs e)
        {
            _lineCount = 1;
            _oddLine = false;
        }
    }
}
