namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// The kind of object a league import map row stands for, numbered after the group code of
    /// the import file (400 for the "0400" league lines). Leagues are sessions and averages are
    /// bowler averages, so each pair shares one value.
    /// </summary>
    public enum ObjectType
    {
        League = 400,
        OBSession = 400,
        OBOfficer = 500,
        Average = 600,
        BowlerAverage = 600,
        Membership = 700,
        OBParticipant = 800,
        Person = 1000
    }
}
