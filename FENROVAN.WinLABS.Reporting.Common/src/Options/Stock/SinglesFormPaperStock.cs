/*
 * Defines the one-column "Singles form" stock, not label stock, with zero margins and zeroed
 * control metrics, matching the Doubles and Team forms except for name.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    [Serializable]
    public class SinglesFormPaperStock : PaperStock
    {
        private const string Name = "Singles form";
        private const int Columns = 1;

        public SinglesFormPaperStock()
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
