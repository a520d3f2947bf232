namespace FENROVAN.WinLabs.Presenters.Locking
{
    /// <summary>
    /// The first two values describe the association's state rather than a lock level.
    /// </summary>
    public enum LockStatus
    {
        AssociationIsInvalid,
        AssociationIsClosed,
        Unlocked,
        CompletelyLocked
    }
}
