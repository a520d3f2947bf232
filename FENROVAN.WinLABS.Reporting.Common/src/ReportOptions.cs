using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Text;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;

namespace FENROVAN.WinLABS.Reporting.Common
{
    /// <summary>
    /// Page-level report options: which header and footer parts are enabled and shown, sorting, row
    /// shading, and age-category filtering.
    /// </summary>
    [Serializable]
    public class ReportOptions : ReportOptionBase
    {
        public ReportOptions()
        {
            Name = "PageReportOptions";
            TabName = "Report Options";

            EnableAssociationName = true;
            EnableTitle = true;
            EnableSelectionCriteria = true;
            EnableSortOrder = true;
            EnableFooter = true;

            ShowAssociationName = true;
            ShowTitle = true;
            ShowSubTitle = false;
            ShowSelectionCriteria = true;
            ShowSortOrder = true;
            ShowFooter = true;
            ShowShadeRows = false;
            // Row shading starts at one row per band, but ShowShadeRows is false so the option is
            // hidden by default.
            ShadeRowsCount = 1;
            SortOptions = new List<KeyValuePair<string, string>>();

            SelectionCriteriaDisplayList = new List<string>();
            // The default label can be replaced by reports that word this option differently.
            InactiveLeagueBowlerRolesText = "Show Inactive League Bowler Roles";

        }

        /// <summary>
        /// Indicates if association name is allowed to show in report filters
        /// </summary>
        public bool EnableAssociationName { get; set; }

        /// <summary>
        /// Indicates if association name should be shown in report options
        /// </summary>
        public bool ShowAssociationName { get; set; }

        /// <summary>
        /// Indicates if report title is allowed to show in report filters
        /// </summary>
        public bool EnableTitle { get; set; }

        /// <summary>
        /// Indicates if report title should be shown in report options
        /// </summary>
        public bool ShowTitle { get; set; }


        /// <summary>
        /// Indicates if report subtitle should be shown in report options
        /// </summary>
        public bool ShowSubTitle { get; set; }

        /// <summary>
        /// Report title text
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Report subtitle text
        /// </summary>
        public string SubTitle { get; set; }

        /// <summary>
        /// Indicates if report filter is allowed to show in report filters
        /// </summary>
        public bool EnableSelectionCriteria { get; set; }

        /// <summary>
        /// Indicates if report criteria should be shown in report options
        /// </summary>
        public bool ShowSelectionCriteria { get; set; }

        /// <summary>
        /// Indicates if sorting is allowed to show in report filters
        /// </summary>
        public bool EnableSortOrder { get; set; }

        /// <summary>
        /// Indicates if sorting methods should be shown in report options
        /// </summary>
        public bool ShowSortOrder { get; set; }


        /// <summary>
        /// Sort choices offered to the user as key and display-text pairs; the list starts empty.
        /// </summary>
        public List<KeyValuePair<string, string>> SortOptions { get; set; }

        /// <summary>
        /// Report Sort Option selected by the user
        /// </summary>
        public KeyValuePair<string, string> SortOption { get; set; }

        /// <summary>
        /// Indicates if footer is allowed to show in report filters
        /// </summary>
        public bool EnableFooter { get; set; }

        /// <summary>
        /// Indicates if footer should be shown in report options
        /// </summary>
        public bool ShowFooter { get; set; }

        /// <summary>
        /// Indicates if report footnote 
        /// </summary>
        public bool EnableFootnote { get; set; }

        /// <summary>
        /// Report footnote text
        /// </summary>
        public string Footnote { get; set; }

        /// <summary>
        /// Indicates if Address related controls should be visible on the report options
        /// </summary>
        public bool VisibleAddress { get; set; }

        /// <summary>
        /// Indicates if Address related controls is allowed to show in report filters
        /// </summary>

        public bool EnableAddress { get; set; }

        /// <summary>
        /// Indiciates if Address related controls should be visible
        /// </summary>
        public bool ShowAddress { get; set; }

       
        /// <summary>
        /// Indicates if Shade Rows related controls are visible in report filters
        /// </summary>
        public bool ShowShadeRows { get; set; }
       

        /// <summary>
        /// Indicates if Break Between related controls should be visible on the report options
        /// </summary>
        public bool VisibleBreakBetween { get; set; }

        /// <summary>
        /// Indicates if Break Between related controls is allowed to show in report filters
        /// </summary>

        public bool EnableBreakBetween { get; set; }


        /// <summary>
        /// Indiciates if Break Between related controls should be visible
        /// </summary>
        public bool ShowBreakBetween { get; set; }

        /// <summary>
        /// Indicates the Break Between settings to share with the reports filter.
        /// </summary>
        public string BreakBetweenType { get; set; }

       

