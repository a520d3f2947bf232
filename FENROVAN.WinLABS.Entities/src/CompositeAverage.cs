using System;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// One bowler's average for a season and game format.
    /// </summary>
    public class CompositeAverage
    {
        public long PersonID { get; set; }
        public int BowlingYear { get; set; }
        public string GameFormat { get; set; }
        public int Pins { get; set; }
        public int Games { get; set; }
        public int Average { get; set; }
        public string Hand { get; set; }
        public bool Converted { get; set; }

        #region Overrides of Object

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
            // For example, 2010 with average 180 and format "A" gives "2010 - 180 - A".
            return BowlingYear + " - " + Average + " - " + GameFormat;
        }

        #endregion
    }
}
