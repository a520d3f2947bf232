/*
 * Binds an OutputOption to this panel. LoadData copies the option's stock list, font, margins,
 * label count and membership-blank values into the controls, and GetReportOptions writes the
 * controls back into the same object. After LoadData has finished, picking another stock refills
 * the margin boxes and shows or hides the labels-to-skip row through the SelectedIndexChanged
 * handler that LoadData attaches last.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Options.Stock;

namespace FENROVAN.WinLABS.Reporting.WinForms
{
    /// <summary>
    /// Paper stock, font, margins and the label and membership blank settings of a report
    /// (OutputOption). Margins left at zero start from the chosen stock's margins.
    /// </summary>
    public partial class OutputOptionControl : UserControl, IReportOptionControl
    {
        /// <summary>
        /// True while LoadData fills the controls, so the stock change handler does not replace the
        /// margins being loaded.
        /// </summary>
        private bool _loading;
        private OutputOption _outputOption;

        public OutputOptionControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This must be called before GetReportOptions, which writes into the same option.
        /// </summary>
        public void LoadData(OutputOption outputOption)
        {
            // Kept so that GetReportOptions writes into the same object that was loaded.
            _outputOption = outputOption;
            _loading = true;

            comboBoxStocks.DisplayMember = "Name";
            comboBoxStocks.Items.Clear();
            comboBoxStocks.Items.AddRange(_outputOption.Stocks.Cast<object>().ToArray());
            comboBoxStocks.Enabled = !_outputOption.DisableStocks;
            // IndexOf returns -1 when the saved stock is not in Stocks, and Math.Max below turns
            // that into the first stock, just as a null Stock gives 0.
            var stock = _outputOption.Stock != null ? _outputOption.Stocks.IndexOf(_outputOption.Stock) : 0;
            if (comboBoxStocks.Items.Count > 0)
            {
                comboBoxStocks.SelectedIndex = Math.Max(stock, 0);
            }

            // The font row is shown only when there is at least one font; while it is hidden,
            // GetReportOptions leaves Font as it was.
            rowFont.Visible = _outputOption.Fonts != null && _outputOption.Fonts.Any();
            if (rowFont.Visible)
            {
                comboBoxFonts.Items.AddRange(_outputOption.Fonts.Cast<object>().ToArray());
                comboBoxFonts.SelectedItem = _outputOption.Font;
            }

            // Zero on all four sides is taken as no saved margins, so the selected stock's margins
            // are shown; a single nonzero side, such as Top 0.5 with the rest 0, keeps all four
            // saved values.
            if (_outputOption.TopMargin == 0 && _outputOption.LeftMargin == 0 && _outputOption.BottomMargin == 0 && _outputOption.RightMargin == 0)
            {
                // This must come after the stock selection above, because it reads
                // comboBoxStocks.SelectedItem.
                LoadStockMargins();
            }
            else
            {
                // NumericUpDown.Value throws when the value lies outside the control's Minimum and
                // Maximum.
                numericTopMargin.Value = (decimal)_outputOption.TopMargin;
                numericLeftMargin.Value = (decimal)_outputOption.LeftMargin;
                numericBottomMargin.Value = (decimal)_outputOption.BottomMargin;
                numericRightMargin.Value = (decimal)_outputOption.RightMargin;
            }

            numericLabelsToSkip.Value = _outputOption.LabelsToSkip;
            rowMembershipBlanks.Visible = _outputOption.VisibleMembershipBlanks;
            numericBlankApplications.Value = _outputOption.NumberOfBlankApplications;
            numericAddPercent.Value = _outputOption.AddPercent;
            cbCreateEmailList.Visible = _outputOption.VisibleCreateEmailList;
            cbCreateEmailList.Checked = _outputOption.checkBoxCreatEmailList;
            // Like LoadStockMargins, this reads the stock selected above.
            ShowLabelRow();

            // The handler is attached only after the saved stock has been selected, so that
            // selection does not overwrite the saved margins.
            comboBoxStocks.SelectedIndexChanged += comboBoxStocks_SelectedIndexChanged;
            _loading = false;
        }

        public void GetReportOptions()
        {
            // This is null when nothing is selected, for example when Stocks is empty.
            _outputOption.Stock = comboBoxStocks.SelectedItem as PaperStock;
            if (rowFont.Visible && comboBoxFonts.SelectedItem != null)
            {
                _outputOption.Font = comboBoxFonts.SelectedItem.ToString();
            }

            _outputOption.TopMargin = (float)numericTopMargin.Value;
            _outputOption.LeftMargin = (float)numericLeftMargin.Value;
            _outputOption.BottomMargin = (float)numericBottomMargin.Value;
            _outputOption.RightMargin = (float)numericRightMargin.Value;
            _outputOption.LabelsToSkip = (int)numericLabelsToSkip.Value;
            _outputOption.NumberOfBlankApplications = (int)numericBlankApplications.Value;
            _outputOption.AddPercent = numericAddPercent.Value;
            // Both flags take the same check box state.
            _outputOption.checkBoxCreatEmailList = cbCreateEmailList.Checked;
            _outputOption.CreateEmailList = cbCreateEmailList.Checked;
        }

        private void LoadStockMargins()
        {
            // With no stock selected or a stock without Margins, the boxes keep their current
            // values.
            var stock = comboBoxStocks.SelectedItem as PaperStock;
            if (stock != null && stock.Margins != null)
            {
                numericTopMargin.Value = (decimal)stock.Margins.Top;
                numericLeftMargin.Value = (decimal)stock.Margins.Left;
                numericBottomMargin.Value = (decimal)stock.Margins.Bottom;
                numericRightMargin.Value = (decimal)stock.Margins.Right;
            }
        }

        /// <summary>
        /// Labels can only be skipped on label stock.
        /// </summary>
        private void ShowLabelRow()
        {
            var stock = comboBoxStocks.SelectedItem as PaperStock;
            rowLabelsToSkip.Visible = stock != null && stock.IsLabelStock;
        }

        private void comboBoxStocks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_loading)
            {
                // Picking another stock replaces any margins the user typed with that stock's own
                // margins.
                LoadStockMargins();
                ShowLabelRow();
            }
        }
    }
}
