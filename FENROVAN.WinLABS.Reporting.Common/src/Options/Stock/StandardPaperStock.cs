using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    /// <summary>
    /// Single-column letter stock with 0.25 margins on every side. Its display name carries no
    /// orientation suffix.
    /// </summary>
    [Serializable]
    public class StandardPaperStock : PaperStock
    {
        #region Const
        /// <summary>
        /// Standard (8.5 x 11) (Portrait)
        /// </summary>
        private const string Name = "Standard (8.5 x 11)";
        /// <summary>
        /// One column, so ColumnSpacing stays at the 0 left by the single-value Margins
        /// constructor.
        /// </summary>
        private const int Columns = 1;
        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardPaperStock" /> class.
        /// </summary>
        public StandardPaperStock() : base(Name, Columns)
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
