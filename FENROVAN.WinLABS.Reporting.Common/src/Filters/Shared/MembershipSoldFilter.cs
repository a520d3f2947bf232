/*
 * Turns membership-sales report settings into SQL condition strings and selection-criteria text.
 * GetFilterList clears and rebuilds the inherited FilterList in several steps. Voided rows are
 * excluded by default, and purchase date and bowling year narrow the set. A single product or a
 * membership-type code chooses what was sold. An optional subquery keeps only people who also have
 * a voided membership in the same date and year window. GetSelectionCriteriaDisplayList rebuilds
 * the display lines from the same properties, using names and range text rather than ids.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Shared
{
    [Serializable]
    public class MembershipSoldFilter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        public MembershipSoldFilter()
        {
            Name = "MembershipSoldFilter";
            TabName = "Selection Criteria";
        }

        #region ReportFilter Members

        #region CheckBox Flags

        public bool ShowOneProduct { get; set; }

        public bool ShowIncludeMembership { get; set; }

        public bool ShowBowlingYear { get; set; }

        public bool ShowIncludeVoidedMembership { get; set; }

        #endregion

        #region DateTime Filters For Parameters

        public DateTime? MembershipSoldFrom { get; set; }

        public DateTime? MembershipSoldTo { get; set; }

        #endregion

        #region Protected int? Filters For Parameters

        public bool IsOneProduct { get; set; }

        public long? MembershipProductID { get; set; }

        public string MembershipProductName { get; set; }

        public bool IncludesMembershipIn { get; set; }

        public char? MembershipTypeChoiceCode { get; set; }

        public string MembershipTypeChoice { get; set; }

        public short? BowlingYear { get; set; }

        public string BowlingYearRange { get; set; }

        public bool IncludeVoidedMembership { get; set; }

        #endregion

        #endregion

        #region IReportFilterQueryHelper Members

        /// <summary>
        /// Gets the filter list.
        /// </summary>
        /// <returns></returns>
        public List<string> GetFilterList()
        {
            FilterList.Clear();

            // This voided exclusion reads ShowIncludeVoidedMembership, while the voided subquery
            // below reads IncludeVoidedMembership, so the two are added independently of each
            // other.
            if (!ShowIncludeVoidedMembership)
            {
                AddFilter("bm.Voided", false);
            }

            if (MembershipSoldFrom != null)
            {
                // Both purchase-date bounds are inclusive and keep their time of day.
                AddFilter("bm.PurchaseDate", MembershipSoldFrom.Value, ">=");
            }

            if (MembershipSoldTo != null)
            {
                AddFilter("bm.PurchaseDate", MembershipSoldTo, "<=");
            }

            // A chosen product wins over the membership-type choice; the type switch runs only
            // when no single product applies.
            if (IsOneProduct && MembershipProductID != null)
            {
                AddFilter("mp.ID", MembershipProductID.Value);
            }
            else if (IncludesMembershipIn)
            {
                // Code A requires local membership, and B through F require state membership with
                // StateType equal to the code. G requires national membership. A null or any other
                // code adds no type condition.
                switch (MembershipTypeChoiceCode)
                {
                    case 'A':
                        AddFilter("mp.IncludesLocal", true);
                        break;

                    case 'B':
                    case 'C':
                    case 'D':
                    case 'E':
                    case 'F':
                        AddFilter("mp.IncludesState", true);
                        // Formatting the nullable char yields its one-letter string, so 'D'
                        // becomes "D", compared with =.
                        AddFilter("mp.StateType", string.Format("{0}", MembershipTypeChoiceCode), "=");
                        break;

                    case 'G':
                        AddFilter("mp.IncludesNational", true);
                        break;
                }
            }

            if (BowlingYear != null)
            {
                // The short is widened to int before being passed as the value.
                AddFilter("bm.BowlingYear", (int)BowlingYear.Value);
            }

            if (IncludeVoidedMembership)
            {
                // Repeats the date and year limits as raw SQL text for the subquery, each piece
                // starting with "AND ". The dates use invariant culture and a yyyyMMdd HH:mm:ss
                // literal, so the text does not depend on the machine's culture.
                StringBuilder filterSub = new StringBuilder();
                if (MembershipSoldFrom != null)
                {
                    filterSub.Append(string.Format(CultureInfo.InvariantCulture, "AND PurchaseDate >= '{0:yyyyMMdd HH:mm:ss}' ", MembershipSoldFrom.Value));
                }

                if (MembershipSoldTo != null)
                {
                    filterSub.Append(string.Format(CultureInfo.InvariantCulture, "AND PurchaseDate <= '{0:yyyyMMdd HH:mm:ss}' ", MembershipSoldTo.Value));
                }

                if (BowlingYear != null)
                {
                    // Appended last, so this piece needs no trailing space.
                    filterSub.Append(string.Format("AND BowlingYear = {0}", BowlingYear.Value));
                }

                //--- Add bowler memberships who had voided memberships as part of the selected filtering
                string queryFilter = string.Format("bm.PersonID IN (SELECT PersonID FROM BowlerMembership WHERE Voided = 1 {0})", filterSub);

                // With no limits set, the subquery matches every PersonID that has a voided
                // BowlerMembership row.
                AddFilter(queryFilter);
            }

            return FilterList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Members

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();

            //--- Selections
            if (MembershipSoldFrom != null || MembershipSoldTo != null)
            {
                // Uses the same from/through composition as the other filters, with dates in MMM
                // dd, yyyy form.
                StringBuilder purchaseDateSelectionCriteria = new StringBuilder();

                if (MembershipSoldFrom != null)
                {
                    purchaseDateSelectionCriteria.Append(string.Format("Purchase dates from {0:MMM dd, yyyy}", MembershipSoldFrom.Value));
                }

                if (MembershipSoldTo != null)
                {
                    if (MembershipSoldFrom != null)
                    {
                        purchaseDateSelectionCriteria.Append(string.Format(" through {0:MMM dd, yyyy}", MembershipSoldTo.Value));
                    }
                    else
                    {
                        purchaseDateSelectionCriteria.Append(string.Format("Purchase dates through {0:MMM dd, yyyy}", MembershipSoldTo.Value));
                    }
                }

                SelectionCriteriaDisplayList.Add(purchaseDateSelectionCriteria.ToString());
            }

            // Matches the query's product test but not its precedence, so the type line below can
            // appear alongside it.
            if (IsOneProduct && MembershipProductID != null)
            {
                SelectionCriteriaDisplayList.Add(string.Format("{0} Product Only", MembershipProductName));
            }

            // Shown for any non-null code, including codes the query switch ignores; the text is
            // MembershipTypeChoice, not the code.
            if (IncludesMembershipIn && MembershipTypeChoiceCode != null)
            {
                SelectionCriteriaDisplayList.Add(string.Format("{0} Membership Type", MembershipTypeChoice));
            }

            if (BowlingYear != null)
            {
                // Gated on BowlingYear, but the text shows BowlingYearRange.
                SelectionCriteriaDisplayList.Add(string.Format("Bowling year {0}", BowlingYearRange));
            }

            if (IncludeVoidedMembership)
            {
                SelectionCriteriaDisplayList.Add("Bowlers with voided memberships");
            }

            return SelectionCriteriaDisplayList;
        }

        #endregion
    }
}
