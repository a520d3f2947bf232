/*
 * Lists the three association levels, National, State and Local, under collection "AT" as shared
 * static Choice instances whose codes A, B and C follow their ranks 1, 2 and 3.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class AssociationTypes : Choice
    {
        public AssociationTypes() : base()
        { }

        public static AssociationTypes NationalAssociation = new AssociationTypes { Collection = "AT", Code = "A", Value = null, Rank = 1, Name = "National Association" };
        public static AssociationTypes StateAssociation = new AssociationTypes { Collection = "AT", Code = "B", Value = null, Rank = 2, Name = "State Association" };
        public static AssociationTypes LocalAssociation = new AssociationTypes { Collection = "AT", Code = "C", Value = null, Rank = 3, Name = "Local Association" };

    }
}
