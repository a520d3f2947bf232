/*
 * Hosts a report viewer control, loaded at runtime from an assembly file, inside a form, and
 * relays the viewer's cancel, load and criteria events. It keeps the MDI parent's title and
 * navigation tree in step as the form gains and loses focus. Two flags decide when ResetChangeFlag
 * may offer the report's reset popup: activation and the criteria event arm a review, and
 * deactivation or the criteria event use it up.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;
using FENROVAN.WinLABS.Reporting.WinForms;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms
{
    public partial class ReportViewerForm : BaseForm
    {
        private readonly IReport _report;
        private readonly IReportViewer _reportViewerOptions;
        /// <summary>
        /// Set once the form has closed; deactivation then paints the navigation node white instead
        /// of gray.
        /// </summary>
        private bool _formClosing;
        /// <summary>
        /// Once the viewer's cancel fires, activation no longer selects this form's navigation
        /// node.
        /// </summary>
        private bool _formCanceling;
        /// <summary>
        /// True after the popup returned true; a freshly loaded report clears it so the popup may
        /// show again.
        /// </summary>
        private bool _changeFlag;
        private bool _needToReviewChangeFlag;

        public ReportViewerForm(string controlsDll, IReport report, IFilterTabPageFactory filterTabPageFactory, IOptionTabPageFactory optionTabPageFactory, ViewerOption viewerOption)
        {
            _report = report;

            InitializeComponent();

            // The viewer type is looked up by full name, and its constructor is chosen by these
            // four arguments in order; the instance must implement IReportViewer and derive from
            // Control, since it is cast to both.
            var viewerAssembly = Assembly.LoadFile(controlsDll);
            var viewerType = viewerAssembly.GetType("FENROVAN.WinLABS.Reporting.Viewer.Views.ReportViewer", false, false);

            var instance = Activator.CreateInstance(viewerType, new object[] { report, filterTabPageFactory, optionTabPageFactory, viewerOption });
            _reportViewerOptions = (IReportViewer)instance;

            _reportViewerOptions.CancelButtonClick += ReportViewer_CancelButtonClick;
            _reportViewerOptions.ReportLoaded += ReportViewer_ReportLoaded;
            _reportViewerOptions.BeforeShowReportCriteria += ReportViewer_BeforeShowReportCriteria;

            var control = (Control) instance;
            control.Dock = DockStyle.Fill;
            control.Name = "reportViewer1";

            Controls.Add(control);

            Load += ReportViewer_Load;
        }

        private void ReportViewer_Closed(object sender, EventArgs e)
        {
            _formClosing = true;
        }

        private void ReportViewer_Load(object sender, EventArgs e)
        {
        }

        public bool ShowReportCriteria(IWin32Window parentForm)
        {
            return _reportViewerOptions.ShowReportCriteria(parentForm);
        }

        private void ReportViewer_CancelButtonClick(object sender, EventArgs e)
        {
            _formCanceling = true;

            // BeginInvoke needs a window handle, so before one exists the form is only marked as
            // canceling.
            if (!IsHandleCreated)
            {
                return;
            }

            // Close is queued rather than called, so it runs after the viewer's click handler has
            // returned.
            BeginInvoke((MethodInvoker)Close);
        }

        private void ReportViewer_ReportLoaded(object sender, EventArgs e)
        {
            _changeFlag = false;
        }

        private void ReportViewer_BeforeShowReportCriteria(object sender, EventArgs e)
        {
            // Uses any pending review first, then rearms it so the next deactivation checks again.
            ResetChangeFlag();
            _needToReviewChangeFlag = true;
        }

        private void ReportViewer_Deactivate(object sender, EventArgs e)
        {
            // MdiParent must be Main or null; without a parent there is no header or tree to
            // update.
            var main = (Main)MdiParent;

            if (main == null)
            {
                return;
            }

            // Reset header to prepare next window.
            main.Title = "";
            main.SubTitle = "";

            if (!Modal
                && !string.IsNullOrEmpty(Text))
            {
                var color = Color.Gainsboro;

                if (_formClosing)
                {
                    color = Color.White;
                }

                main.ResetSetNavigationPanelTreeviewNodeColor(Text, color);
            }

            ResetChangeFlag();
        }

        private void ReportViewer_Activated(object sender, EventArgs e)
        {
            _needToReviewChangeFlag = true;

            var main = (Main)MdiParent;

            if (main == null)
            {
                return;
            }

            main.Title = "Reports";
            main.SubTitle = Text;

            if (!Modal
                && !string.IsNullOrEmpty(Text)
                && !_formCanceling)
            {
                main.SetNavigationPanelTreeviewNodeByText(Text);
            }
        }

        public void ResetChangeFlag()
        {
            if (!_needToReviewChangeFlag)
            {
                return;
            }

            // Cleared before the DataFound check, so a report without data also uses up the
            // review.
            _needToReviewChangeFlag = false;

            var resetChangeFlagPopup = _report as IResetChangeFlagPopup;

            if (!_report.DataFound)
            {
                return;
            }

            // The popup needs a report that implements IResetChangeFlagPopup and no accepted popup
            // since the last load.
            if (resetChangeFlagPopup != null && !_changeFlag)
            {
                if (resetChangeFlagPopup.ShowResetChangeFlagPopup())
                {
                    _changeFlag = true;
                }
            }
        }

        private void ReportViewer_Leave(object sender, EventArgs e)
        {
        }
    }
}
