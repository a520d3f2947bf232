/*
 * Defines the one-column 8 1/2 x 11 stock, which is not label stock; the constructor replaces the
 * base 0.25 default margins with three values and zeroes the control metrics.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    [Serializable]
    public class PortraitOneColumn : PaperStock
    {
        private const string Name = "8 1/2 x 11 (1 Column)";
        private const int Columns = 1;

        public PortraitOneColumn() : base(Name, Columns)
        {
            //1/2 inch for report header
            Margins = new Margins(0.75F, 0.5F, 0.0F);

            ControlMetrics = new ControlMetrics(0,0,0);
        }

        public override bool IsLabelStock
        {
            get { return false; }
        }
    }
}
