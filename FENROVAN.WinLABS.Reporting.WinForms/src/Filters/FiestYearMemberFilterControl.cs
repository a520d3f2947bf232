/*
 * Lets the user pick a first year of membership for a FirstYearMemberFilter. LoadData keeps the
 * filter and, when the filter asks for it, fills a combo box with year entries and reveals the
 * hidden panel that holds it. GetFilters copies the chosen entry's key and display text back into
 * that same filter object, and ValidateFilter hands the object to a validator. The control can
 * also open a person search dialog through an injected factory and clear the filter's bowler or
 * member fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class FiestYearMemberFilterControl : UserControl, IReportFilterControl, IReportFilterControlValidator
    {
        #region properties

        public string ConnectionString { get; internal set; }
        private readonly string[] _memberFilterLabels = { "One member: ", "All members: ", "Exclude unpaid members", "Exclude members who don't want 3rd party mailings", "Exclude suspended members", "Exclude deceased members"};
        private readonly string[] _peopleFilterLabels = { "One person: ", "All people: ", "Exclude unpaid people", "Exclude people who don't want 3rd party mailings", "Exclude suspended people", "Exclude deceased people" };
        #endregion

        #region private members

        // declare private members here.
        FirstYearMemberFilter _firstYearMemberFilter;
        /// <summary>
        /// Factory that creates a new search view on each call; FindBowlerOrMemberEventHandler
        /// disposes each view once its dialog closes.
        /// </summary>
        private readonly Func<FENROVAN.WinLabs.Presenters.Views.IPersonSearchView> _personSearch;

        #endregion


        #region constructor

        public FiestYearMemberFilterControl(Func<FENROVAN.WinLabs.Presenters.Views.IPersonSearchView> personSearch)
        {
            _personSearch = personSearch;
            InitializeComponent();
        }
        #endregion


        #region Load the filters controls from the filter 

        public void LoadData(FirstYearMemberFilter firstYearMemberFilter)
        {
            // copy the filter object in the private member.
            _firstYearMemberFilter = firstYearMemberFilter;

            LoadControls();
        }
       
        #endregion

        #region load the filter object from the over controls

        /// <summary>
        /// Requires LoadData to have run first. The selected item is cast to KeyValuePair&lt;short,
        /// string&gt;, matching the list bound in ConfigureBowlingYear. With no selection,
        /// FirstYearMember and its range keep their loaded values.
        /// </summary>
        public Common.ReportFilter GetFilters()
        {
            if (cbFirstYearMember.SelectedItem != null)
            {
                var selItem = ((KeyValuePair<short, string>)cbFirstYearMember.SelectedItem);
                _firstYearMemberFilter.FirstYearMember = selItem.Key;                
                _firstYearMemberFilter.FirstYearMemberRange = selItem.Value;                
            }
           
            return _firstYearMemberFilter;
        }
        #endregion


        // Validate Filter
        #region Validate the filter

        public List<ValidationError> ValidateFilter()
        {
            Common.FilterValidator.FirstYearMemberFilterValidator validator = new Common.FilterValidator.FirstYearMemberFilterValidator();
            // Checks the filter object as it stands, without calling GetFilters, so a combo box
            // selection is seen only if GetFilters ran first.
            return validator.ValidateFilter(_firstYearMemberFilter);
        }

        #endregion

        #region Configuration Methods 

        /// <summary>
        /// shows the entire controls or some controls from group.
        /// </summary>

        private void LoadControls()
        {          
            ConfigureBowlingYear();            
        }
               
        // Configure Bowling Year
        private void ConfigureBowlingYear()
        {
            // When this flag is false, the panel stays hidden as the designer left it and the
            // combo box stays empty.
            if (_firstYearMemberFilter.ShowFirstYearMember)
            {
                var years = FilterHelper.LoadBowlingYearList(7);
                cbFirstYearMember.DataSource = new BindingSource(years, null);
                // These replace the designer's Name and Code members, so the combo box reads the
                // Value and Key properties of each pair.
                cbFirstYearMember.DisplayMember = "Value";
                cbFirstYearMember.ValueMember = "Key";
                // The stored year is applied after binding, because SelectedValue can only match
                // items that are already in the list.
                if (_firstYearMemberFilter.FirstYearMember != null)
                {
                    cbFirstYearMember.SelectedValue = _firstYearMemberFilter.FirstYearMember.Value;
                }
                pnlFirstYearMember.Visible = true;
            }
        }

        #endregion

        // Find or clear bowler or member
        #region Find or clear bowler or member

        private void ClearBowlerOrMember()
        {
            _firstYearMemberFilter.BowlerOrMemberId = null;
            _firstYearMemberFilter.BowlerOrMemberName = string.Empty;            
        }

        private void FindBowlerOrMemberEventHandler(object sender, EventArgs e)
        {
            using (var search = _personSearch.Invoke())
            {
                // Sets the dialog up for picking a person: no tool strip or edit button, a visible
                // Select button, and the dialog closes as soon as a person is selected.
                search.IsToolStripVisible = false;
                search.IsEditPersonVisible = false;
                search.IsClosedOnSelection = true;
                search.IsSelectVisible = true;
                search.ShowDialog();
            }
        }

        private void ClearBowlerOrMemberEventHandler(object sender, EventArgs e)
        {
            ClearBowlerOrMember();
        }

        #endregion
    }
}
