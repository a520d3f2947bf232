/*
 * Defines the one-column "Doubles form" stock, which is not label stock; its constructor swaps the
 * base default margins for zero margins and zeroes the control metrics.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    [Serializable]
    public class DoublesFormPaperStock : PaperStock
    {
        private const string Name = "Doubles form";
        private const int Columns = 1;

        public DoublesFormPaperStock()
            : base(Name, Columns)
        {
            Margins = new Margins(0, 0);

            ControlMetrics = new ControlMetrics(0, 0, 0);
        }

        public override bool IsLabelStock
        {
            get { return false; }
        }
    }
}
