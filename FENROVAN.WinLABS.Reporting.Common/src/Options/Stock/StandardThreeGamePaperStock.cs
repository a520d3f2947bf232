using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    /// <summary>
    /// Three-game letter stock. Its 0.5 margins match the six-game stock and are twice the standard
    /// ones.
    /// </summary>
    [Serializable]
    public class StandardThreeGamePaperStock : PaperStock
    {
        #region Const

        /// <summary>
        /// 8 1/2 x 11 (3 game)
        /// </summary>
        private const string Name = "8 1/2 x 11 (3 game)";
        /// <summary>
        /// One column, so ColumnSpacing stays at the 0 left by Margins(0.5f).
        /// </summary>
        private const int Columns = 1;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardThreeGamePaperStock" /> class.
        /// </summary>
        public StandardThreeGamePaperStock() : base(Name, Columns)
        {
            // Set the Margins and ControlMetrics
            Margins = new Margins(0.5f);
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
