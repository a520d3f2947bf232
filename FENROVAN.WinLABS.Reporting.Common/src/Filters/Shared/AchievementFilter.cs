/*
 * Turns achievement report settings into SQL condition strings and into readable selection lines.
 * GetFilterList clears the inherited FilterList and rebuilds it on each call. It starts with a
 * fixed status condition, then adds date, local-point, achievement and sponsor conditions only
 * when their flags or values are set. GetSelectionCriteriaDisplayList clears and refills
 * SelectionCriteriaDisplayList from the same properties, using the display names rather than the
 * ids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core;

namespace FENROVAN.WinLABS.Reporting.Common.Filters.Shared
{
    [Serializable]
    public class AchievementFilter : ReportFilter, IReportFilterQueryHelper, IReportFilterSelectionCriteriaHelper
    {
        #region ReportFilter Members

        #region CheckBox Flags

        public bool ShowLocalPoints { get; set; }

        #endregion

        #region DateTime Filters For Parameters

        public DateTime? AchievementsFrom { get; set; }

        public DateTime? AchievementsTo { get; set; }

        #endregion

        #region Protected int? Filters For Parameters

        public bool UseAchievement { get; set; }

        public long? AchievementId { get; set; }

        public string AchievementName { get; set; }

        public bool UseAchievementSponsoredBy { get; set; }

        public string Sponsor { get; set; }

        public string SponsorName { get; set; }

        public bool UseBowlersWithLocalPoints { get; set; }

        public bool UseTopNPointLeaders { get; set; }

        public int? TopNPointLeaders { get; set; }

        #endregion

        #endregion
        
        public AchievementFilter()
        {
            Name = "AchievementFilter";
            TabName = "Achievement Criteria";
        }

        #region IReportFilterQueryHelper Members

        //--- Include only Approved (C) and Pending (P) tabs as default filter
        public List<string> GetFilterList()
        {
            FilterList.Clear();
            // Status C counts only when IsValidAchievement is nonzero, while status P counts
            // regardless. The outer parentheses keep the OR grouped as one condition among the
            // others added later.
            AddFilter(string.Format("((ba.ApplicationStatus = '{0}' AND ba.IsValidAchievement <> 0) OR (ba.ApplicationStatus = '{1}'))", 'C', 'P'));

            if (ShowLocalPoints)
            {
                // Local-point rows need a LocalPointsValue above zero; the bound is passed as the
                // string "0".
                AddFilter("ach.LocalPointsValue", "0", ">");
            }

            if (AchievementsFrom != null)
            {
                // Both date bounds are inclusive and keep any time of day on the chosen values.
                AddFilter("ba.DateBowled", AchievementsFrom.Value, ">=");
            }

            if (AchievementsTo != null)
            {
                AddFilter("ba.DateBowled", AchievementsTo, "<=");
            }

            // The achievement condition needs both the flag and an id; the flag with a null id
            // adds nothing.
            if (UseAchievement)
            {
                if (AchievementId != null)
                {
                    AddFilter("ach.ID", AchievementId.Value);
                }
            }

            // Sponsors follow the same rule: a null or empty Sponsor code adds no condition even
            // with the flag set.
            if (UseAchievementSponsoredBy)
            {
                if (!string.IsNullOrEmpty(Sponsor))
                {
                    AddFilter("ach.Sponsor", Sponsor, "=");
                }
            }

            return FilterList;
        }

        #endregion

        #region IReportFilterSelectionCriteriaHelper Members

        public List<string> GetSelectionCriteriaDisplayList()
        {
            SelectionCriteriaDisplayList.Clear();
            //--- Selections
            if (AchievementsFrom != null || AchievementsTo != null)
            {
                // Builds one line from whichever bounds exist. From alone gives "Achievements
                // bowled from" plus the date, and To alone gives "Achievements bowled through"
                // plus the date. Both together join into a single from ... through ... line, with
                // dates in MMM dd, yyyy form.
                StringBuilder achievementDateSelectionCriteria = new StringBuilder();

                if (AchievementsFrom != null)
                {
                    achievementDateSelectionCriteria.Append(string.Format("Achievements bowled from {0:MMM dd, yyyy}", AchievementsFrom.Value));
                }

                if (AchievementsTo != null)
                {
                    if (AchievementsFrom != null)
                    {
                        achievementDateSelectionCriteria.Append(string.Format(" through {0:MMM dd, yyyy}", AchievementsTo.Value));
                    }
                    else
                    {
                        achievementDateSelectionCriteria.Append(string.Format("Achievements bowled through {0:MMM dd, yyyy}", AchievementsTo.Value));
                    }
                }

                SelectionCriteriaDisplayList.Add(achievementDateSelectionCriteria.ToString());
            }

            // The achievement line and the sponsor line exclude each other, with the achievement
            // taking precedence, even though the query may apply both. The text uses the names,
            // not the ids.
            if (UseAchievement && !string.IsNullOrEmpty(AchievementName))
            {
                SelectionCriteriaDisplayList.Add(string.Format("{0} achievement only", AchievementName));
            }

            else if (UseAchievementSponsoredBy && !string.IsNullOrEmpty(SponsorName))
            {
                SelectionCriteriaDisplayList.Add(string.Format("{0} only", SponsorName));
            }

            // Shown only when the flag is set and a count is given; for example, 10 gives "Top 10
            // point leaders".
            if (UseTopNPointLeaders && TopNPointLeaders != null)
            {
                SelectionCriteriaDisplayList.Add(string.Format("Top {0} point leaders", TopNPointLeaders.Value));
            }

            return SelectionCriteriaDisplayList;
        }
        #endregion
    }
}