        /// <summary>
        /// Indicates if Barcode related controls should be visible on the report options
        /// </summary>
        public bool VisibleShowBarcode { get; set; }

        /// <summary>
        /// Indicates if Barcode related controls is allowed to show in report filters
        /// </summary>

        public bool EnableShowBarcode { get; set; }


        /// <summary>
        /// Indiciates if Barcode related controls should be visible
        /// </summary>
        public bool ShowShowBarcode { get; set; }

        /// <summary>
        /// Indicates if Previous Membership related controls should be visible on the report options
        /// </summary>
        public bool VisiblePreviousMembership { get; set; }

        /// <summary>
        /// Indicates if Previous Membership related controls is allowed to show in report filters
        /// </summary>

        public bool EnablePreviousMembership { get; set; }


        /// <summary>
        /// Indiciates if Previous Membership related controls should be visible
        /// </summary>
        public bool ShowPreviousMembership { get; set; }

        /// <summary>
        /// Indicates if Full Roster related controls should be visible on the report options
        /// </summary>
        public bool VisibleFullRoster { get; set; }

        /// <summary>
        /// Indicates if Full Roster related controls is allowed to show in report filters
        /// </summary>
        public bool EnableFullRoster { get; set; }

        /// <summary>
        /// Indicates if Full Roster controls should be visible
        /// </summary>
        public bool ShowFullRoster { get; set; }

        /// <summary>
        /// Indicates if Age related controls should be visible on the report options
        /// </summary>
        public bool VisibleAge { get; set; }

        /// <summary>
        /// Indicates if Age related controls is allowed to show in report filters
        /// </summary>
        public bool EnableAge { get; set; }

        /// <summary>
        /// Indicates if Age controls should be visible
        /// </summary>
        public bool ShowAge { get; set; }

        #region Include Hidden


        /// <summary>
        /// Indicates if Include Hidden controls should be visible
        /// </summary>
        public bool ShowIncludeHidden { get; set; }


        /// <summary>
        /// Include Hidden Controls
        /// </summary>
        public bool IncludeHidden { get; set; }

        #endregion

        /// <summary>
        /// Display list for selection criteria
        /// </summary>
        public List<string> SelectionCriteriaDisplayList { get; set; }

        /// <summary>
        /// Display text for selection criteria
        /// </summary>
        public string SelectionCriteriaDisplayText
        {
            get
            {
                string displayText = string.Empty;
                // Both conditions must hold: criteria switched off, or no criteria recorded, gives
                // an empty string.
                if (SelectionCriteriaDisplayList.Any() && ShowSelectionCriteria)
                {
                    displayText = string.Join(", ", SelectionCriteriaDisplayList.ToArray());
                }
                return displayText;
            }
        }
     
        public bool ShadeRows { get; set; }

        public int ShadeRowsCount { get; set; }

        #region Age Category

        /// <summary>
        /// Indicates if Age Category related controls should be visible on the report options
        /// </summary>
        public bool VisibleAgeCategory { get; set; }

        /// <summary>
        /// Indicates if Age Category related controls is allowed to show in report filters
        /// </summary>

        public bool EnableAgeCategory { get; set; }

        /// <summary>
        /// Age category selected in the options, as a code character and its display text.
        /// </summary>
        public KeyValuePair<char,string> AgeCategoryOption { get; set; }

        /// <summary>
        /// Null means no age category is selected, and GetAgeCategorySelectList then adds no
        /// columns.
        /// </summary>
        public char? AgeCategoryCode { get; set; }

        #endregion

        #region Not Printed
        /// <summary>
        /// Indicates if Not Printed related controls should be visible on the report options
        /// </summary>
        public bool VisibleNotPrinted { get; set; }

        /// <summary>
        /// Indicates if Not Printed related controls is allowed to show in report filters
        /// </summary>

        public bool EnableNotPrinted { get; set; }


        /// <summary>
        /// Indiciates if Not Printed related controls should be visible
        /// </summary>
        public bool ShowNotPrinted { get; set; }

        /// <summary>
        /// Indicates the Not Printed settings to share with the reports filter.
        /// </summary>
        public string NotPrintedType { get; set; }
        #endregion

        public bool VisibleDroppedOut { get; set; }
        public bool EnableDroppedOut { get; set; }
        public bool ShowDroppedOut { get; set; }

        public bool VisibleWomensMembership { get; set; }
        public bool EnableWomensMembership { get; set; }
        public bool ShowWomensMembership { get; set; }

        public bool VisibleYouthMembership { get; set; }
        public bool EnableYouthMembership { get; set; }
        public bool ShowYouthMembership { get; set; }

        public bool VisibleAverage { get; set; }
        public bool EnableAverage { get; set; }
        public bool ShowAverage { get; set; }

