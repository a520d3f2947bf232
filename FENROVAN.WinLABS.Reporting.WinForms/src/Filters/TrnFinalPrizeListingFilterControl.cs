/*
 * Drives a cascading tournament, event and division selection that fills a final prize listing
 * filter. LoadData stores the filter, fills tournaments from the filter's own Tournaments table,
 * restores a saved tournament and loads its events. After that, a newly picked tournament reloads
 * events and clears the event, the division and the division list, while a newly picked event
 * reloads divisions. GetFilters copies the three lists plus the origin and handicap choices into
 * the filter and returns it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
	public partial class TrnFinalPrizeListingFilterControl : UserControl, IReportFilterControl
	{
		/// <summary>
		/// Raised while lists are filled in code, so the handlers ignore the selection changes that
		/// binding causes.
		/// </summary>
		private bool _loading;
		private TrnFinalPrizeListingFilter _reportFilter;

		/// <summary>
		/// Creates a new instance of reporting::filters control
		/// </summary>
		public TrnFinalPrizeListingFilterControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Connection string for reporting database
		/// </summary>
		public string ConnectionString { get; set; }

		public void LoadData(TrnFinalPrizeListingFilter trnFinalPrizeListingFilter)
		{
			_reportFilter = trnFinalPrizeListingFilter;
			LoadControls();
		}

		public ReportFilter GetFilters()
		{
			// Tournament takes the displayed text, while Event and Division take the selected
			// value; each becomes empty when nothing is selected.
			_reportFilter.Tournament = comboBoxTournaments.SelectedValue != null ? comboBoxTournaments.Text : string.Empty;
			_reportFilter.Event = comboBoxEvents.SelectedValue != null ? comboBoxEvents.SelectedValue.ToString() : string.Empty;
			_reportFilter.Division = comboBoxDivisions.SelectedValue != null ? comboBoxDivisions.SelectedValue.ToString() : string.Empty;
			_reportFilter.IsCityOrigin = CityRadioButton.Checked;
			_reportFilter.ShowHandicap = checkBoxShowHandicap.Checked;
			return _reportFilter;
		}

		private void LoadControls()
		{
			_loading = true;
			UIHelper.LoadComboBox(comboBoxTournaments, _reportFilter.Tournaments, "ID", "Name", _reportFilter.Tournament);

			if (!string.IsNullOrEmpty(_reportFilter.Tournament) && _reportFilter.TournamentId > 0 && _reportFilter.TournamentId.HasValue)
			{
				var index = comboBoxTournaments.FindString(_reportFilter.Tournament);
				comboBoxTournaments.SelectedIndex = index;
			}

			LoadEvents();

			_loading = false;
		}

		private void LoadEvents()
		{
			if (comboBoxTournaments.SelectedItem != null)
			{
				DataRowView selectedRow = (DataRowView)comboBoxTournaments.SelectedItem;
				// The column is unboxed directly as long, so it must hold an Int64; an ID of 0 or
				// less loads no events.
				var tournamentId = (long)selectedRow["ID"];

				if (tournamentId > 0)
				{
					if (comboBoxEvents.Items.Count > 0)
					{
						// Unbinding comes first because Items cannot be cleared while a DataSource
						// is set.
						comboBoxEvents.DataSource = null;
						comboBoxEvents.Items.Clear();
					}

					// Uses the filter's connection string, not this control's ConnectionString
					// property.
					_reportFilter.Events = FilterHelper.LoadEvents(_reportFilter.ConnectionString, tournamentId.ToString(), false, false);
					_loading = true;
					UIHelper.LoadComboBox(comboBoxEvents, _reportFilter.Events, "ID", "Name", string.Empty, true);
					_loading = false;
				}
			}
		}

		private void LoadDivisions()
		{
			if (comboBoxEvents.SelectedItem != null)
			{
				DataRowView selectedRow = (DataRowView)comboBoxEvents.SelectedItem;
				long eventId = (long)selectedRow["ID"];

				if (eventId > 0)
				{
					if (comboBoxDivisions.Items.Count > 0)
					{
						comboBoxDivisions.DataSource = null;
						comboBoxDivisions.Items.Clear();
					}

					_reportFilter.Divisions = FilterHelper.LoadDivisions(_reportFilter.ConnectionString, eventId, 0);
					_loading = true;
					UIHelper.LoadComboBox(comboBoxDivisions, _reportFilter.Divisions, "ID", "Name", string.Empty, true);
					_loading = false;
				}
			}
		}

		private void comboBoxTournaments_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_loading)
			{
				// An empty-string value empties the event list; any other value must convert to
				// Int64.
				if (!comboBoxTournaments.SelectedValue.Equals(string.Empty))
				{
					// Work is redone only for a changed ID: stored 5 and pick 5 does nothing,
					// while pick 7 reloads. Event and division IDs are cleared after LoadEvents so
					// choices from the old tournament do not remain.
					if ((_reportFilter.TournamentId != Convert.ToInt64(comboBoxTournaments.SelectedValue)) || (_reportFilter.TournamentId == null))
					{
						_reportFilter.TournamentId = Convert.ToInt64(comboBoxTournaments.SelectedValue);
						_reportFilter.SingleTournament = comboBoxTournaments.Text;
						LoadEvents();
						_reportFilter.EventId = null;
						_reportFilter.DivisionId = null;
						if (comboBoxDivisions.Items.Count > 0)
						{
							comboBoxDivisions.DataSource = null;
							comboBoxDivisions.Items.Clear();
						}
					}
				}
				else
				{
					if (comboBoxEvents.Items.Count > 0)
					{
						comboBoxEvents.DataSource = null;
						comboBoxEvents.Items.Clear();
					}
				}
			}
		}

		private void comboBoxEvents_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedValue is null when the list is unbound or empty, and that case is skipped.
			if (!_loading && comboBoxEvents.SelectedValue != null)
			{
				if (!comboBoxEvents.SelectedValue.Equals(string.Empty))
				{
					if ((_reportFilter.EventId != Convert.ToInt64(comboBoxEvents.SelectedValue)) || (_reportFilter.EventId == null))
					{
						_reportFilter.EventId = Convert.ToInt64(comboBoxEvents.SelectedValue);
						_reportFilter.SingleEVent = comboBoxEvents.Text;
						LoadDivisions();
					}
				}
				else
				{
					if (comboBoxDivisions.Items.Count > 0)
					{
						comboBoxDivisions.DataSource = null;
						comboBoxDivisions.Items.Clear();
					}
				}
			}
		}

		private void comboBoxDivisions_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!_loading && comboBoxDivisions.SelectedValue != null && !comboBoxDivisions.SelectedValue.Equals(string.Empty))
			{
				// Only the ID is stored here; the division value reaches the filter later through
				// GetFilters.
				if ((_reportFilter.DivisionId != Convert.ToInt64(comboBoxDivisions.SelectedValue)) || (_reportFilter.DivisionId == null))
				{
					_reportFilter.DivisionId = Convert.ToInt64(comboBoxDivisions.SelectedValue);
				}
			}
		}
	}
}
