using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    /// <summary>
    /// Portrait letter stock. Its name carries "(Portrait)", unlike StandardPaperStock, whose
    /// layout values are the same.
    /// </summary>
    [Serializable]
    public class StandardPortraitPaperStock : PaperStock
    {
        #region Const
        private const string Name = "Standard (8.5 x 11) (Portrait)";
        /// <summary>
        /// One column, with ColumnSpacing left at 0.
        /// </summary>
        private const int Columns = 1;
        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardPortraitPaperStock" /> class.
        /// </summary>
        public StandardPortraitPaperStock() : base(Name, Columns)
        {
            // Set the Margins and ControlMetrics
            Margins = new Margins(0.25f);
            // Zero top and width, and all four paddings are set to 0.
            ControlMetrics = new ControlMetrics(0, 0, 0);
        }

        #endregion Construction

        #region Properties - Public

        /// <summary>
        /// Gets a value indicating whether this instance is label stock.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is label stock; otherwise, <c>false</c>.
        /// </value>
        public override bool IsLabelStock
        {
            get { return false; }
        }

        #endregion Properties - Public
    }
}
