/*
 * Edits the role, affiliation and status flags of an AssociationOfficialReportFilter in place.
 * LoadData keeps the filter and fills each combo box from its lookup table, using Code as the
 * value and Name as the text, with the stored code passed in. It then sets the three check boxes.
 * GetFilters reads the controls back into that same object and returns it, so LoadData must run
 * first.
 */
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    /// <summary>
    /// Role, affiliation and status choices for the association officials reports. The role and
    /// affiliation lists are the ones the filter loaded; "All" leaves the choice empty.
    /// </summary>
    public partial class AssociationOfficialReportFilterControl : UserControl, IReportFilterControl
    {
        private AssociationOfficialReportFilter _reportFilter;

        public AssociationOfficialReportFilterControl()
        {
            InitializeComponent();
        }

        public string ConnectionString { get; set; }

        public void LoadData(AssociationOfficialReportFilter filter)
        {
            _reportFilter = filter;

            // A missing table, or one with fewer than two columns, is skipped, and that combo box
            // is left with no items.
            if (_reportFilter.Roles != null && _reportFilter.Roles.Columns.Count > 1)
            {
                UIHelper.LoadComboBox(comboBoxRole, _reportFilter.Roles, "Code", "Name", _reportFilter.Role);
            }

            if (_reportFilter.Affiliations != null && _reportFilter.Affiliations.Columns.Count > 1)
            {
                UIHelper.LoadComboBox(comboBoxAffiliation, _reportFilter.Affiliations, "Code", "Name", _reportFilter.Affiliation);
            }

            checkBoxCurrentOfficialsOnly.Checked = _reportFilter.CurrentOfficialsOnly;
            checkBoxExcludeDelegates.Checked = _reportFilter.ExcludeDelegates;
            checkBoxExcludeLifeMembers.Checked = _reportFilter.ExcludeLifeMembers;
        }

        public ReportFilter GetFilters()
        {
            // With no selection, as when its table was skipped, the code is stored as an empty
            // string rather than null.
            _reportFilter.Role = comboBoxRole.SelectedValue != null ? comboBoxRole.SelectedValue.ToString() : string.Empty;
            _reportFilter.Affiliation = comboBoxAffiliation.SelectedValue != null ? comboBoxAffiliation.SelectedValue.ToString() : string.Empty;
            _reportFilter.CurrentOfficialsOnly = checkBoxCurrentOfficialsOnly.Checked;
            _reportFilter.ExcludeDelegates = checkBoxExcludeDelegates.Checked;
            _reportFilter.ExcludeLifeMembers = checkBoxExcludeLifeMembers.Checked;
            return _reportFilter;
        }
    }
}
