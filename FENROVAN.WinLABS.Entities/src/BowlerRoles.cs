/*
 * Lists two bowler roles, active and inactive, under collection "BR"; their codes are YY and ZZ
 * and their ranks start at 31 rather than 1.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class BowlerRoles : Choice
    {
        public BowlerRoles() : base()
        { }

        public static BowlerRoles ActiveBowler = new BowlerRoles { Collection = "BR", Code = "YY", Value = null, Rank = 31, Name = "Active Bowler" };
        public static BowlerRoles InActiveBowler = new BowlerRoles { Collection = "BR", Code = "ZZ", Value = null, Rank = 32, Name = "Inactive Bowler" };
    }
}
