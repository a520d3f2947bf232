/*
 * Edits a MembershipSoldFilter handed in by LoadData: LoadControls reveals only the panels whose
 * Show flags are set, fills their combo boxes and restores earlier choices, and GetFilters copies
 * the control states back onto that same filter object and returns it. The product dialog and the
 * clear button write the product id and name onto the filter as soon as the user acts. The two
 * radio buttons sit in different panels, so their CheckedChanged handlers uncheck each other.
 * LoadData must run before GetFilters or any click handler, since all of them use _reportFilter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLabs.Presenters.EventArguments;
using FENROVAN.WinLabs.Presenters.Views;

namespace FENROVAN.WinLABS.Reporting.WinForms.Filters
{
    public partial class MembershipSoldFilterControl : UserControl, IReportFilterControl
    {
        /// <summary>
        /// Called on each Find click, so every search dialog is a new instance that the using block
        /// disposes.
        /// </summary>
        private readonly Func<IMembershipProductSearchView> _membershipProductSearch;
        private MembershipSoldFilter _reportFilter;

        /// <summary>
        /// Read only when the include-membership list is filled, so it must be set before LoadData.
        /// </summary>
        public string ConnectionString { get; set; }

        public MembershipSoldFilterControl(Func<IMembershipProductSearchView> membershipProductSearch)
        {
            _membershipProductSearch = membershipProductSearch;
            InitializeComponent();
        }

        public void LoadData(MembershipSoldFilter membershipSoldFilter)
        {
            _reportFilter = membershipSoldFilter;
            LoadControls();
        }

        public ReportFilter GetFilters()
        {
            _reportFilter.MembershipSoldFrom = dpMembershipSoldFrom.Value;
            _reportFilter.MembershipSoldTo = dpMembershipSoldTo.Value;
            _reportFilter.IsOneProduct = rbOneProduct.Checked;
            _reportFilter.IncludesMembershipIn = rbIncludeMembership.Checked;
            // With no selection or an empty Code, MembershipTypeChoiceCode and
            // MembershipTypeChoice keep whatever the filter already held.
            if (cbIncludedMembership.SelectedItem != null)
            {
                var selectedMembership = (DataRowView)cbIncludedMembership.SelectedItem;
                var codeColumnIndex = selectedMembership.Row.Table.Columns["Code"].Ordinal;
                var nameColumnIndex = selectedMembership.Row.Table.Columns["Name"].Ordinal;

                var selectedMembershipCode = selectedMembership.Row[codeColumnIndex].ToString();
                if (!String.IsNullOrEmpty(selectedMembershipCode))
                {
                    // Convert.ToChar on a string needs exactly one character, so codes in the Code
                    // column must be single characters or a FormatException is thrown.
                    _reportFilter.MembershipTypeChoiceCode = Convert.ToChar(selectedMembershipCode);
                    _reportFilter.MembershipTypeChoice = selectedMembership.Row[nameColumnIndex].ToString();
                }
            }

            // Items come from the BindingSource over the bowling-year list, so the cast expects
            // KeyValuePair<short, string>; when that panel is never shown the combo has no items
            // and the year fields stay as they were.
            if (cbBowlingYear.SelectedItem != null)
            {
                var selectedBowlingYear = (KeyValuePair<short, string>)cbBowlingYear.SelectedItem;
                _reportFilter.BowlingYear = selectedBowlingYear.Key;
                _reportFilter.BowlingYearRange = selectedBowlingYear.Value;
            }

            // Read even when the panel is hidden, in which case the checkbox was never set and
            // false is written.
            _reportFilter.IncludeVoidedMembership = chkBoxIncludeVoidedBowlers.Checked;

            return _reportFilter;
        }

        private void LoadControls()
        {
            // Every optional panel starts hidden from the designer; each Show flag reveals one.
            if (_reportFilter.ShowOneProduct)
            {
                pnlOneProduct.Visible = true;
                if (_reportFilter.IsOneProduct)
                {
                    // Checking this fires OneProductCheckedChanged, which enables the product
                    // controls and unchecks the include-membership radio.
                    rbOneProduct.Checked = true;
                    tbProduct.Text = _reportFilter.MembershipProductName;
                    tbProduct.Enabled = true;
                    btnFindProduct.Enabled = true;
                    btnClearProduct.Enabled = true;
                }
            }

            if (_reportFilter.ShowIncludeMembership)
            {
                InitializeIncludeMembership();
                pnlIncludeMembership.Visible = true;
            }

            if (_reportFilter.ShowBowlingYear)
            {
                InitializeBowlingYearComboBox();
                pnlBowlingYear.Visible = true;
            }

            if (_reportFilter.ShowIncludeVoidedMembership)
            {
                chkBoxIncludeVoidedBowlers.Checked = _reportFilter.IncludeVoidedMembership;
                pnlIncludeVoidedBowlers.Visible = true;
            }
        }

        private void InitializeIncludeMembership()
        {
            InitializeIncludeMembershipCombobox();
            // When the filter has both IncludesMembershipIn and IsOneProduct set, the one-product
            // option wins and this radio stays unchecked.
            if (_reportFilter.IncludesMembershipIn && !_reportFilter.IsOneProduct)
            {
                rbIncludeMembership.Checked = true;
                cbIncludedMembership.Enabled = true;
            }
        }

        private void InitializeIncludeMembershipCombobox()
        {
            var result = FilterHelper.LoadMemberTypesForCount(ConnectionString);
            UIHelper.LoadComboBox(cbIncludedMembership, result, "Code", "Name", true, "", "Rank");
        }

        private void InitializeBowlingYearComboBox()
        {
            var bowlingYears = FilterHelper.LoadBowlingYearList(10);
            cbBowlingYear.DataSource = new BindingSource(bowlingYears, null);
            cbBowlingYear.DisplayMember = "Value";
            cbBowlingYear.ValueMember = "Key";
            // A null year leaves the combo on its default first item, which GetFilters will then
            // write back.
            if (_reportFilter.BowlingYear != null)
            {
                cbBowlingYear.SelectedValue = _reportFilter.BowlingYear.Value;
            }
        }

        private void FindProductClick(object sender, EventArgs e)
        {
            using (var view = _membershipProductSearch())
            {
                view.LookupOnly = true;
                // The handler needs no removal because the view is disposed once the modal dialog
                // closes.
                view.ItemSelected += ProductSelected;
                view.ShowDialog();
            }
        }

        /// <summary>
        /// Writes to the filter at once; GetFilters does not read tbProduct, so the filter fields
        /// are the only record of the chosen product.
        /// </summary>
        private void ProductSelected(object sender, IdNameEventArgs e)
        {
            _reportFilter.MembershipProductID = e.Id;
            _reportFilter.MembershipProductName = e.Name;
            tbProduct.Text = e.Name;
        }

        private void ClearProductClick(object sender, EventArgs e)
        {
            ClearMembershipProduct();
        }

        private void OneProductCheckedChanged(object sender, EventArgs e)
        {
            // Only the checked transition acts; the unchecked event caused by the other handler
            // unchecking this radio is ignored, which keeps the two handlers from looping.
            if (rbOneProduct.Checked)
            {
                ToggleOneProductElements(true);
                ToggleIncludeMembershipElements(false);
            }
        }

        private void IncludeMembershipCheckedChanged(object sender, EventArgs e)
        {
            if (rbIncludeMembership.Checked)
            {
                // Clears the product first so a product id chosen earlier is not returned
                // alongside an include-membership choice.
                ClearMembershipProduct();
                ToggleOneProductElements(false);
                ToggleIncludeMembershipElements(true);
            }
        }

        private void ClearMembershipProduct()
        {
            tbProduct.Text = String.Empty;
            _reportFilter.MembershipProductID = null;
            _reportFilter.MembershipProductName = null;
        }

        /// <summary>
        /// Setting Checked raises that radio's CheckedChanged only when the value actually changes.
        /// </summary>
        private void ToggleIncludeMembershipElements(bool value)
        {
            rbIncludeMembership.Checked = value;
            cbIncludedMembership.Enabled = value;
        }

        private void ToggleOneProductElements(bool value)
        {
            rbOneProduct.Checked = value;
            tbProduct.Enabled = value;
            btnFindProduct.Enabled = value;
            btnClearProduct.Enabled = value;
        }
    }
}
