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
        CompletelyLocked,
        // The names the main window switches on (Main.ActivateMenu, NavPanelLock), each the same
        // level as the workflow's name above.
        AssociationLocked = AssociationIsInvalid,
        Locked = AssociationIsInvalid,
        AssociationUnlocked = AssociationIsClosed,
        Open = Unlocked,
        AppLocked = CompletelyLocked
    }
}
