/*
 * Value type holding a From and To date; Intersect checks inclusively whether a date lies between
 * them, and ToString prints both as short dates.
 */
namespace FENROVAN.WinLABS.Business
{
    using System;

    public struct DateRange
    {
        public DateTime From { get; set; }
        public DateTime To { get; set; }

        public bool Intersect(DateTime date)
        {
            return this.From <= date && date <= this.To;
        }

        public override string ToString()
        {
            return "From: " + this.From.ToShortDateString() + ", To: " + this.To.ToShortDateString();
        }
    }
}
