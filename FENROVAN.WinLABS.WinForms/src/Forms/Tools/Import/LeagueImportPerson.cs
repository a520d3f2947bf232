/*
 * Shows one person from a league import file and lets the user resolve it. The four string
 * properties read and write the value labels directly. The caller therefore sets them before
 * showing the dialog and reads PersonId after it closes. Select Existing opens a person search,
 * and Add as New clears PersonId.
 */
using System;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.WinForms.Forms.Base;
using FENROVAN.WinLabs.Presenters.ViewModels.Tools;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tools;

namespace FENROVAN.WinLABS.WinForms.Forms.Tools.Import
{
    /// <summary>
    /// Asked during a league import for each person in the file that matches nobody in the
    /// database: the user picks the existing person it is (PersonId) or adds it as a new person
    /// (PersonId stays 0).
    /// </summary>
    public partial class LeagueImportPerson : BaseForm, ILeagueImportPersonView
    {
        public LeagueImportPerson()
        {
            InitializeComponent();
        }

        public IValidatingView<LeagueImportPersonViewModel> ValidatingView { get; set; }

        public IBindingView<LeagueImportPersonViewModel> BindingView { get; set; }

        public bool IsSelectable
        {
            get { return true; }
            set { }
        }

        public long PersonId { get; set; }

        public string FirstNameFirst
        {
            get { return labelNameValue.Text; }
            set { labelNameValue.Text = value; }
        }

        public string Address
        {
            get { return labelAddressValue.Text; }
            set { labelAddressValue.Text = value; }
        }

        public string Birthday
        {
            get { return labelBirthdayValue.Text; }
            set { labelBirthdayValue.Text = value; }
        }

        public string Gender
        {
            get { return labelGenderValue.Text; }
            set { labelGenderValue.Text = value; }
        }

        private void buttonSelectExisting_Click(object sender, EventArgs e)
        {
            using (var personSearch = ServiceLocator.GetObject<IPersonSearchView>())
            {
                // The title uses FirstNameFirst, so the caller must set it before this button can
                // be pressed.
                personSearch.Title = "Select the person " + FirstNameFirst + " is";
                personSearch.IsEditPersonVisible = false;
                personSearch.IsClosedOnSelection = true;
                // The handler only records the chosen id; the using block disposes the search
                // dialog once ShowDialog returns.
                personSearch.ItemSelected += (s, args) => PersonId = args.Id;
                personSearch.ShowDialog(this);
            }

            // Checked after the search closes. A positive id ends this dialog, and otherwise the
            // user stays here to search again or add a new person.
            if (PersonId > 0)
            {
                Close();
            }
        }

        private void buttonAddNew_Click(object sender, EventArgs e)
        {
            // Reset so that any id already held is dropped and the caller reads 0.
            PersonId = 0;
            Close();
        }
    }
}