        public bool VisibleInactiveLeagueBowlerRoles { get; set; }
        public bool EnableInactiveLeagueBowlerRoles { get; set; }
        public bool ShowInactiveLeagueBowlerRoles { get; set; }
        public string InactiveLeagueBowlerRolesText { get; set; }


        public bool VisibleOrigin { get; set; }
        public bool EnableOrigin { get; set; }
        public bool ShowOrigin { get; set; }


        public bool VisibleLowToCash { get; set; }
        public bool EnableLowToCash { get; set; }
        public bool ShowLowToCash { get; set; }

        public bool VisibleEditNoteButton { get; set; }
        public bool EnableEditNoteButton { get; set; }
        public ReportEditNoteType EditNoteType { get; set; }

        /// <summary>
        /// Returns two columns to add to the select list: AgeCategory, computed for each row, and
        /// SelectedAgeCategory, the user's choice, which FilterAgeCategory later compares.
        /// </summary>
        public List<string> GetAgeCategorySelectList(string personIdField,char organization, string asOfDateField, bool isSportsMembershipOnly, bool allowsGracePeriod, bool isYouthMembershipOnly)
        {
            List<string> selectList = new List<string>();

            if (AgeCategoryCode.HasValue)
            {
                // For W every row is labelled W, so no validity function is called.
                if(AgeCategoryCode.Value.Equals('W'))
                {
                    selectList.Add(string.Format("'{0}' as AgeCategory", 'W'));
                }
                else
                {
                    // Builds for example "dbo.fn_ValidMember(p.Id, 'U', m.AsOfDate, 1, 0, 0)",
                    // with the three flags written as 1 or 0. The field names are passed in as raw
                    // SQL and the organization is wrapped in quotes.
                    StringBuilder ageCategoryQueryLine = new StringBuilder("dbo.fn_ValidMember(");

                    ageCategoryQueryLine.Append(string.Format("{0}, ", personIdField));
                    ageCategoryQueryLine.Append(string.Format("'{0}', ", organization));
                    ageCategoryQueryLine.Append(string.Format("{0}, ", asOfDateField));
                    ageCategoryQueryLine.Append(string.Format("{0}, ", Convert.ToInt32(isSportsMembershipOnly)));
                    ageCategoryQueryLine.Append(string.Format("{0}, ", Convert.ToInt32( allowsGracePeriod)));
                    ageCategoryQueryLine.Append(string.Format("{0})", Convert.ToInt32(isYouthMembershipOnly)));


                    // A result of 1 from the function labels the row Y, and anything else labels
                    // it A.
                    selectList.Add(string.Format("CASE WHEN {0} = 1 THEN '{1}' ELSE '{2}' END as AgeCategory", ageCategoryQueryLine,'Y', 'A'));
                }
                selectList.Add(string.Format("'{0}' as SelectedAgeCategory", AgeCategoryCode.Value));

            }
              

            return selectList;
        }

        /// <summary>
        /// Deletes rows whose age category does not match the selection, changing the given table
        /// in place; both age-category columns must be in the table.
        /// </summary>
        public DataTable FilterAgeCategory(DataTable dataTable)
        {
            int ageCategoryIndex = dataTable.Columns.IndexOf("AgeCategory");
            int selectedAgeCategoryIndex = dataTable.Columns.IndexOf("SelectedAgeCategory");

            // The matching rows are collected into a list before any are deleted, so the table is
            // not changed while it is being enumerated.
            dataTable.AsEnumerable().Where(dt => InvalidAgeCategory(dt, ageCategoryIndex, selectedAgeCategoryIndex))
                .ToList().ForEach(r => r.Delete());

            // This next line physically removes the rows marked as deleted.
            dataTable.AcceptChanges();

            return dataTable;
        }

        /// <summary>
        /// A row is kept when its category equals the selected one, or when the selected category
        /// is W or T, which keeps every row.
        /// </summary>
        private bool InvalidAgeCategory(DataRow row, int ageCategoryIndex, int userSelectedAgeCategoryIndex)
        {
            bool isInValid = true;

            var rowAgeCategoryCode = row[ageCategoryIndex].ToString();
            var userAgeCategoryCode = row[userSelectedAgeCategoryIndex].ToString();

            string womenAgeCategory = 'W'.ToString(); // Row type code
            string teenAgeCategory = 'T'.ToString(); // Row type code

            if (rowAgeCategoryCode.Equals(userAgeCategoryCode))
            {
                isInValid = false;
            }
            else if(userAgeCategoryCode.Equals(womenAgeCategory) || userAgeCategoryCode.Equals(teenAgeCategory))
            {
                isInValid = false;
            }

            return isInValid;
        }

    }
}
