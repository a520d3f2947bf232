/*
 * Edits a MemberCountAndCompareFilter: the membership type to count, two bowling years to compare,
 * and whether youth members are included. LoadData keeps the filter, and LoadControls shows,
 * enables and fills each group according to the filter's Show and Enable flags. It loads the lists
 * from the database through ConnectionString, which must be set before LoadData runs. GetFilters
 * writes the current selections back into the same filter object and returns it, and
 * ValidateFilter passes that object to a validator. Each year combo box checks its text against
 * the year list when focus leaves it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class MembershipCountAndCompareControl : UserControl, IReportFilterControl, IReportFilterControlValidator
    {
        #region properties

        public string ConnectionString { get; set; }

        #endregion

        #region private members

        // declare private members here.
        MemberCountAndCompareFilter _reportFilter;

        #endregion

        #region constructor

        public MembershipCountAndCompareControl()
        {
            InitializeComponent();            
        }

        #endregion
        
        #region Load the filters controls from the filter 

        public void LoadData(MemberCountAndCompareFilter memberCountAndCompareFilter)
        {
            _reportFilter = memberCountAndCompareFilter;
            LoadControls();
        }

        #endregion

        // Validate Filter
        #region Validate the filter
        public System.Collections.Generic.List<ValidationError> ValidateFilter()
        {
            Common.FilterValidator.MemberCountAndCompareFilterValidation memberCountAndCompareValidation = new Common.FilterValidator.MemberCountAndCompareFilterValidation();
            // Validates the stored filter without reading the controls, so GetFilters must run
            // first for the on-screen choices to be checked.
            return memberCountAndCompareValidation.ValidateFilter(_reportFilter);
        }
        #endregion

        #region load the filter object from the over controls

        public ReportFilter GetFilters()
        {
            // Each member type item is a DataRowView; column 0 holds the code and column 1 holds
            // the name.
            DataRowView rowView = cboMemberTypes.SelectedItem as System.Data.DataRowView;
            if (rowView != null)
            {
                if (rowView.Row[0] != null)
                {
                    // Convert.ToChar accepts only a string of exactly one character, so the text
                    // of the code column must have length one.
                    _reportFilter.MembershipCode = Convert.ToChar(rowView.Row[0].ToString());
                }
                _reportFilter.MembershipName = rowView.Row[1] as string;                
            }
            else
            {
                // When no type is selected, both the code and the name are cleared.
                _reportFilter.MembershipCode = null;
                _reportFilter.MembershipName = string.Empty;                
            }

            // When year one has no selected value, the stored CompareYear and its range stay
            // unchanged; only a value that fails to parse as a short clears them. For example, a
            // selected value of 2015 stores 2015, and the combo box's displayed text becomes the
            // range.
            if (comboBoxYearOne.SelectedValue != null && !string.IsNullOrEmpty(comboBoxYearOne.SelectedValue.ToString()))
            {
                short compareYear = 0;
                if (short.TryParse(comboBoxYearOne.SelectedValue.ToString(), out compareYear))
                {
                    _reportFilter.CompareYear = compareYear;
                    _reportFilter.CompareYearRange = comboBoxYearOne.Text;
                }
                else
                {
                    _reportFilter.CompareYear = null;
                    _reportFilter.CompareYearRange = string.Empty;
                }
            }
            // Year two follows the same rules and writes CompareYearWith and its range.
            if (comboBoxYearTwo.SelectedValue != null && !string.IsNullOrEmpty(comboBoxYearTwo.SelectedValue.ToString()))
            {
                short compareYearWith = 0;
                if (short.TryParse(comboBoxYearTwo.SelectedValue.ToString(), out compareYearWith))
                {
                    _reportFilter.CompareYearWith = compareYearWith;
                    _reportFilter.CompareYearWithRange = comboBoxYearTwo.Text;
                }
                else
                {
                    _reportFilter.CompareYearWith = null;
                    _reportFilter.CompareYearWithRange = string.Empty;
                }
            }

            // Copied even when the check box is hidden. Its Checked state is loaded from the
            // filter only when the box is shown, so a hidden box gives false.
            _reportFilter.IncludeYouthMembers = chkIncludeYouthMembers.Checked;
            return _reportFilter;
        }

        #endregion
        
        #region Configuration Methods 

        /// <summary>
        /// shows the entire controls or some controls from group.
        /// </summary>
        private void LoadControls()
        {
            // Each group sets its own visibility and enabled state, so these three calls do not
            // depend on one another.
            ConfigureMemberType();
            ConfigureYearsToCompare();
           ConfigureYouthMemberCheckBox();
        }

        // Configure Member Type
        private void ConfigureMemberType()
        {
            bool showMemberType = _reportFilter.ShowMembershipType;
            bool enableMemberType = _reportFilter.EnableMembershipType;
            lblTypeMemToCount.Visible = showMemberType;
            cboMemberTypes.Visible = showMemberType;
            lblTypeMemToCount.Enabled = enableMemberType;
            cboMemberTypes.Enabled = enableMemberType;
            // The list is loaded only when the group is both shown and enabled. Otherwise the
            // combo box stays empty, and GetFilters clears the code and the name.
            if (showMemberType)
            {
                if (enableMemberType)
                {
                    DataTable memberTypes = FilterHelper.LoadMemberTypesForCount(this.ConnectionString);
                    WinForms.UIHelper.LoadComboBox(cboMemberTypes, memberTypes, "Code", "Name", false, "", "Rank");
                    // Index 0 is the default, replaced by the stored code when there is one;
                    // SelectedValue receives the code as a string.
                    cboMemberTypes.SelectedIndex = 0;
                    if (_reportFilter.MembershipCode != null)
                        cboMemberTypes.SelectedValue = _reportFilter.MembershipCode.Value.ToString();
                }
            }
        }

        // Configure Years To Compare
        private void ConfigureYearsToCompare()
        {
            bool showCompareYears = _reportFilter.ShowCompareYears;
            bool enableCompareYears = _reportFilter.EnableCompareYears;
            lblYearsToCompare.Visible = showCompareYears;
            comboBoxYearOne.Visible = showCompareYears;
            lblWith.Visible = showCompareYears;
            comboBoxYearTwo.Visible = showCompareYears;
            lblYearsToCompare.Enabled = enableCompareYears;
            comboBoxYearOne.Enabled = enableCompareYears;
            lblWith.Enabled = enableCompareYears;
            comboBoxYearTwo.Enabled = enableCompareYears;
            if (showCompareYears)
            {
                if (enableCompareYears)
                {
                    //load the years to compare
                    DataTable dtCompareYears = FilterHelper.LoadBowlingYears(this.ConnectionString, false);
                    // Each year list gets its own table, from a separate call with the same
                    // arguments.
                    DataTable dtCompareWithYears = FENROVAN.WinLABS.Reporting.Common.FilterHelper.LoadBowlingYears(this.ConnectionString, false);
                    WinForms.UIHelper.LoadComboBox(comboBoxYearOne, dtCompareYears, "BowlingYear", "Text", false, "", "Rank");
                    WinForms.UIHelper.LoadComboBox(comboBoxYearTwo, dtCompareWithYears, "BowlingYear", "Text", false, "", "Rank");
                    
                    // With no stored years, year one selects index 2 and year two index 1, or the
                    // last year there is when there are fewer.
                    comboBoxYearOne.SelectedIndex = Math.Min(2, comboBoxYearOne.Items.Count - 1);
                    comboBoxYearTwo.SelectedIndex = Math.Min(1, comboBoxYearTwo.Items.Count - 1);
                    // With an empty list, both indexes come out as -1, which leaves nothing
                    // selected. A stored year then replaces the default index chosen above.
                    if (_reportFilter.CompareYear != null)
                        comboBoxYearOne.SelectedValue = _reportFilter.CompareYear.Value;
                    if (_reportFilter.CompareYearWith != null)
                        comboBoxYearTwo.SelectedValue = _reportFilter.CompareYearWith.Value;
                }
            }
        }

        private void ConfigureYouthMemberCheckBox()
        {
            chkIncludeYouthMembers.Visible = _reportFilter.ShowYouthMemberCheckBox;
            chkIncludeYouthMembers.Enabled = _reportFilter.EnableYouthMemberCheckBox;
            if (_reportFilter.ShowYouthMemberCheckBox)
            {
                chkIncludeYouthMembers.Checked = _reportFilter.IncludeYouthMembers;
            }
        }
        
        private void comboBoxYearOne_Leave(object sender, EventArgs e)
        {
            // When the text matches no entry, the user is told and focus is put back on this combo
            // box.
            if (!IsValidSelection((ComboBox)sender))
            {
                MessageBox.Show("Invalid value");
                comboBoxYearOne.Focus();
            }

        }

        private void comboBoxYearTwo_Leave(object sender, EventArgs e)
        {
            if (!IsValidSelection((ComboBox)sender))
            {
                MessageBox.Show("Invalid value");
                comboBoxYearTwo.Focus();
            }

        }

        /// <summary>
        /// Returns true when the combo box's text, lower-cased and trimmed, equals the display text
        /// of any item in comboBoxYearOne's list, compared the same way; for example " 2015 "
        /// matches "2015". Both year lists are loaded by LoadBowlingYears with the same arguments.
        /// </summary>
        private bool IsValidSelection(ComboBox comboBox)
        {
            bool result = false;
            string selectedText = comboBox.Text;
            for (int i = 0; i < comboBoxYearOne.Items.Count; i++)
            {
                string text = comboBoxYearOne.GetItemText(comboBoxYearOne.Items[i]);
                if (selectedText.ToLower().Trim() == text.ToLower().Trim())
                {
                    result = true;
                    break;
                }
            }

            return result;

        }
        #endregion
    }
}
