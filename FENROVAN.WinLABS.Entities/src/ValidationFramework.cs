namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// AllRules is 0, so an unset value means every rule applies.
    /// </summary>
    public enum DuplicateReconciliationRules
    {
        AllRules = 0,
        InitialAndAddress = 1,
        InitialAndEveningPhone = 2,
        InitialAndDayPhone = 3,
        BirthDateAndInitial = 4,
        BirthDateAndLastName = 5,
        BirthDateAndAddress = 6,
        BirthDateAndEveningPhone = 7,
        BirthDateAndDayPhone = 8
    }

    public enum ValidationIssueType
    {
        /// <summary>
        /// Starts at 1, so an unset value of 0 is not a defined issue type.
        /// </summary>
        Info = 1,
        Warning = 2,
        Error = 3,
        /// <summary>
        /// A finding recorded on an imported entity (e.g. a duplicate zip code) that does not stop
        /// the save the way Error does.
        /// </summary>
        Exception = 4
    }
}
