namespace FENROVAN.WinLABS.Business.FENROVANSystem
{
    /// <summary>
    /// Progress of a long process: the item being worked on out of the total, with a description.
    /// </summary>
    public class ProgressInfo
    {
        public ProgressInfo(int currentItem, int totalItems, string description)
        {
            CurrentItem = currentItem;
            TotalItems = totalItems;
            Description = description;
        }

        public int CurrentItem { get; private set; }

        public int TotalItems { get; private set; }

        public string Description { get; private set; }

        /// <summary>
        /// The share of the total reached by the current item, 0 when there is no total.
        /// </summary>
        public decimal Percent
        {
            get { return TotalItems == 0 ? 0 : (decimal)CurrentItem / TotalItems * 100; }
        }
    }
}
