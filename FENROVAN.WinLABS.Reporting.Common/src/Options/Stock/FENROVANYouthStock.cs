/*
 * Defines the two-column "FENROVAN Youth" stock, not label stock, with 0.25 on all four margins;
 * it shares every setting with FENROVAN Adult except name and type.
 */
using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    [Serializable]
    public class FENROVANYouthStock : PaperStock
    {
        private const string Name = "FENROVAN Youth";
        private const int Columns = 2;

        public FENROVANYouthStock() : base(Name, Columns)
        {
            Margins = new Margins(0.25F, 0.25F, 0.25F, 0.25F);

            ControlMetrics = new ControlMetrics(0.07F, 4.0F, 9, 0, 20, 0);
        }

        public override bool IsLabelStock
        {
            get { return false; }
        }
    }
}
