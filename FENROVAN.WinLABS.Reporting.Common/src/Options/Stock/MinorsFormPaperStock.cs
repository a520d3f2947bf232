/*
 * Defines the one-column "Minors form (Combined)" stock, not label stock; only the second of its
 * four margin values is nonzero, and its control metrics are all zero.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    [Serializable]
    public class MinorsFormPaperStock : PaperStock
    {
        private const string Name = "Minors form (Combined)";

        private const int Columns = 1;

        public MinorsFormPaperStock() : base(Name, Columns)
        {
            Margins = new Margins(0, 0.5F, 0, 0);

            ControlMetrics = new ControlMetrics(0, 0, 0);
        }

        public override bool IsLabelStock
        {
            get { return false; }
        }
    }
}
