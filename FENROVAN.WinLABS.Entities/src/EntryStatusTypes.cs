/*
 * Lists the four entry states, Incomplete, Unconfirmed, Confirmed and Rejected, under collection
 * "ES" as shared static Choice instances, with codes A to D matching ranks 1 to 4.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class EntryStatusTypes: Choice
    {
        public EntryStatusTypes() : base()
        { }
        public static EntryStatusTypes Incomplete = new EntryStatusTypes { Collection = "ES", Code = "A", Value = null, Rank = 1, Name = "Incomplete" };
        public static EntryStatusTypes Unconfirmed = new EntryStatusTypes { Collection = "ES", Code = "B", Value = null, Rank = 2, Name = "Unconfirmed" };
        public static EntryStatusTypes Confirmed = new EntryStatusTypes { Collection = "ES", Code = "C", Value = null, Rank = 3, Name = "Confirmed" };
        public static EntryStatusTypes Rejected = new EntryStatusTypes { Collection = "ES", Code = "D", Value = null, Rank = 4, Name = "Rejected" };
    }
}
