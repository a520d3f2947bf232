/*
 * Defines the three-column 8 1/2 x 11 stock, not label stock; the constructor replaces the base
 * default margins with two values and zeroes the control metrics.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    [Serializable]
    public class PortraitThreeColumn : PaperStock
    {
        private const string Name = "8 1/2 x 11 (3 Column)";
        private const int Columns = 3;

        public PortraitThreeColumn() : base(Name, Columns)
        {
            Margins = new Margins(0.5F, 0F);

            ControlMetrics = new ControlMetrics(0, 0, 0);
        }

        public override bool IsLabelStock
        {
            get { return false; }
        }
    }
}
