/*
 * Lists two league import header fields, a note and a date, under collection "LIHN" with string
 * codes "1" and "2" matching ranks 1 and 2.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class LeagueImportHeaderNotes : Choice
    {
        public LeagueImportHeaderNotes() : base()
        { }

        public static LeagueImportHeaderNotes HeaderImportNote = new LeagueImportHeaderNotes { Collection = "LIHN", Code = "1", Value = null, Rank = 1, Name = "Header Import Note" };
        public static LeagueImportHeaderNotes HeaderImportDate = new LeagueImportHeaderNotes { Collection = "LIHN", Code = "2", Value = null, Rank = 2, Name = "Header Import Date" };
    }
}
