/*
 * Lets the user pick a tournament for confirmation letters. The constructor that takes a
 * TrnConfirmationFilter fills the combo box from the filter's tournament table and selects its
 * current tournament. The selection handler writes the chosen id and name back into that filter,
 * which GetFilters returns as is.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;

#endregion

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class TrnConfirmationLetterFilterControl : UserControl, IReportFilterControl
    {
        private bool _loading;
        private TrnConfirmationFilter _reportFilter;
        public DataTable Tournaments { get; set; }

        public TrnConfirmationLetterFilterControl()
        {
            InitializeComponent();
        }

        public TrnConfirmationLetterFilterControl(TrnConfirmationFilter reportFilter) : this()
        {
            _reportFilter = reportFilter;
            LoadControls();
        }

        private void LoadControls()
        {
            // Set while the box is being filled, so the selection handler does not overwrite the
            // filter with intermediate selections.
            _loading = true;

            UIHelper.LoadComboBox(comboBoxTournaments, _reportFilter.Tournaments, "ID", "Name", _reportFilter.TournamentId.ToString(), true, "");

            if (!String.IsNullOrEmpty(_reportFilter.Tournament) && _reportFilter.TournamentId > 0)
            {
                // FindString matches by prefix and returns -1 when nothing matches, which clears
                // the selection.
                var iIndex = comboBoxTournaments.FindString(_reportFilter.Tournament);
                comboBoxTournaments.SelectedIndex = iIndex;
            }
            _loading = false;
        }

        public ReportFilter GetFilters()
        {
            return _reportFilter;
        }

        private void comboBoxTournaments_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_loading)
            {
                // A null SelectedValue converts to 0.
                if (_reportFilter.TournamentId != Convert.ToInt64(comboBoxTournaments.SelectedValue))
                {
                    _reportFilter.TournamentId = Convert.ToInt64(comboBoxTournaments.SelectedValue);
                    _reportFilter.Tournament = comboBoxTournaments.Text;
                }
            }
        }
    }
}
