/*
 * A WinForms user control where the user picks a transmittal report's type, its grouping and sort
 * order, and where the output goes; it exposes those choices through ITransmitPrintReportView. On
 * Load it fills the printer combo box with the installed printers, preselects the default printer,
 * and sets SelectedReportOutput and SelectedGroupSortBy from the radio buttons that start checked.
 * After that, the CheckedChanged handlers keep the three Selected* enum properties in step as the
 * user clicks. The boolean view properties do not use those enums; each one reads its radio
 * button's Checked state on every get.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.WinForms.Forms.Base;

namespace FENROVAN.WinLABS.WinForms.UserControls.Transmit
{
    public partial class TransmitPrintReport : BaseControl, ITransmitPrintReportView
    {
        public TransmitPrintReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set only by rbSummaryReport_CheckedChanged, so it keeps the enum's default value until
        /// the user changes the report choice.
        /// </summary>
        public ReportType SelectedReportType { get; set; }

        public GroupSortBy SelectedGroupSortBy { get; set; }

        public ReportOutput SelectedReportOutput { get; set; }

        /// <summary>
        /// The getter reads the radio button directly and the setter is empty, so assigning this or
        /// the other boolean view properties leaves the form unchanged.
        /// </summary>
        public bool SummaryReport
        {
            get
            {
                return rbSummaryReport.Checked;
            }
            set
            {

            }
        }

        public bool DetailReport
        {
            get
            {
                return rbDetailReport.Checked;
            }
            set
            {

            }
        }

       
             public bool SummaryAndDetail
        {
            get
            {
                return rbBothSummaryAndDetail.Checked;
            }
            set
            {

            }
        }
        
        public bool SortyByProductName
        {
            get
            {
                return rbProductName.Checked;
            }
            set
            {

            }
        }

        public bool SortByLeagueAndProductName
        {
            get
            {
                return rbLeagueAndProductName.Checked;
            }
            set
            {

            }
        }

        /// <summary>
        /// At design time, or when no printer is selected, this returns an empty string; otherwise
        /// it returns the selected item's text, which is the name string added from
        /// InstalledPrinters.
        /// </summary>
        public string PrinterName
        {
            get
            {
                return LicenseManager.UsageMode == LicenseUsageMode.Designtime 
                    || cbPrinters.SelectedItem == null ? "" : cbPrinters.SelectedItem.ToString();
            }
            set
            {

            }
        }

        public bool OutputToScreen
        {
            get
            {
                return rbScreen.Checked;
            }
            set
            {

            }
        }

        public bool OutputToPrinter
        {
            get
            {
                return rbPrinter.Checked;
            }
            set
            {
            }
        }

        public bool OutputToFile
        {
            get
            {
                return rbFile.Checked;
            }
            set
            {

            }
        }

        /// <summary>
        /// Reads a text box that the designer creates hidden and disabled, so this is empty unless
        /// that control's state is changed.
        /// </summary>
        public string OutputFileName
        {
            get
            {
                return textBoxOutputFileName.Text;
            }
            set
            {

            }
        }

        public IValidatingView<TransmitViewModel> ValidatingView { get; set; }

        public IBindingView<TransmitViewModel> BindingView { get; set; }

        /// <summary>
        /// Creates the binding control over bindingSource1, loads the printer list, then derives
        /// the starting output and group/sort choices from the radio buttons the designer checked.
        /// </summary>
        private void TransmitPrintReport_Load(object sender, EventArgs e)
        {
            // set binding control
            BindingView = CreateBindingControl<TransmitViewModel>(bindingSource1);

            // Any exception while listing printers or reading settings skips the output-choice
            // loop below and falls back to Screen output.
            try
            {
                foreach (var printer in PrinterSettings.InstalledPrinters)
                {
                    this.cbPrinters.Items.Add(printer);
                }

                // A new PrinterSettings starts with PrinterName set to the system default printer,
                // and that name is used to preselect the combo box entry.
                PrinterSettings settings = new PrinterSettings();

                //populate the combobox with the default printer as the Selected Item 
                if (cbPrinters.Items.Contains(settings.PrinterName))
                {
                    cbPrinters.SelectedIndex = cbPrinters.Items.IndexOf(settings.PrinterName);
                }

                // Buttons are matched by Name. rbFile has no case, so if it were checked
                // SelectedReportOutput would keep its prior value. With the designer defaults,
                // rbPrinter is checked, which gives ReportOutput.Printer.
                foreach (Control control in flowLayoutPanel2.Controls)
                {
                    if (control is RadioButton)
                    {
                        var radioButton = control as RadioButton;
                        if (radioButton.Checked == true)
                        {
                            switch (radioButton.Name)
                            {
                                case "rbScreen":
                                    SelectedReportOutput = ReportOutput.Screen;
                                    break;
                                case "rbPrinter":
                                    SelectedReportOutput = ReportOutput.Printer;
                                    break;
                            }
                        }
                    }
                }
                
            }
            catch (System.Exception)
            {
                SelectedReportOutput = ReportOutput.Screen;
            }
                
            // This loop runs outside the try, so it runs even when the printer lookup fails. It
            // matches on caption text, so changing a radio button's Text breaks the mapping.
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                if (control is RadioButton)
                {
                    var radioButton = control as RadioButton;
                    if (radioButton.Checked == true)
                    {
                        switch (radioButton.Text)
                        {
                            case "Product name":
                                SelectedGroupSortBy = GroupSortBy.ProductName;
                                break;
                            case "League and product name":
                                SelectedGroupSortBy = GroupSortBy.LeagueName;
                                break;
                        }
                    }
                }
            }
        }
        
        public string OutputFilePath { get; set; }

        public List<SimpleLookup> PrintOptions { get; set; }

        /// <summary>
        /// Stores the chosen folder in OutputFilePath only when the dialog returns OK; Cancel
        /// leaves any earlier path as it was. The button is hidden by the designer.
        /// </summary>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Select a location to save the report";
            fbd.ShowNewFolderButton = true;
            DialogResult result = fbd.ShowDialog(this);
            if (result == DialogResult.OK)
            {
                OutputFilePath = fbd.SelectedPath;
            }
        }

        /// <summary>
        /// Shared by all three report-type buttons. Changing the selection fires this for both the
        /// button being unchecked and the one being checked. Each call scans for the currently
        /// checked button, so both calls set the same value.
        /// </summary>
        private void rbSummaryReport_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control control in layoutDataSelection.Controls)
            {
                if (control is RadioButton)
                {
                    var radioButton = control as RadioButton;
                    if (radioButton.Checked == true)
                    {
                        // Matches on caption text, so each case string must equal a button's Text
                        // exactly, for example "Detail report" maps to ReportType.Detail.
                        switch (radioButton.Text)
                        {
                            case "Summary report":
                                SelectedReportType = ReportType.Summary;
                                break;
                            case "Detail report":
                                SelectedReportType = ReportType.Detail;
                                break;
                            case "Both summary and detail":
                                SelectedReportType = ReportType.Both;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by both group/sort buttons and repeats the mapping from the Load handler, so that
        /// SelectedGroupSortBy follows each click.
        /// </summary>
        private void rbProductName_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control control in flowLayoutPanel1.Controls)
            {
                if (control is RadioButton)
                {
                    var radioButton = control as RadioButton;
                    if (radioButton.Checked == true)
                    {
                        switch (radioButton.Text)
                        {
                            case "Product name":
                                SelectedGroupSortBy = GroupSortBy.ProductName;
                                break;
                            case "League and product name":
                                SelectedGroupSortBy = GroupSortBy.LeagueName;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by rbScreen and rbPrinter. Choosing Screen disables the printer combo box and
        /// choosing Printer enables it again. rbFile has no handler attached, and its case is
        /// absent here.
        /// </summary>
        private void rbScreen_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control control in flowLayoutPanel2.Controls)
            {
                if (control is RadioButton)
                {
                    var radioButton = control as RadioButton;
                    if (radioButton.Checked == true)
                    {
                        switch (radioButton.Name)
                        {
                            case "rbScreen":
                                SelectedReportOutput = ReportOutput.Screen;
                                this.cbPrinters.Enabled = false;
                                break;
                            case "rbPrinter":
                                SelectedReportOutput = ReportOutput.Printer;
                                this.cbPrinters.Enabled = true;
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Explicit IBaseView members pass the view's size straight through to the control's own
        /// Height and Width.
        /// </summary>
        int IBaseView.Height
        {
            get
            {
                return this.Height;
            }
            set
            {
                this.Height = value;
            }
        }

        int IBaseView.Width
        {
            get
            {
                return this.Width;
            }
            set
            {
                this.Width = value;
            }
        }
    }
}
