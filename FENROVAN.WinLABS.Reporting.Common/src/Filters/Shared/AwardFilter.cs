/*
 * Turns award report settings into SQL condition strings and matching selection-criteria text.
 * Each getter clears its inherited list and refills it, so every call reflects the current
 * property values. Date-bowled and inventory-adjustment ranges take effect only when their Show
 * flags are on. The award and sponsor conditions apply only when their Use flag is on and a value
 * is present.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Shared
{
    [Serializable]
    public class AwardFilter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        public AwardFilter()
        {
            Name = "AwardFilter";
            TabName = "Award Criteria";
        }

        #region ReportFilter Members

        #region CheckBox Flags

        /// <summary>
        /// Gates both the date-bowled conditions and the date-bowled display line.
        /// </summary>
        public bool ShowAchievementsBowled { get; set; }

        public bool ShowOneAward { get; set; }

        public bool ShowAwardsSponsoredBy { get; set; }

        /// <summary>
        /// Gates both the inventory adjustment date conditions and their display line.
        /// </summary>
        public bool ShowInventoryAdjustmentDates { get; set; }

        #endregion

        #region DateTime Filters For Parameters

        public DateTime? AchievementsFrom { get; set; }

        public DateTime? AchievementsTo { get; set; }

        #endregion

        #region Protected int? Filters For Parameters

        public bool UseAward { get; set; }

        public long? AwardId { get; set; }

        public string AwardName { get; set; }

        public bool UseAwardSponsoredBy { get; set; }

        public string Sponsor { get; set; }

        public string SponsorName { get; set; }

        public DateTime? InventoryAdjustmentFrom { get; set; }

        public DateTime? InventoryAdjustmentTo { get; set; }

        #endregion

        #endregion

        #region IReportFilterQueryHelper Members

        public List<string> GetFilterList()
        {
            FilterList.Clear();
            //  - Achievements bowled in date
            if (ShowAchievementsBowled)
            {
                if (AchievementsFrom != null)
                {
                    // Date truncates the chosen values to midnight, so any time of day on
                    // AchievementsFrom or AchievementsTo is dropped before comparison; both bounds
                    // are inclusive.
                    AddFilter("ba.DateBowled", AchievementsFrom.Value.Date, ">=");
                }

                if (AchievementsTo != null)
                {
                    AddFilter("ba.DateBowled", AchievementsTo.Value.Date, "<=");
                }
            }

            //--- Inventory adjustment dates
            if (ShowInventoryAdjustmentDates)
            {
                if (InventoryAdjustmentFrom != null)
                {
                    // Unlike the date-bowled bounds, the adjustment bounds keep their time of day.
                    AddFilter("ia.AdjustmentDate", InventoryAdjustmentFrom.Value, ">=");
                }

                if (InventoryAdjustmentTo != null)
                {
                    AddFilter("ia.AdjustmentDate", InventoryAdjustmentTo.Value, "<=");
                }
            }

            if (UseAward)
            {
                // UseAward with a null AwardId adds no condition.
                if (AwardId != null)
                {
                    AddFilter("aw.ID", AwardId);
                }
            }

            if (UseAwardSponsoredBy && !string.IsNullOrEmpty(Sponsor))
            {
                AddFilter("aw.Sponsor", Sponsor, "=");
            }

            return FilterList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Members

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();
            //--- Selections
            if (ShowAchievementsBowled)
            {
                // The pieces are written to read as one sentence: the from part ends with a space
                // and the through part begins with "through", while To alone uses its own lead-in.
                // These dates use the default DateTime format, time included.
                StringBuilder achievementSelectionCriteria = new StringBuilder();

                if (AchievementsFrom != null)
                {
                    achievementSelectionCriteria.Append(string.Format("Date bowled from {0} ", AchievementsFrom.Value));
                }

                if (AchievementsTo != null)
                {
                    if (AchievementsFrom != null)
                    {
                        achievementSelectionCriteria.Append(string.Format("through {0}", AchievementsTo.Value));
                    }
                    else
                    {
                        achievementSelectionCriteria.Append(string.Format("Date bowled through {0}", AchievementsTo.Value));
                    }
                }

                // A Show flag with neither date set leaves the builder empty, so no blank line is
                // added.
                if (!string.IsNullOrEmpty(achievementSelectionCriteria.ToString()))
                {
                    SelectionCriteriaDisplayList.Add(achievementSelectionCriteria.ToString());
                }
            }

            if (ShowInventoryAdjustmentDates)
            {
                StringBuilder inventoryAdjustmentDateSelectionCriteria = new StringBuilder();

                if (InventoryAdjustmentFrom != null)
                {
                    // Adjustment dates use ToShortDateString, so the format follows the current
                    // culture and omits the time.
                    inventoryAdjustmentDateSelectionCriteria.Append(string.Format("Adjustment date from {0} ", InventoryAdjustmentFrom.Value.ToShortDateString()));
                }

                if (InventoryAdjustmentTo != null)
                {
                    if (InventoryAdjustmentFrom != null)
                    {
                        inventoryAdjustmentDateSelectionCriteria.Append(string.Format("through {0}", InventoryAdjustmentTo.Value.ToShortDateString()));
                    }
                    else
                    {
                        inventoryAdjustmentDateSelectionCriteria.Append(string.Format("Adjustment date through {0}", InventoryAdjustmentTo.Value.ToShortDateString()));
                    }
                }

                if (!string.IsNullOrEmpty(inventoryAdjustmentDateSelectionCriteria.ToString()))
                {
                    SelectionCriteriaDisplayList.Add(inventoryAdjustmentDateSelectionCriteria.ToString());
                }
            }

            if (UseAward)
            {
                // Both the id and the name are required for this line, while the query condition
                // needs only the id.
                if (AwardId != null && !string.IsNullOrEmpty(AwardName))
                {
                    SelectionCriteriaDisplayList.Add(string.Format("{0} award only", AwardName));
                }
            }

            // Gated on the Sponsor code, matching the query condition, while the text itself shows
            // SponsorName.
            if (UseAwardSponsoredBy && !string.IsNullOrEmpty(Sponsor))
            {
                SelectionCriteriaDisplayList.Add(string.Format("{0} only", SponsorName));
            }
            return SelectionCriteriaDisplayList;
        }



        #endregion
    }
}
