using System;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reporting.Common.Filters.Core.Enums;

namespace FENROVAN.WinLABS.Reporting.Common
{
    /// <summary>
    /// Settings for restarting a reprint part way through a run ordered by name, either by center
    /// and league or by bowler.
    /// </summary>
    [Serializable]
    public class ReprintOption : ReportOptionBase
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="ReprintOption" /> class.
        /// </summary>
        public ReprintOption(ReprintTabOptions defaultOptions = ReprintTabOptions.CenterLeague)
        {
            Name = "PageReprintOption";
            TabName = "Reprint";
            // Defaults to CenterLeague when no argument is given.
            ReprintTabOptions = defaultOptions;
        }

        #endregion Construction

        #region Properties - Public

        /// <summary>
        /// Gets or sets the reprint tab options.
        /// </summary>
        /// <value>
        /// The reprint tab options.
        /// </value>
        public ReprintTabOptions ReprintTabOptions { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [start printing at].
        /// </summary>
        /// <value>
        ///   <c>true</c> if [start printing at]; otherwise, <c>false</c>.
        /// </value>
        public bool StartPrintingAt { get; set; }

        /// <summary>
        /// Gets or sets the center id.
        /// </summary>
        /// <value>
        /// The center id.
        /// </value>
        public long? CenterId { get; set; }

        /// <summary>
        /// Gets or sets the name of the center.
        /// </summary>
        /// <value>
        /// The name of the center.
        /// </value>
        public string CenterName { get; set; }

        /// <summary>
        /// Gets or sets the league id.
        /// </summary>
        /// <value>
        /// The league id.
        /// </value>
        public long? LeagueId { get; set; }

        /// <summary>
        /// Gets or sets the name of the league.
        /// </summary>
        /// <value>
        /// The name of the league.
        /// </value>
        public string LeagueName { get; set; }

        /// <summary>
        /// Gets or sets the bowler id.
        /// </summary>
        /// <value>
        /// The bowler id.
        /// </value>
        public long? BowlerId { get; set; }

        /// <summary>
        /// Gets or sets the name of the bowler.
        /// </summary>
        /// <value>
        /// The name of the bowler.
        /// </value>
        public string BowlerName { get; set; }

        /// <summary>
        /// Expects BowlerName in "Last, First" form and returns the text before the first comma. It
        /// returns an empty string when BowlerName is null or empty. With no comma, the whole
        /// BowlerName is returned.
        /// </summary>
        public string BowlersLastName
        {
            get
            {
                var bowlersLastName = string.Empty;

                if (!string.IsNullOrEmpty(BowlerName))
                {
                    var index = BowlerName.IndexOf(",", StringComparison.Ordinal);
                    bowlersLastName = index >= 0 ? BowlerName.Substring(0, index) : BowlerName;
                }

                return bowlersLastName;
            }
        }

        /// <summary>
        /// Skips the comma and the one character after it, so the separator must be ", ". For
        /// example, "Smith, John" gives "John".
        /// </summary>
        public string BowlersFirstName
        {
            get
            {
                var bowlersFirstName = string.Empty;

                if (!string.IsNullOrEmpty(BowlerName))
                {
                    var index = BowlerName.IndexOf(",", StringComparison.Ordinal);
                    bowlersFirstName = index >= 0 && index + 2 <= BowlerName.Length ? BowlerName.Substring(index + 2) : string.Empty;
                }

                return bowlersFirstName;
            }
        }

        /// <summary>
        /// Gets or sets the reprint pick ticket date.
        /// </summary>
        /// <value>
        /// The reprint pick ticket date.
        /// </value>
        public DateTime? ReprintPickTicketDate { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether [use reprint options].
        /// </summary>
        /// <value>
        /// <c>true</c> if [use reprint options]; otherwise, <c>false</c>.
        /// </value>
        public bool UseReprintOptions { get; set; }

        /// <summary>
        /// Gets the reprint filter list.
        /// </summary>
        /// <param name="centerAlias">The center alias.</param>
        /// <param name="organizedBowlingAlias">The organized bowling alias.</param>
        /// <param name="bowlerAlias">The bowler alias.</param>
        /// <returns></returns>
        public List<string> GetReprintFilterList(string centerAlias = "c", string organizedBowlingAlias = "ob", string bowlerAlias="p")
        {
            // The fragments use the given table aliases. The list stays empty when StartPrintingAt
            // is false or when no usable name is set.
            var reprintFilters = new List<string>();

            if (StartPrintingAt)
            {
                // All is tested before CenterLeague and Bowler. HasFlag is true whenever every bit
                // of the argument is set, so reordering these branches can change which filter a
                // combined value produces.
                if (ReprintTabOptions.HasFlag(ReprintTabOptions.All))
                {
                    if (!string.IsNullOrEmpty(CenterName) 
                        && !string.IsNullOrEmpty(LeagueName)
                        && !string.IsNullOrEmpty(BowlerName))
                    {
                        // Resumes in name order across center, then league, then bowler last name.
                        // Rows pass if the center is later, or the center is the same or later and
                        // the league later, or both are the same or later and the last name is at
                        // or after the bowler's. Quotes in each value are doubled before being
                        // placed inside the literal.
                        reprintFilters.Add(string.Format("({0}.Name > '{1}' OR " +
                                                         "({0}.Name >= '{1}' AND {2}.Name > '{3}') OR " +
                                                         "({0}.Name >= '{1}' AND {2}.Name >= '{3}' AND {4}.LastName >= '{5}'))", centerAlias, 
                                                         EscapeSqlLiteral(CenterName), organizedBowlingAlias, EscapeSqlLiteral(LeagueName), bowlerAlias, EscapeSqlLiteral(BowlersLastName)));
                    }
                    else if (!string.IsNullOrEmpty(CenterName)
                             && !string.IsNullOrEmpty(LeagueName))
                    {
                        // With no bowler the start is the league within the center. The comparison
                        // is inclusive, so the starting league itself is reprinted.
                        reprintFilters.Add(string.Format("({0}.Name > '{1}' OR " +
                                         "({0}.Name >= '{1}' AND {2}.Name >= '{3}'))", centerAlias,
                                         EscapeSqlLiteral(CenterName), organizedBowlingAlias, EscapeSqlLiteral(LeagueName)));
                    }
                    else if (!string.IsNullOrEmpty(CenterName))
                    {
                        // With only a center, that center and every center after it by name are
                        // included.
                        reprintFilters.Add(string.Format("({0}.Name >= '{1}')", centerAlias, EscapeSqlLiteral(CenterName)));
                    }
                }
                else if (ReprintTabOptions.HasFlag(ReprintTabOptions.CenterLeague))
                {
                    if (!string.IsNullOrEmpty(LeagueName)
                        && !string.IsNullOrEmpty(CenterName))
                    {
                        reprintFilters.Add(string.Format("({0}.Name > '{1}' OR " +
                                                         "({0}.Name >= '{1}' AND {2}.Name >= '{3}'))", centerAlias,
                                                         EscapeSqlLiteral(CenterName), organizedBowlingAlias, EscapeSqlLiteral(LeagueName)));
                    }
                    else if (!string.IsNullOrEmpty(CenterName))
                    {
                        reprintFilters.Add(string.Format("({0}.Name >= '{1}')", centerAlias, EscapeSqlLiteral(CenterName)));
                    }
                }
                else if (ReprintTabOptions.HasFlag(ReprintTabOptions.Bowler) && !string.IsNullOrEmpty(BowlerName))
                {
                    // Bowler mode orders by last name, then first name. Both parts come from
                    // splitting BowlerName.
                    reprintFilters.Add(string.Format("({0}.LastName > '{1}' OR " +
                                                         "({0}.LastName >= '{1}' AND {0}.FirstName >= '{2}'))", 
                                                         bowlerAlias, 
                                                         EscapeSqlLiteral(BowlersLastName), 
                                                         EscapeSqlLiteral(BowlersFirstName)));
                }
            }

            return reprintFilters;
        }
        
        /// <summary>
        /// Gets the selection criteria display list.
        /// </summary>
        /// <returns>List of strings to show in the (i) information dialog.</returns>
        public List<string> GetSelectionCriteriaDisplayList()
        {
            // Lines for the information dialog. For center and league mode the league name is
            // shown in preference to the center name.
            var selectionCriteria = new List<string>();

            if (StartPrintingAt)
            {
                // A value carrying both CenterLeague and Bowler skips this branch and is handled
                // by the bowler branch.
                if (ReprintTabOptions.HasFlag(ReprintTabOptions.CenterLeague) && !ReprintTabOptions.HasFlag(ReprintTabOptions.Bowler))
                {
                    // Center League Only
                    if (!string.IsNullOrEmpty(LeagueName))
                    {
                        selectionCriteria.Add(string.Format("Starting at {0}", LeagueName));
                    }
                    else if (!string.IsNullOrEmpty(CenterName))
                    {
                        selectionCriteria.Add(string.Format("Starting at {0}", CenterName));
                    }
                }
                else if (ReprintTabOptions.HasFlag(ReprintTabOptions.Bowler) && !string.IsNullOrEmpty(BowlerName))
                {
                    selectionCriteria.Add(string.Format("Starting at {0}", BowlerName));
                }
            }

            return selectionCriteria;
        }

        #endregion Properties - Public

        #region Methods - Private

        /// <summary>
        /// Escapes a value for use inside a quoted SQL string literal.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The escaped value.</returns>
        private static string EscapeSqlLiteral(string value)
        {
            // Doubling each single quote keeps the value inside its SQL literal. Null passes
            // through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }

        #endregion Methods - Private
    }
}
