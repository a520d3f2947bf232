/*
 * Enum of focus targets in the person detail view, numbered 0 to 6 from SearchButton to Address2.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public enum PersonFocusControls
    {
        SearchButton,
        SocialSecurityNumber,
        LastName,
        Address1,
        FocusOutEvent,
        FirstName,
        Address2,
        /// <summary>
        /// These aliases share values with earlier members: PersonSelector is SearchButton (0),
        /// NationalId is SocialSecurityNumber (1), PersonAddress is Address1 (3) and
        /// OutOfPersonDetail is FocusOutEvent (4). A switch therefore cannot list both names of a
        /// pair as separate cases.
        /// </summary>
        PersonSelector = SearchButton,
        NationalId = SocialSecurityNumber,
        PersonAddress = Address1,
        OutOfPersonDetail = FocusOutEvent
    }
}
