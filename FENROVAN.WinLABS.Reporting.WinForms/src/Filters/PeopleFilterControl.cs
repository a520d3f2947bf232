/*
 * Edits a people report filter. LoadData stores the caller's PeopleFilter and copies its ages and
 * exclusion flags into the controls. GetFilters writes the control values back into that same
 * object and returns it, so LoadData must come first.
 */
#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;

#endregion

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class PeopleFilterControl : UserControl, IReportFilterControl
    {
        /// <summary>
        /// Null until LoadData sets it.
        /// </summary>
        private PeopleFilter _reportFilter;

        public PeopleFilterControl()
        {
            InitializeComponent();
        }

        public string ConnectionString { get; set; }

        public void LoadData(PeopleFilter peopleFilter)
        {
            _reportFilter = peopleFilter;
            LoadControls();
        }

        public ReportFilter GetFilters()
        {
            int parsed;

            // An age is kept as text only if it parses as an Int32: "65" stays, while "6x" or a
            // blank box becomes an empty string.
            _reportFilter.MinimumAge = Int32.TryParse(textBoxAgesFrom.Text, out parsed) ? textBoxAgesFrom.Text : string.Empty;
            _reportFilter.MaximumAge = Int32.TryParse(textBoxAgesThru.Text, out parsed) ? textBoxAgesThru.Text : string.Empty;
            _reportFilter.ExcludeOptOuts = checkBoxExcludeThirdParty.Checked;
            _reportFilter.ExcludeSuspendedBowlers = checkBoxExcludeSuspendedPeople.Checked;
            _reportFilter.ExcludeDeceasedBowlers = checkBoxExcludeDeceasedPeople.Checked;
            // The three buttons share one panel, so at most one is checked; if none is, Gender
            // keeps its previous value.
            if (radioButtonGenderFemale.Checked)
            {
                _reportFilter.Gender = "Female";
            }

            if (radioButtonGenderMale.Checked)
            {
                _reportFilter.Gender = "Male";
            }

            if (radioButtonGenderBoth.Checked)
            {
                _reportFilter.Gender = "Both";
            }

            return _reportFilter;
        }

        private void LoadControls()
        {

            textBoxAgesFrom.Text = _reportFilter.MinimumAge.ToString();
            textBoxAgesThru.Text = _reportFilter.MaximumAge.ToString();
            checkBoxExcludeThirdParty.Checked = _reportFilter.ExcludeOptOuts;
            checkBoxExcludeSuspendedPeople.Checked = _reportFilter.ExcludeSuspendedBowlers;
            checkBoxExcludeDeceasedPeople.Checked = _reportFilter.ExcludeDeceasedBowlers;
            panelGender.Text = "Gender";
            // Gender always starts at Both, whatever the loaded filter held.
            radioButtonGenderBoth.Checked = true;
        }


        /// <summary>
        /// Fills only an empty combo box. With two or more rows and none displayed as "All", an
        /// "All" row with an empty value is added to the caller's table, so three rows give four
        /// items. FindString selects the first item starting with "All" (-1 means none), a lone row
        /// is selected instead, and a non-empty defaultValue then selects by value.
        /// </summary>
        private void LoadComboBox(ComboBox comboBox, DataTable dataTable, string valueMember, string displayMember, string defaultValue = "")
        {
            if (comboBox.Items.Count == 0)
            {
                if (dataTable.Rows.Count > 1)
                {
                    //Add All option
                    if (!dataTable.AsEnumerable().Any(r => r.Field<string>(displayMember) == "All"))
                    {
                        DataRow nRow = dataTable.NewRow();
                        nRow[valueMember] = "";
                        nRow[displayMember] = "All";
                        dataTable.Rows.Add(nRow);
                        dataTable.DefaultView.Sort = "Name";
                    }
                }
                comboBox.DataSource = dataTable;
                comboBox.ValueMember = valueMember;
                comboBox.DisplayMember = displayMember;
                int iIndex = comboBox.FindString("All");

                //if only one row, select the row
                if (comboBox.Items.Count == 1)
                {
                    iIndex = 0;
                }
                comboBox.SelectedIndex = iIndex;
                comboBox.Items.IndexOf(defaultValue);

                if (!String.IsNullOrEmpty(defaultValue))
                {
                    comboBox.SelectedValue = defaultValue;
                }
            }
        }

        private void dateFilterBirthdayFrom_Load(object sender, EventArgs e)
        {
        }
    }
}
