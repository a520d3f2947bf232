/*
 * Shows a report's criteria as a tabbed dialog, one tab per filter and option, built by the two
 * factories. On OK, ReadCriteria first asks each filter and option control to read its tab. It
 * then collects errors from the control validators and from the report itself when it implements
 * IReportValidator. Any error is shown in one warning box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;
using FENROVAN.WinLABS.Reporting.WinForms;
using FENROVAN.WinLABS.Reporting.WinForms.Filters;

namespace FENROVAN.WinLABS.Reporting.Viewer.Views
{
    /// <summary>
    /// The criteria of one report: a tab for each of its filters and options, built by the tab
    /// page factories. OK reads every tab back into the report's filters and options and closes
    /// only when the filters, options and report all validate.
    /// </summary>
    public partial class ReportCriteriaForm : Form
    {
        private readonly IReport _report;

        public ReportCriteriaForm(IReport report, IFilterTabPageFactory filterTabPageFactory, IOptionTabPageFactory optionTabPageFactory)
        {
            _report = report;

            InitializeComponent();

            // Without ReportInformation, the title set by InitializeComponent stays.
            Text = report.ReportInformation != null ? report.ReportInformation.Title : Text;

            // A null filter or option list counts as empty, so that loop adds no tabs.
            foreach (var filter in report.ReportFilters ?? new List<ReportFilter>())
            {
                AddTab(filterTabPageFactory.CreateFilterTab(filter, report.ConnectionString));
            }

            foreach (var option in report.ReportOptions ?? new List<ReportOptionBase>())
            {
                AddTab(optionTabPageFactory.CreateOptionTab(option));
            }
        }

        private IEnumerable<Control> TabControls
        {
            // Only the direct children of each tab page are found, so a filter or option control
            // must sit directly on its tab to be read or validated.
            get { return tabControlCriteria.TabPages.Cast<TabPage>().SelectMany(t => t.Controls.Cast<Control>()); }
        }

        private void AddTab(TabPage tabPage)
        {
            // A filter or option kind that no control shows gets no tab.
            if (tabPage != null && tabPage.Controls.Count > 0)
            {
                tabControlCriteria.TabPages.Add(tabPage);
            }
        }

        /// <summary>
        /// Reads the tabs back, then gathers every validation error.
        /// </summary>
        private List<ValidationError> ReadCriteria()
        {
            var controls = TabControls.ToList();

            foreach (var filterControl in controls.OfType<IReportFilterControl>())
            {
                filterControl.GetFilters();
            }

            foreach (var optionControl in controls.OfType<IReportOptionControl>())
            {
                optionControl.GetReportOptions();
            }

            var errors = new List<ValidationError>();

            // Reading finishes on every control before any validator runs.
            foreach (var filterValidator in controls.OfType<IReportFilterControlValidator>())
            {
                errors.AddRange(filterValidator.ValidateFilter() ?? new List<ValidationError>());
            }

            foreach (var optionValidator in controls.OfType<IReportOptionsControlValidator>())
            {
                errors.Add(optionValidator.ValidateOption(_report));
            }

            var reportValidator = _report as IReportValidator;
            if (reportValidator != null)
            {
                errors.Add(reportValidator.ValidateReport());
            }

            return errors.Where(e => e != null).ToList();
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            var errors = ReadCriteria();

            if (errors.Any())
            {
                var message = new StringBuilder();
                foreach (var error in errors)
                {
                    message.AppendLine(error.ErrorMessage);
                }

                // The title comes from the first error only, and the messages appear one per line.
                MessageBox.Show(this, message.ToString(), errors[0].ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // DialogResult stays unset, so the form stays open for corrections.
                return;
            }

            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
