/*
 * Binds a ReportOptions object to this panel. LoadData copies the options into the controls, and
 * GetReportOptions writes them back into the same object, so LoadData must run first: it also
 * builds _optionCheckBoxes, which GetReportOptions loops over. The fixed rows (title, subtitle,
 * sort, footnote, shading, age category, include hidden) are handled inline. The fourteen plain
 * check boxes go through OptionCheckBox, whose delegates read and write the loaded options object
 * directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reporting.WinForms
{
    /// <summary>
    /// Header, footer, sort and layout choices of a report (ReportOptions). For each choice the
    /// options say whether its check box is visible (Visible...), may be changed (Enable...) and is
    /// ticked (Show...).
    /// </summary>
    public partial class ReportOptionControl : UserControl, IReportOptionControl
    {
        private ReportOptions _reportOptions;
        /// <summary>
        /// Built anew on each LoadData call, so its delegates point at the options from that call.
        /// </summary>
        private List<OptionCheckBox> _optionCheckBoxes;

        public ReportOptionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This must be called before GetReportOptions, which writes into the same options.
        /// </summary>
        public void LoadData(ReportOptions reportOptions)
        {
            _reportOptions = reportOptions;
            // The labels are built here, so text such as BreakBetweenType is read once at load
            // time and later changes to it are not shown.
            _optionCheckBoxes = CreateOptionCheckBoxes();

            cbAssociationName.Enabled = _reportOptions.EnableAssociationName;
            cbAssociationName.Checked = _reportOptions.ShowAssociationName;
            // The title check box and the title text box both follow EnableTitle.
            cbTitle.Enabled = _reportOptions.EnableTitle;
            cbTitle.Checked = _reportOptions.ShowTitle;
            tbTitle.Text = _reportOptions.Title;
            tbTitle.Enabled = _reportOptions.EnableTitle;
            cbSubTitle.Checked = _reportOptions.ShowSubTitle;
            tbSubTitle.Text = _reportOptions.SubTitle;
            // The subtitle row appears when the subtitle is ticked or already has text; the
            // subtitle has no Enable flag.
            rowSubTitle.Visible = _reportOptions.ShowSubTitle || !string.IsNullOrEmpty(_reportOptions.SubTitle);
            cbSelectionCriteria.Enabled = _reportOptions.EnableSelectionCriteria;
            cbSelectionCriteria.Checked = _reportOptions.ShowSelectionCriteria;
            cbSortOrder.Enabled = _reportOptions.EnableSortOrder;
            cbSortOrder.Checked = _reportOptions.ShowSortOrder;
            cbFooter.Enabled = _reportOptions.EnableFooter;
            cbFooter.Checked = _reportOptions.ShowFooter;
            rowFootnote.Visible = _reportOptions.EnableFootnote;
            tbFootnote.Text = _reportOptions.Footnote;

            // DisplayMember "Value" shows the Value of each KeyValuePair while the whole pair is
            // kept as the item.
            rowSortBy.Visible = _reportOptions.SortOptions.Any();
            comboBoxSortBy.DisplayMember = "Value";
            comboBoxSortBy.Items.Clear();
            comboBoxSortBy.Items.AddRange(_reportOptions.SortOptions.Cast<object>().ToArray());
            // The sort the report preset, else the first one.
            if (_reportOptions.SortOptions.Any())
            {
                // KeyValuePair equality compares both key and value. A preset sort that is missing
                // from the list, or an empty preset, gives -1, and Math.Max turns that into the
                // first sort.
                comboBoxSortBy.SelectedIndex = Math.Max(_reportOptions.SortOptions.IndexOf(_reportOptions.SortOption), 0);
            }

            rowShadeRows.Visible = _reportOptions.ShowShadeRows;
            cbShadeRows.Checked = _reportOptions.ShadeRows;
            // The box's Minimum is 1, so a stored count of 0 is shown, and later saved, as 1.
            numericShadeRowsCount.Value = Math.Max(numericShadeRowsCount.Minimum, _reportOptions.ShadeRowsCount);

            rowAgeCategory.Visible = _reportOptions.VisibleAgeCategory;
            comboBoxAgeCategory.Enabled = _reportOptions.EnableAgeCategory;
            var ageCategories = FilterHelper.GetAgeCategoryList();
            comboBoxAgeCategory.DisplayMember = "Value";
            comboBoxAgeCategory.Items.Clear();
            comboBoxAgeCategory.Items.AddRange(ageCategories.Cast<object>().ToArray());
            // If no category matches the stored code, nothing is selected, and GetReportOptions
            // then leaves the age category unchanged.
            var ageCategory = ageCategories.FindIndex(a => a.Key == _reportOptions.AgeCategoryCode);
            if (ageCategory >= 0)
            {
                comboBoxAgeCategory.SelectedIndex = ageCategory;
            }

            cbIncludeHidden.Visible = _reportOptions.ShowIncludeHidden;
            cbIncludeHidden.Checked = _reportOptions.IncludeHidden;

            foreach (var option in _optionCheckBoxes)
            {
                option.Load();
            }
        }

        public void GetReportOptions()
        {
            _reportOptions.ShowAssociationName = cbAssociationName.Checked;
            _reportOptions.ShowTitle = cbTitle.Checked;
            _reportOptions.Title = tbTitle.Text;
            _reportOptions.ShowSubTitle = cbSubTitle.Checked;
            _reportOptions.SubTitle = tbSubTitle.Text;
            _reportOptions.ShowSelectionCriteria = cbSelectionCriteria.Checked;
            _reportOptions.ShowSortOrder = cbSortOrder.Checked;
            _reportOptions.ShowFooter = cbFooter.Checked;
            // The footnote is written back only when its row was shown, so a hidden, possibly
            // empty box does not clear the stored footnote.
            if (_reportOptions.EnableFootnote)
            {
                _reportOptions.Footnote = tbFootnote.Text;
            }

            // With no sort options nothing is selected, and SortOption keeps its value.
            if (comboBoxSortBy.SelectedItem != null)
            {
                _reportOptions.SortOption = (KeyValuePair<string, string>)comboBoxSortBy.SelectedItem;
            }

            _reportOptions.ShadeRows = cbShadeRows.Checked;
            _reportOptions.ShadeRowsCount = (int)numericShadeRowsCount.Value;

            // Only a visible row with a selection is saved. The code is taken from the chosen
            // pair's key so that AgeCategoryCode and AgeCategoryOption agree.
            if (_reportOptions.VisibleAgeCategory && comboBoxAgeCategory.SelectedItem != null)
            {
                _reportOptions.AgeCategoryOption = (KeyValuePair<char, string>)comboBoxAgeCategory.SelectedItem;
                _reportOptions.AgeCategoryCode = _reportOptions.AgeCategoryOption.Key;
            }

            // A hidden box still holds the value LoadData gave it, so writing it back leaves
            // IncludeHidden as it was loaded.
            _reportOptions.IncludeHidden = cbIncludeHidden.Checked;

            foreach (var option in _optionCheckBoxes)
            {
                option.Save();
            }
        }

        private List<OptionCheckBox> CreateOptionCheckBoxes()
        {
            // The delegates capture o, which is the options passed to the LoadData call that built
            // this list.
            var o = _reportOptions;
            return new List<OptionCheckBox>
            {
                new OptionCheckBox(cbAddress, "Show address", () => o.VisibleAddress, () => o.EnableAddress, () => o.ShowAddress, v => o.ShowAddress = v),
                new OptionCheckBox(cbBreakBetween, "Break between " + o.BreakBetweenType, () => o.VisibleBreakBetween, () => o.EnableBreakBetween, () => o.ShowBreakBetween, v => o.ShowBreakBetween = v),
                new OptionCheckBox(cbShowBarcode, "Show barcode", () => o.VisibleShowBarcode, () => o.EnableShowBarcode, () => o.ShowShowBarcode, v => o.ShowShowBarcode = v),
                new OptionCheckBox(cbPreviousMembership, "Show previous membership", () => o.VisiblePreviousMembership, () => o.EnablePreviousMembership, () => o.ShowPreviousMembership, v => o.ShowPreviousMembership = v),
                new OptionCheckBox(cbFullRoster, "Full roster", () => o.VisibleFullRoster, () => o.EnableFullRoster, () => o.ShowFullRoster, v => o.ShowFullRoster = v),
                new OptionCheckBox(cbAge, "Show age", () => o.VisibleAge, () => o.EnableAge, () => o.ShowAge, v => o.ShowAge = v),
                new OptionCheckBox(cbNotPrinted, "Not printed " + o.NotPrintedType + " only", () => o.VisibleNotPrinted, () => o.EnableNotPrinted, () => o.ShowNotPrinted, v => o.ShowNotPrinted = v),
                new OptionCheckBox(cbDroppedOut, "Show dropped out", () => o.VisibleDroppedOut, () => o.EnableDroppedOut, () => o.ShowDroppedOut, v => o.ShowDroppedOut = v),
                new OptionCheckBox(cbWomensMembership, "Show women's membership", () => o.VisibleWomensMembership, () => o.EnableWomensMembership, () => o.ShowWomensMembership, v => o.ShowWomensMembership = v),
                new OptionCheckBox(cbYouthMembership, "Show youth membership", () => o.VisibleYouthMembership, () => o.EnableYouthMembership, () => o.ShowYouthMembership, v => o.ShowYouthMembership = v),
                new OptionCheckBox(cbAverage, "Show average", () => o.VisibleAverage, () => o.EnableAverage, () => o.ShowAverage, v => o.ShowAverage = v),
                new OptionCheckBox(cbInactiveLeagueBowlerRoles, o.InactiveLeagueBowlerRolesText, () => o.VisibleInactiveLeagueBowlerRoles, () => o.EnableInactiveLeagueBowlerRoles, () => o.ShowInactiveLeagueBowlerRoles, v => o.ShowInactiveLeagueBowlerRoles = v),
                new OptionCheckBox(cbOrigin, "Show origin", () => o.VisibleOrigin, () => o.EnableOrigin, () => o.ShowOrigin, v => o.ShowOrigin = v),
                new OptionCheckBox(cbLowToCash, "Low to cash", () => o.VisibleLowToCash, () => o.EnableLowToCash, () => o.ShowLowToCash, v => o.ShowLowToCash = v)
            };
        }

        /// <summary>
        /// One check box tied to a Visible/Enable/Show triple of the options.
        /// </summary>
        private class OptionCheckBox
        {
            /// <summary>
            /// The Visible, Enable and Show delegates are read again on each call, so Load and Save
            /// see the options as they are at that moment.
            /// </summary>
            private readonly CheckBox _checkBox;
            private readonly string _text;
            private readonly Func<bool> _visible;
            private readonly Func<bool> _enabled;
            private readonly Func<bool> _show;
            private readonly Action<bool> _setShow;

            public OptionCheckBox(CheckBox checkBox, string text, Func<bool> visible, Func<bool> enabled, Func<bool> show, Action<bool> setShow)
            {
                _checkBox = checkBox;
                _text = text;
                _visible = visible;
                _enabled = enabled;
                _show = show;
                _setShow = setShow;
            }

            public void Load()
            {
                // The designer leaves these check boxes without text, so the label is set here.
                _checkBox.Text = _text;
                _checkBox.Visible = _visible();
                _checkBox.Enabled = _enabled();
                _checkBox.Checked = _show();
            }

            public void Save()
            {
                // Only visible boxes write back, so options hidden on this report keep their
                // stored Show value. A disabled box that is visible still writes its value, which
                // the user could not change.
                if (_visible())
                {
                    _setShow(_checkBox.Checked);
                }
            }
        }
    }
}
