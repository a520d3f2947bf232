using System;

namespace FENROVAN.WinLABS.Reporting.Common.Options.Stock
{
    /// <summary>
    /// Single-column landscape letter stock with 0.25 margins on every side. It is not label stock.
    /// </summary>
    [Serializable]
    public class StandardLandscapePaperStock : PaperStock
    {
        #region Const
        /// <summary>
        /// Standard (8.5 x 11) (Landscape)
        /// </summary>
        private const string Name = "Standard (8.5 x 11) (Landscape)";
        /// <summary>
        /// With one column, the ColumnSpacing of 0 left by Margins(0.25f) is never used between
        /// columns.
        /// </summary>
        private const int Columns = 1;
        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="StandardLandscapePaperStock" /> class.
        /// </summary>
        public StandardLandscapePaperStock() : base(Name, Columns)
        {
            // Set the Margins and ControlMetrics
            Margins = new Margins(0.25f);
            // Zero top and width, and the single-value overload sets all four paddings to 0.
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
