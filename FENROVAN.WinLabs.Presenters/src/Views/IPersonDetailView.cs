/*
 * Contract for the bound, validating person detail view. It carries the person by id and as an
 * entity, optional league, tournament and new role context, and assignable handlers for save,
 * change and email. Four ISearchFieldConfiguration properties over PersonFocusControls set Tab and
 * Enter behaviour for the national id, address, last name and first name fields, and Focus moves
 * to a given control.
 */
using System;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.Roles;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views.Base;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IPersonDetailView : IBindingValidatingView<PersonDetailViewModel>
    {
        long PersonId { get; set; }
        Person Person { get; set; }
        League League { get; set; }
        Tournament Tournament { get; set; }
        Role NewRole { get; set; }
        EventHandler<PersonSavedEventArgs> ItemSaved { get; set; }
        EventHandler<IdNameEventArgs> ItemChanged { get; set; }
        EventHandler<IdNameEventArgs> EmailWanted { get; set; }
        long? PrimaryMembershipId { get; set; }
        bool IsViewEnabled { get; set; }
        bool IsDeceasedSuspendedVisible { get; set; }
        bool IsChangeable { get; set; }
        bool HandleInitialFocus { get; set; }
        /// <summary>
        /// Nullable, so the focus target after a binocular selection can be left unset.
        /// </summary>
        PersonFocusControls? AfterBinocularSelectPersonFocusControl { get; set; }
        /// <summary>
        /// Get-only: callers change the returned configuration's settable properties rather than
        /// replacing the object, and the same holds for the next three.
        /// </summary>
        ISearchFieldConfiguration<PersonFocusControls> NationalIdConfiguration { get; }
        ISearchFieldConfiguration<PersonFocusControls> Address1Configuration { get; }
        ISearchFieldConfiguration<PersonFocusControls> LastNameConfiguration { get; }
        ISearchFieldConfiguration<PersonFocusControls> FirstNameConfiguration { get; }
        bool TabOutFocusRequiresAddressChange { get; set; }

        void LoadDetail();
        /// <summary>
        /// Save and ValidatePerson each return a bool that the caller checks.
        /// </summary>
        bool Save();
        bool ValidatePerson();
        Person GetPerson();
        IZipCodeTextView ZipCodeText { get; }
        PersonDetailViewModel PersonViewModel { get; }
        void SetFocusOnPhoneNumber();
        void ClearPerson();
        void Focus(PersonFocusControls control);
    }
}
