/*
 * A Windows Forms user control that edits a BowlerFilter for a report and hands it back. LoadData
 * stamps AgeAsOf on the caller's filter, keeps that same instance and builds the screen through
 * LoadControls; GetFilters copies the screen back into it and returns it, and ValidateFilter
 * checks that stored instance. ConnectionString must be set before LoadData, which must run before
 * GetFilters or ValidateFilter. The handlers keep the one-bowler and all-bowlers radios exclusive,
 * pick a person through a search dialog, and normalize or reject birthday text on lost focus.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Common.DTOs;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common.FilterValidator;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.EventArguments;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class BowlerFilterControl : UserControl, IReportFilterControl, IReportFilterControlValidator
    {
        /// <summary>
        /// Factory for the person search dialog; a new view is made for each Find click and
        /// disposed when that dialog returns.
        /// </summary>
        private readonly Func<IPersonSearchView> _personSearch;

        private BowlerFilter _bowlerFilter;

        public BowlerFilterControl(Func<IPersonSearchView> personSearch)
        {
            _personSearch = personSearch;

            InitializeComponent();

            var ageFromToolTip = new ToolTip();
            ageFromToolTip.SetToolTip(tbAgeFrom, "Specifies the starting age of the range");
            var ageToToolTip = new ToolTip();
            ageToToolTip.SetToolTip(tbAgeTo, "Specifies the ending age of the range");
        }

        #region Public Methods

        public void LoadData(BowlerFilter bowlerFilter)
        {
			// The caller's object is changed in place: AgeAsOf is overwritten from FilterHelper
			// using ConnectionString.
			bowlerFilter.AgeAsOf = FilterHelper.LoadAgeDateOption(ConnectionString);
			_bowlerFilter = bowlerFilter;
			// Must follow the assignment, since every Configure step reads _bowlerFilter.
			LoadControls();
        }

        public ReportFilter GetFilters()
        {
            // SelectedItem is null when the year list was never bound, and then BowlingYear and
            // BowlingYearRange keep their previous values; the cast relies on ConfigureBowlingYear
            // binding KeyValuePair<short, string> items.
            if (cbBowlingYear.SelectedItem != null)
            {
                var item = (KeyValuePair<short, string>)cbBowlingYear.SelectedItem;
                _bowlerFilter.BowlingYear = item.Key;
                _bowlerFilter.BowlingYearRange = item.Value;
            }

            _bowlerFilter.UseOneBowlerOrMember = rbOneBowlerOrMember.Checked;
            _bowlerFilter.UseAllBowlersOrMembers = rbAllBowlersOrMembers.Checked;
            
            _bowlerFilter.IsActive = rbStatusActive.Checked;
            _bowlerFilter.IsInactive = rbStatusInactive.Checked;
            _bowlerFilter.IsBothActiveAndInactive = rbStatusBoth.Checked;
            
            _bowlerFilter.IsMale = rbGenderMale.Checked;
            _bowlerFilter.IsFemale = rbGenderFemale.Checked;
            _bowlerFilter.IsBothMaleAndFemale = rbGenderBoth.Checked;

            int ageFrom;
            // Text that does not parse, including an empty box, leaves AgeFrom as it was, so
            // clearing the box does not clear an earlier age; birthdays below are reset instead.
            if (int.TryParse(tbAgeFrom.Text, out ageFrom))
            {
                _bowlerFilter.AgeFrom = ageFrom;
            }
            int ageTo;
            if (int.TryParse(tbAgeTo.Text, out ageTo))
            {
                _bowlerFilter.AgeTo = ageTo;
            }

            // Valid text is first rewritten as the lost-focus handler does. For "12/31",
            // characters 0-1 give month 12 and characters 3-4 give day 31.
            var birthdayFromText = dpBirthdayFrom.Text;
            if(DateUtility.ValidMonthDayString(birthdayFromText))
            {
                birthdayFromText = DateUtility.FormatMonthDay(birthdayFromText);
                var month = int.Parse(birthdayFromText.Substring(0, 2));
                var day = int.Parse(birthdayFromText.Substring(3, 2));
                _bowlerFilter.BirthdayFrom = new MonthDay(month, day);
            }
            else
            {
                // An empty or invalid box is stored as MonthDay(0, 0) rather than left unchanged;
                // ValidateFilter reports invalid text.
                _bowlerFilter.BirthdayFrom = new MonthDay(0, 0);
            }

            var birthdayToText = dpBirthdayTo.Text;
            if (DateUtility.ValidMonthDayString(birthdayToText))
            {
                birthdayToText = DateUtility.FormatMonthDay(birthdayToText);
                var month = int.Parse(birthdayToText.Substring(0, 2));
                var day = int.Parse(birthdayToText.Substring(3, 2));
                _bowlerFilter.BirthdayTo = new MonthDay(month, day);
            }
            else
            {
                // Same reset as BirthdayFrom: an empty or invalid To box becomes MonthDay(0, 0).
                _bowlerFilter.BirthdayTo = new MonthDay(0, 0);
            }
            
            // Check boxes are read even when disabled, so their ticks are saved whether or not the
            // option is shown.
            _bowlerFilter.ExcludeUnpaid = chkbxExcludeUnpaid.Checked;
            _bowlerFilter.ExcludeOptedOut = chkbxExcludeOptedOut.Checked;
            _bowlerFilter.ExcludeSuspended = chkbxExcludeSuspended.Checked;
            _bowlerFilter.ExcludeDeceased = chkbxExcludeDeceased.Checked;

            // Returns the same instance held in _bowlerFilter, so ValidateFilter sees these
            // values.
            return _bowlerFilter;
        }

        /// <summary>
        /// This validates the stored filter, which reflects the screen only after GetFilters has
        /// run, and reports birthday text that GetFilters could not read.
        /// </summary>
        public List<ValidationError> ValidateFilter()
        {
            var validator = new BowlerReportFilterValidator();
            var errors = validator.ValidateFilter(_bowlerFilter);
            // Empty boxes pass because of the length test, and Any adds at most one error even
            // when both boxes are invalid.
            if (new[] { dpBirthdayFrom.Text, dpBirthdayTo.Text }.Any(t => t.Length > 0 && !DateUtility.ValidMonthDayString(t)))
            {
                errors.Add(new ValidationError("Invalid Date", "The birthday you entered is invalid. An example of a valid date is: '12/31' or '01/01'"));
            }
            return errors;
        }
        #endregion

        #region Event Handlers
        private void FindBowlerOrMemberEventHandler(object sender, EventArgs e)
        {
            using (var personSearch = _personSearch())
            {
                personSearch.IsToolStripVisible = false;
                personSearch.IsEditPersonVisible = false;
                personSearch.IsClosedOnSelection = true;
                personSearch.IsSelectVisible = true;

                // PersonSelected receives the chosen id and name through this callback.
                personSearch.ItemSelected = PersonSelected;

                personSearch.ShowDialog();
            }
        }

        private void PersonSelected(object sender, IdNameEventArgs e)
        {
            // The choice is written to the filter at once rather than in GetFilters; only
            // ClearBowlerOrMember removes it, from the Clear button or from choosing all bowlers.
            _bowlerFilter.BowlerOrMemberId = e.Id;
            _bowlerFilter.BowlerOrMemberName = e.Name;
            tbBowlerOrMember.Text = e.Name;
        }

        private void ClearBowlerOrMemberEventHandler(object sender, EventArgs e)
        {
            ClearBowlerOrMember();
        }

        /// <summary>
        /// The two radios sit in different panels, so Windows Forms does not group them; each
        /// handler sets the other to the opposite value, and the second event finds nothing to
        /// change, so the pair does not loop.
        /// </summary>
        private void OneBowlerOrMemberCheckedChanged(object sender, EventArgs e)
        {
            //users control these because of the mutual exclusivity
            //of the two radio buttons
            rbAllBowlersOrMembers.Checked = !rbOneBowlerOrMember.Checked;

            // Only Find is enabled here; Clear is enabled by the all-bowlers handler, which fires
            // only if that radio was checked before.
            if (rbOneBowlerOrMember.Checked)
            {
                btnFindBowlerOrMember.Enabled = true;
            }
        }

        private void AllBowlersOrMembersCheckedChanged(object sender, EventArgs e)
        {
            //users control these because of the mutual exclusivity
            //of the two radio buttons
            rbOneBowlerOrMember.Checked = !rbAllBowlersOrMembers.Checked; ;

            //control "Find"
            btnFindBowlerOrMember.Enabled = !rbAllBowlersOrMembers.Checked;
            // Clear follows Find: both work only while one bowler is chosen.
            btnClearBowlerOrMember.Enabled = !rbAllBowlersOrMembers.Checked;

            pnlAllBowlersOrMembers.Enabled = rbAllBowlersOrMembers.Checked;

            // Picking all bowlers drops any chosen person from both the filter and the text box.
            if (rbAllBowlersOrMembers.Checked)
            {
                ClearBowlerOrMember();
            }

            EnableAllBowlersOrMembersPanel(rbAllBowlersOrMembers.Checked);
        }

        /// <summary>
        /// The argument drives only the status controls; gender, ages and birthday are enabled
        /// whenever shown, and pnlAllBowlersOrMembers, set just before the call, decides whether
        /// they can be used.
        /// </summary>
        private void EnableAllBowlersOrMembersPanel(bool enabled = true)
        {
            if (_bowlerFilter.ShowStatus)
            {
                lblStatus.Enabled = enabled;
                rbStatusActive.Enabled = enabled;
                rbStatusInactive.Enabled = enabled;
                rbStatusBoth.Enabled = enabled;
                // Each toggle resets status to Active and, below, gender to Both when shown;
                // during LoadControls the Configure steps that follow restore the filter's stored
                // choices.
                rbStatusActive.Checked = true;
            }
            
            if (_bowlerFilter.ShowGender)
            {
                lblGender.Enabled = true;
                rbGenderMale.Enabled = true;
                rbGenderFemale.Enabled = true;
                rbGenderBoth.Enabled = true;
                rbGenderBoth.Checked = true;
            }

            if (_bowlerFilter.ShowAges)
            {
                lblAgeFrom.Enabled = true;
                tbAgeFrom.Enabled = true;
                lblAgeTo.Enabled = true;
                tbAgeTo.Enabled = true;
            }
            if (_bowlerFilter.ShowBirthday)
            {
                lblBirthdayFrom.Enabled = true;
                dpBirthdayFrom.Enabled = true;
                lblBirthdayTo.Enabled = true;
                dpBirthdayTo.Enabled = true;
            }

            // Ticks are reloaded from the filter, which only GetFilters updates, so unsaved
            // changes to these boxes are lost on each toggle.
            chkbxExcludeUnpaid.Enabled = _bowlerFilter.ShowUnpaid;
            chkbxExcludeUnpaid.Checked = _bowlerFilter.ExcludeUnpaid;
            chkbxExcludeOptedOut.Enabled = _bowlerFilter.ShowOptedOut;
            chkbxExcludeOptedOut.Checked = _bowlerFilter.ExcludeOptedOut;
            chkbxExcludeSuspended.Enabled = _bowlerFilter.ShowSuspended;
            chkbxExcludeSuspended.Checked = _bowlerFilter.ExcludeSuspended;
            chkbxExcludeDeceased.Enabled = _bowlerFilter.ShowDeceased;
            chkbxExcludeDeceased.Checked = _bowlerFilter.ExcludeDeceased;
        }

        /// <summary>
        /// Empty text is accepted; invalid text shows a message, returns focus to the box and stays
        /// unchanged; valid text is rewritten by FormatMonthDay into the form GetFilters parses.
        /// </summary>
        private void BirthdayFromLostFocus(object sender, EventArgs args)
        {
            var birthdayFromText = dpBirthdayFrom.Text;
            if (!string.IsNullOrEmpty(birthdayFromText))
            {
                if(!DateUtility.ValidMonthDayString(birthdayFromText))
                {
                    var message =
                         string.Format("The date you entered is invalid." + 
                                        "{0}{0}An example of a valid date is: '12/31' or '01/01'",
                         Environment.NewLine);
                    MessageBox.Show(message, @"Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dpBirthdayFrom.Focus();
                    return;
                }
                dpBirthdayFrom.Text = DateUtility.FormatMonthDay(birthdayFromText);
            }
        }

        /// <summary>
        /// Same rules as BirthdayFromLostFocus, applied to the To box.
        /// </summary>
        private void BirthdayToLostFocus(object sender, EventArgs args)
        {
            var birthdayToText = dpBirthdayTo.Text;
            if (!string.IsNullOrEmpty(birthdayToText))
            {
                if(!DateUtility.ValidMonthDayString(birthdayToText))
                {
                    var message =
                         string.Format("The date you entered is invalid." +
                                        "{0}{0}An example of a valid date is: '12/31' or '01/01'",
                         Environment.NewLine);
                    MessageBox.Show(message, @"Invalid Date", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    dpBirthdayTo.Focus();
                    return;
                }
                dpBirthdayTo.Text = DateUtility.FormatMonthDay(birthdayToText);
            }
        }

        #endregion
    }
}
