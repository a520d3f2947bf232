/*
 * Lists the eight collect-from choices as static entries in collection "MC", ranked 1 to 8, and
 * classifies them. IsNational treats ABC, WIBC, YABA and FENROVAN as national, and Member, League,
 * Local and State as not. The string overload resolves a code through Choice.Get and passes the
 * result to the entity overload.
 */
namespace FENROVAN.WinLABS.Entities
{
    using FENROVAN.WinLABS.Entities;

    public class CollectFromChoices : Choice
    {
        public static CollectFromChoices Member = new CollectFromChoices() { Collection = "MC", Code = "G", Value = null, Rank = 1, Name = "Member"};

        public static CollectFromChoices League = new CollectFromChoices() { Collection = "MC", Code = "A", Value = null, Rank = 2, Name = "League" };

        public static CollectFromChoices Local = new CollectFromChoices() { Collection = "MC", Code = "B", Value = null, Rank = 3, Name = "Local" };

        public static CollectFromChoices State = new CollectFromChoices() { Collection = "MC", Code = "C", Value = null, Rank = 4, Name = "State" };

        public static CollectFromChoices ABC = new CollectFromChoices() { Collection = "MC", Code = "D", Value = null, Rank = 5, Name = "ABC" };

        public static CollectFromChoices WIBC = new CollectFromChoices() { Collection = "MC", Code = "E", Value = null, Rank = 6, Name = "WIBC" };

        public static CollectFromChoices YABA = new CollectFromChoices() { Collection = "MC", Code = "F", Value = null, Rank = 7, Name = "YABA" };

        public static CollectFromChoices FENROVAN = new CollectFromChoices() { Collection = "MC", Code = "U", Value = null, Rank = 8, Name = "FENROVAN" };

        public static bool IsNational(string collectFromCode)
        {
            if (string.IsNullOrEmpty(collectFromCode))
            {
                return false;
            }

            // Get returns the static entries themselves, so the comparisons in the other overload
            // can match them. For example, "D" gives ABC and true, "G" gives Member and false, and
            // an unknown code gives null and false.
            CollectFromChoices entity = Get<CollectFromChoices>(collectFromCode);

            return IsNational(entity);
        }

        public static bool IsNational(CollectFromChoices collectFrom)
        {
            if (collectFrom == null)
            {
                return false;
            }

            return collectFrom == ABC || collectFrom == WIBC || collectFrom == YABA || collectFrom == FENROVAN;
        }
    }
}
