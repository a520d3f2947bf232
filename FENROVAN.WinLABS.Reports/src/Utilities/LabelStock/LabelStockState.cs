using FENROVAN.WinLABS.Reporting.Common.Options.Stock;

namespace FENROVAN.WinLABS.Reports.Utilities.LabelStock
{
    /// <summary>
    /// The class that holds state information about the Label Stock.
    /// </summary>
    public class LabelStockState
    {
        /// <summary>
        /// Gets or sets a value indicating if this label stock is for multiple columns.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this label stock is for multiple columns; otherwise, <c>false</c>.
        /// </value>
        public bool IsMultipleColumn { get; set; }

        /// <summary>
        /// Gets or sets a number that is used to count the number of rows in a single column
        /// of a multi-column label stock.
        /// </summary>
        /// <value>
        /// The counter.
        /// </value>
        public int Counter { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelStockState"/> class.
        /// </summary>
        /// <param name="stock">The stock option used to create this label stock report.</param>
        public LabelStockState(PaperStock stock)
        {
            // A single column and zero or fewer columns both count as not multiple; for example
            // Columns = 2 gives true and Columns = 1 gives false. Counter starts at 0.
            IsMultipleColumn = stock.Columns > 1;
        }
    }
}
