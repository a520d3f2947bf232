/*
 * Lists two center roles, owner and manager, under collection "CR" with codes A and B and ranks 35
 * and 36 rather than starting at 1.
 */
namespace FENROVAN.WinLABS.Entities
{
    public class CenterRoles : Choice
    {
        public CenterRoles() : base()
        { }

        public static CenterRoles CenterOwner = new CenterRoles { Collection = "CR", Code = "A", Value = null, Rank = 35, Name = "Center Owner" };
        public static CenterRoles CenterManager = new CenterRoles { Collection = "CR", Code = "B", Value = null, Rank = 36, Name = "Center Manager" };
    }
}
