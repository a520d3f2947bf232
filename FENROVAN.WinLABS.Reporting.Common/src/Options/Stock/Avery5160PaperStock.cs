using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    [Serializable]
    public class Avery5160PaperStock : PaperStock
    {
        private const string Name = "Avery 5160 (3 Across)";
        private const int Columns = 3;

        public Avery5160PaperStock() : base(Name, Columns)
        {
            //spacing is calculated by 2.8 (width) - 0.2 (left margin)+ 0.5 (address block margin) = 3.1 (a 0.35 gap b/w labels)
            // the paper margin is hard, because it is 0.1875 when printing horizontally
            Margins = new Margins(0.20F,0.5F,0.1125F);
            
            // The 2.8 here is the label width used in the spacing worked out above.
            ControlMetrics = new ControlMetrics(0.04F, 2.8F, 5, 0, 20, 0);
        }

        public override bool IsLabelStock
        {
            get { return true; }
        }
    }
}
