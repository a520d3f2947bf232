/*
 * Keeps a check-register filter object in step with a tournament drop-down and a reconciled-checks
 * checkbox. ConnectionString must be set before LoadData, which stores the filter and fills the
 * drop-down from that database. GetFilters then writes the current choices back into that same
 * filter object and returns it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
	public partial class TrnCheckRegistertFilterControl : UserControl, IReportFilterControl
	{
		private TrnCheckRegisterFilter _reportFilter;

		/// <summary>
		/// Creates a new instance of reporting::filters control
		/// </summary>
		public TrnCheckRegistertFilterControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Connection string for reporting database
		/// </summary>
		public string ConnectionString { get; set; }

		public void LoadData(TrnCheckRegisterFilter trnCheckRegisterFilter)
		{
			_reportFilter = trnCheckRegisterFilter;
			LoadControls();
		}

		public ReportFilter GetFilters()
		{
			if (comboBoxTournaments.SelectedItem != null) 
			{
				DataRowView selectedRow = (DataRowView)comboBoxTournaments.SelectedItem;
				long tournamentId;
				// The row's first column is parsed as the tournament ID and the second taken as
				// its name; if parsing fails, the filter keeps its previous tournament.
				if (Int64.TryParse(selectedRow[0].ToString(), out tournamentId)) 
				{
					_reportFilter.TournamentId = tournamentId;
					_reportFilter.Tournament = selectedRow[1].ToString();
				}
			}
			_reportFilter.PrintReconciledChecks = PrintReconciledCheckBox.Checked;
			return _reportFilter;
		}

		private void LoadControls()
		{
			DataTable tournaments = FilterHelper.LoadTournaments(ConnectionString);
			UIHelper.LoadComboBox(comboBoxTournaments, tournaments, "ID", "Name", _reportFilter.TournamentId.ToString());

			// Re-selects by name only when a positive ID is stored; FindString returns -1 when no
			// item starts with that name, which clears the selection.
			if (!string.IsNullOrEmpty(_reportFilter.Tournament) && _reportFilter.TournamentId > 0 && _reportFilter.TournamentId.HasValue) {
				var index = comboBoxTournaments.FindString(_reportFilter.Tournament);
				comboBoxTournaments.SelectedIndex = index;
			}
		}
	}
}
