using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    [Serializable]
    public class Avery5161PaperStock : PaperStock
    {
        private const string Name = "Avery 5161 (2 Across)";
        private const int Columns = 2;

        public Avery5161PaperStock() : base(Name, Columns)
        {
            //spacing is calculated by 4.0 (width) - 0.5 (left margin)+ 0.5 (address block margin) = 4.0 (a 0.28 vertical gap b/w labels; 0.48 b/w columns)
            // the paper margin is hard, because it is 0.125 when printing horizontally
            // the right margin should be calculated as 8.5 (paper) - 0.5*4 (address block margins) - .48(column gap) - (4.0 x 2) (width) = 0.16; we use 0.15 to 
            // get close to the exact number

            Margins = new Margins(0.15F, 0.5F, 0.2F);
            
            // Uses the same metrics as the two-column card stocks: 4.0 wide with 9 as the third
            // value.
            ControlMetrics = new ControlMetrics(0.07F, 4.0F, 9, 0, 20, 0);
        }

        public override bool IsLabelStock
        {
            get { return true; }
        }
    }
}
