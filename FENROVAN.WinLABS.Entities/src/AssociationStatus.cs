/*
 * Lists the association status values under collection "ACS" as shared static Choice instances,
 * each with a one-letter code, a display name and a rank; Value is null on all seven.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class AssociationStatus : Choice
    {
        public AssociationStatus() : base()
        { }

        /// <summary>
        /// Rank order differs from code order: AdultAndYouth comes first with code B, Adult second
        /// with code A, and no entry uses code F.
        /// </summary>
        public static AssociationStatus AdultAndYouth = new AssociationStatus { Collection = "ACS", Code = "B", Value = null, Rank = 1, Name = "Adult and Youth" };
        public static AssociationStatus Adult = new AssociationStatus { Collection = "ACS", Code = "A", Value = null, Rank = 2, Name = "Adult" };
        public static AssociationStatus BA = new AssociationStatus { Collection = "ACS", Code = "C", Value = null, Rank = 3, Name = "BA" };
        public static AssociationStatus WBA = new AssociationStatus { Collection = "ACS", Code = "D", Value = null, Rank = 4, Name = "WBA" };
        public static AssociationStatus Youth = new AssociationStatus { Collection = "ACS", Code = "E", Value = null, Rank = 5, Name = "Youth" };
        public static AssociationStatus InactiveMerged = new AssociationStatus { Collection = "ACS", Code = "G", Value = null, Rank = 6, Name = "Inactive Merged" };
        public static AssociationStatus AllProducts = new AssociationStatus { Collection = "ACS", Code = "H", Value = null, Rank = 7, Name = "All Products" };
    }
}
