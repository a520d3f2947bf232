/*
 * Fills a tournament drop-down and a dependent event drop-down from a TournamentEventReportFilter,
 * then writes the chosen ids back into it. LoadData caches the tournament list on the filter,
 * fills the tournament combo, and then loads the events of the selected tournament. Changing the
 * tournament afterwards reloads the events. GetFilters reads both selections as strings into the
 * same filter object.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    /// <summary>
    /// A tournament and one of its events. The filter keeps the chosen tournament and event ids.
    /// </summary>
    public partial class TournamentEventReportFilterControl : UserControl, IReportFilterControl
    {
        /// <summary>
        /// Stays true while LoadData fills the tournament combo, so any SelectedIndexChanged raised
        /// during the fill does not load events twice. LoadData calls LoadEvents itself once the
        /// selection is set.
        /// </summary>
        private bool _loading;
        private TournamentEventReportFilter _reportFilter;

        public TournamentEventReportFilterControl()
        {
            InitializeComponent();
        }

        public string ConnectionString { get; set; }

        public void LoadData(TournamentEventReportFilter filter)
        {
            _reportFilter = filter;
            _loading = true;

            // The tournament list is fetched once per filter object, and later LoadData calls
            // reuse it.
            if (_reportFilter.Tournaments == null)
            {
                _reportFilter.Tournaments = FilterHelper.LoadTournaments(ConnectionString);
            }

            UIHelper.LoadComboBox(comboBoxTournaments, _reportFilter.Tournaments, "ID", "Name", _reportFilter.Tournament, false);
            LoadEvents();
            _loading = false;
        }

        public ReportFilter GetFilters()
        {
            // A missing selection becomes an empty string, so an empty tournament combo gives
            // Tournament = "".
            _reportFilter.Tournament = comboBoxTournaments.SelectedValue != null ? comboBoxTournaments.SelectedValue.ToString() : string.Empty;
            _reportFilter.Event = comboBoxEvents.SelectedValue != null ? comboBoxEvents.SelectedValue.ToString() : string.Empty;
            return _reportFilter;
        }

        private void LoadEvents()
        {
            // With no tournament selected, the event combo keeps its earlier contents.
            if (comboBoxTournaments.SelectedValue == null)
            {
                return;
            }

            // Each tournament change fetches that tournament's events again and replaces the list
            // stored on the filter.
            _reportFilter.Events = FilterHelper.LoadEvents(ConnectionString, comboBoxTournaments.SelectedValue.ToString());
            UIHelper.LoadComboBox(comboBoxEvents, _reportFilter.Events, "ID", "Name", true, string.Empty, string.Empty);

            // This restores the event saved on the filter, so reloading the control brings back
            // the earlier choice.
            if (!string.IsNullOrEmpty(_reportFilter.Event))
            {
                comboBoxEvents.SelectedValue = _reportFilter.Event;
            }
        }

        private void comboBoxTournaments_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_loading)
            {
                LoadEvents();
            }
        }
    }
}
