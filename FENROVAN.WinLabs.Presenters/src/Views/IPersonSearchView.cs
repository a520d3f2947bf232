/*
 * Contract for the bound, validating person search view. It holds search criteria (last and first
 * name, national id, optional birth date, sort order), visibility and multi-select flags, and an
 * ItemSelected handler.
 */
using System;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Views
{
    public interface IPersonSearchView : IBindingValidatingView<PersonSearchViewModel>
    {

        EventHandler<IdNameEventArgs> ItemSelected { get; set; }
        bool IsMultiSelect { get; set; }
        bool IsClosedOnSelection { get; set; }
        bool IsEditPersonVisible { get; set; }
        bool IsSelectVisible { get; set; }
        bool IsToolStripVisible { get; set; }
        bool IsDeceasedAndOtherVisible { get; set; }
        string LastName { get; set; }
        string FirstName { get; set; }
        string NationalId { get; set; }
        DateTime? BirthDate { get; set; }
        string OrderBy { get; set; }


        /// <summary>
        /// moveToFirstPage defaults to true, so a plain Search() call starts from the first page.
        /// </summary>
        void Search(bool moveToFirstPage = true);
    }
}
