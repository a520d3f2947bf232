/*
 * Enum of person search fields. The Person-prefixed members are aliases, so PersonLastName is 0,
 * PersonNationalId 1 and PersonFirstName 2.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public enum PersonSearchControls
    {
        LastName,
        NationalId,
        FirstName,
        PersonLastName = LastName,
        PersonNationalId = NationalId,
        PersonFirstName = FirstName
    }
}
