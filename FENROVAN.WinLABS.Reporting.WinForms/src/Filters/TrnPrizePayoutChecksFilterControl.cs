/*
 * Collects prize payout check options into a filter object as the user edits, not only on request.
 * LoadData stores the filter and, with _loading raised, fills tournaments from ConnectionString,
 * restores and records the saved choice, and sets whether the range boxes are enabled. Handlers
 * then push the tournament, range flag, from and to numbers and reprint flag straight into the
 * filter. GetFilters refreshes the tournament name, print-all and reprint values and returns that
 * same object.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
	public partial class TrnPrizePayoutChecksFilterControl : UserControl, IReportFilterControl
	{
		private TrnPrizePayoutChecksFilter _reportFilter;
		private bool _loading;

		/// <summary>
		/// Creates a new instance of reporting::filters control
		/// </summary>
		public TrnPrizePayoutChecksFilterControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Connection string for reporting database
		/// </summary>
		public string ConnectionString { private get; set; }

		public void LoadData(TrnPrizePayoutChecksFilter trnPrizePayoutChecksFilter)
		{
			_reportFilter = trnPrizePayoutChecksFilter;
			_loading = true;
			LoadControls();
			SetControlEnable();
			_loading = false;
		}

		public ReportFilter GetFilters()
		{
			_reportFilter.Tournament = comboBoxTournaments.SelectedItem != null ? comboBoxTournaments.GetItemText(comboBoxTournaments.SelectedItem) : string.Empty;
			_reportFilter.PrintAllChecks = PrintAllRadioButton.Checked;
			_reportFilter.ReprintChecksCheckBox = ReprintChecksCheckBox.Checked;
			return _reportFilter;
		}

		private void LoadControls()
		{

			DataTable tournaments = FilterHelper.LoadTournaments(ConnectionString);
			UIHelper.LoadComboBox(comboBoxTournaments, tournaments, "ID", "Name", _reportFilter.Tournament);

			if (!string.IsNullOrEmpty(_reportFilter.Tournament) && _reportFilter.TournamentId > 0 && _reportFilter.TournamentId.HasValue)
			{
				var index = comboBoxTournaments.FindString(_reportFilter.Tournament);
				comboBoxTournaments.SelectedIndex = index;
			}

			GetSelectedValue();
		}

		private void GetSelectedValue()
		{
			object item = comboBoxTournaments.SelectedItem;
			long tournamentId;

			// Both a selected item and a parseable SelectedValue are needed; otherwise the
			// tournament is reset to none, so a failed parse leaves no stale ID.
			if (item != null && long.TryParse(comboBoxTournaments.SelectedValue.ToString(), out tournamentId))
			{
				_reportFilter.TournamentId = tournamentId;
				_reportFilter.Tournament = comboBoxTournaments.GetItemText(item);
			}
			else
			{
				_reportFilter.TournamentId = null;
				_reportFilter.Tournament = string.Empty;
			}
		}

		private void PrintRangeRadioButtonCheckedChanged(object sender, EventArgs e)
		{
			SetControlEnable();
		}

		private void PrintAllRadioButtonCheckedChanged(object sender, EventArgs e)
		{
			SetControlEnable();
		}

		private void SetControlEnable()
		{
			textBoxNumFrom.Enabled = PrintRangeRadioButton.Checked;
			textNumTo.Enabled = PrintRangeRadioButton.Checked;
			// The range flag is written here rather than in GetFilters, so the filter follows the
			// radio buttons as they change.
			_reportFilter.PrintCheckNoRange = PrintRangeRadioButton.Checked;
		}

		private void TextBoxNumFromKeyPress(object sender, KeyPressEventArgs e)
		{
			// Control characters such as Backspace pass through so digits can still be deleted;
			// any other non-digit key is swallowed.
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void TextNumToKeyPress(object sender, KeyPressEventArgs e)
		{
			if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
			{
				e.Handled = true;
			}
		}

		private void ComboBoxTournamentsSelectedIndexChanged(object sender, EventArgs e)
		{
			// Stops the selection changes made during LoadData from running GetSelectedValue a
			// second time.
			if (!_loading)
			{
				GetSelectedValue();
			}
		}

		private void TextBoxNumFromTextChanged(object sender, EventArgs e)
		{
			if (textBoxNumFrom.Text != null)
			{
				int outNumStart;
				// TryParse leaves 0 on failure, so an empty box or a number past Int32 range, such
				// as 99999999999, stores 0.
				Int32.TryParse(textBoxNumFrom.Text, out outNumStart);
				_reportFilter.NumFrom = outNumStart;
			}
		}

		private void TextNumToTextChanged(object sender, EventArgs e)
		{
			if (textNumTo.Text != null)
			{
				int outNumEnd;
				Int32.TryParse(textNumTo.Text, out outNumEnd);
				_reportFilter.NumTo = outNumEnd;
			}
		}

		private void ReprintChecksCheckBoxTextChanged(object sender, EventArgs e)
		{
			_reportFilter.ReprintChecksCheckBox = ReprintChecksCheckBox.Checked;
		}
	}
}
