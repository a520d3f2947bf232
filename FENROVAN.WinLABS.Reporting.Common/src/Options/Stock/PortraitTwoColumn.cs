/*
 * Defines the two-column 8 1/2 x 11 stock, not label stock, using the same margin values as the
 * one-column version and zeroed control metrics.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    [Serializable]
    public class PortraitTwoColumn : PaperStock
    {
        private const string Name = "8 1/2 x 11 (2 Column)";
        private const int Columns = 2;

        public PortraitTwoColumn() : base(Name, Columns)
        {
            Margins = new Margins(0.75F, 0.5F, 0F);

            ControlMetrics = new ControlMetrics(0, 0, 0);
        }

        public override bool IsLabelStock
        {
            get { return false; }
        }
    }
}
