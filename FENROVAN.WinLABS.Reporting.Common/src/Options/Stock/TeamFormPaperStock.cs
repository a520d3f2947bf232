/*
 * Defines the one-column "Team form" stock, not label stock; the constructor replaces the base
 * default margins with zero margins and zeroes the control metrics, as the Singles form does.
 */
using System;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    [Serializable]
    public class TeamFormPaperStock : PaperStock
    {
        private const string Name = "Team form";
        private const int Columns = 1;

        public TeamFormPaperStock() : base(Name, Columns)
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
