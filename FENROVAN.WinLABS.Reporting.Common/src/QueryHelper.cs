/*
 * Builds SQL SELECT text from lists of clause parts. ToString works in one of two forms: when
 * FullSelectStatement is non-empty it appends filters and sort columns to that statement,
 * otherwise it joins SelectList, FromList, FilterList, GroupByList, HavingList and OrderByList in
 * that order. The two Load overloads fill the parts for each form and the constructors call the
 * first; the WhereClause, GroupByClause and OrderByClause properties give the same clause text
 * separately.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FENROVAN.WinLABS.Reporting.Common
{
    public class QueryHelper
    {
        /// <summary>
        /// All lists start empty rather than null, so ToString can run on a fresh instance; Load
        /// may later set them to null, which the parts form of ToString handles for every list but
        /// SelectList.
        /// </summary>
        public QueryHelper()
        {
            SelectList = new List<string>();
            FilterList = new List<string>();
            OrderByList = new List<string>();
            GroupByList = new List<string>();
            HavingList = new List<string>();
        }

        /// <summary>
        /// Unlike the next constructor, orderByList has no default here and group by is always
        /// null; a call that passes groupByList by name therefore resolves to the next constructor.
        /// </summary>
        public QueryHelper(List<string> selectList, string fromList, List<string> filterList, List<string> orderByList, bool isDistinct, List<string> havingList =null, int? topN = null)
            : this()
        {
            Load(selectList, fromList, filterList, orderByList, null,isDistinct,havingList,topN);
        }

        public QueryHelper(List<string> selectList, string fromList, List<string> filterList = null, List<string> orderByList = null, List<string> groupByList = null, bool isDistinct = false, List<string> havingList = null, int? topN = null)
            : this()
        {
            Load(selectList, fromList, filterList, orderByList, groupByList, isDistinct, havingList, topN);
        }

        public List<string> SelectList { get; set; }
        public string FromList { get; set; }
        public string FullSelectStatement { get; set; }

        public string WhereClause
        {
            get
            {
                string whereClause = string.Empty;

                if (FilterList != null && FilterList.Any())
                {
                    // Filters are joined with AND, so ["a = 1", "b = 2"] gives " WHERE a = 1 AND b
                    // = 2", with a leading space for appending.
                    whereClause = " WHERE " + string.Join(" AND ", FilterList.ToArray());
                }

                return whereClause;
            }
        }

        public string GroupByClause
        {
            get
            {
                string groupClause = string.Empty;

                if (GroupByList != null && GroupByList.Any())
                {
                    groupClause = " GROUP BY " + string.Join(", ", GroupByList.ToArray());
                } 

                return groupClause;
            }
        }

        public string OrderByClause
        {
            get
            {
                string sqlOrderByClause = string.Empty;

                if (OrderByList != null)
                {
                    // Null entries are dropped before joining, and a list holding only nulls
                    // yields no ORDER BY at all.
                    var editedList = OrderByList.Where(i => i != null).ToList();
                    if (editedList.Any())
                    {
                        sqlOrderByClause = " ORDER BY " + string.Join(", ", editedList.ToArray());
                    }
                }

                return sqlOrderByClause;
            }            
        }

        public List<string> FilterList { get; set; }
        public List<string> OrderByList { get; set; }
        public List<string> GroupByList { get; set; }

        public List<string> HavingList { get; set; } 

        public bool IsDistinct { get; set; }

        public int? TopN { get; set; }

        public void ClearQueryHelper()
        {
            SelectList = new List<string>();
            FromList = string.Empty;
            FullSelectStatement = string.Empty;
            FilterList = new List<string>();
            OrderByList = new List<string>();
            GroupByList = new List<string>();
            HavingList = new List<string>();
            IsDistinct = false;
            TopN = null;
        }

        /// <summary>
        /// Sets the parts form; FullSelectStatement is left as it is, and while it is non-empty
        /// ToString ignores these parts, so call ClearQueryHelper when switching from a full
        /// statement.
        /// </summary>
        public void Load(List<string> selectList, string fromList, List<string> filterList = null, List<string> orderByList = null, List<string> groupByList = null, bool isDistinct = false, List<string> havingList = null, int? topN = null)
        {
            SelectList = selectList;
            FromList = fromList;
            FilterList = filterList;
            OrderByList = orderByList;
            GroupByList = groupByList;
            IsDistinct = isDistinct;
            HavingList = havingList;
            TopN = topN;
        }

        /// <summary>
        /// Sets the full-statement form; in that form ToString does not use GroupByList,
        /// HavingList, IsDistinct or TopN, whatever they hold.
        /// </summary>
        public void Load(string fullSelectStatement, List<string> filterList = null, List<string> orderByList = null, List<string> havingList = null, int? topN = null)
        {
            FullSelectStatement = fullSelectStatement;
            FilterList = filterList;
            OrderByList = orderByList;
            HavingList=havingList;
            TopN = topN;
        }

        public override string ToString()
        {
            // Set the query...
            StringBuilder query = new StringBuilder();
            if (!string.IsNullOrEmpty(FullSelectStatement))
            {
                query.Append(FullSelectStatement);
                if (FilterList != null && FilterList.Any())
                {
                    // The check for an existing WHERE is a case-insensitive substring test on the
                    // whole statement, so filters become " AND ..." whenever "where" appears
                    // anywhere in it.
                    string whereClause = (FullSelectStatement.ToLower().Contains("where") ? " AND " : " WHERE ") + string.Join(" AND ", FilterList.ToArray());

                    if (FullSelectStatement.ToLower().Contains("group by"))
                    {
                        string fullSelect = query.ToString();
                        int groupByIndex = fullSelect.IndexOf("GROUP BY", StringComparison.InvariantCultureIgnoreCase);
                        if (groupByIndex > -1)
                        {
                            // Filters go before GROUP BY to stay in the WHERE part: "SELECT x FROM
                            // t GROUP BY x" with ["a=1"] becomes "SELECT x FROM t  WHERE a=1 GROUP
                            // BY x".
                            query.Insert(groupByIndex, whereClause + " ");
                        }
                    }
                    else
                    {
                        query.Append(whereClause);
                    }
                }

                if (OrderByList != null)
                {
                    int orderByIndex = query.ToString().IndexOf("ORDER BY", StringComparison.InvariantCultureIgnoreCase);

                    if (orderByIndex > -1)
                    {
                        // Any non-null OrderByList raises this, even an empty one, when the
                        // statement already has ORDER BY.
                        throw new Exception("We can't have an 'order by' in the report designer and in the report options.");

                    }
                    else
                    {
                        var editedList = OrderByList.Where(i => i != null).ToList();
                        if (editedList.Any())
                        {
                            query.Append(" ORDER BY " + string.Join(", ", editedList.ToArray()));
                        }

                    }
                }

                return query.ToString();
            }
         
           
            string distinct = IsDistinct ? "DISTINCT " : string.Empty;
            string top = TopN.HasValue ? string.Format("TOP {0} ",TopN.Value) : string.Empty;

            // An empty SelectList leaves out the SELECT keyword entirely; columns are separated by
            // a comma and a line break, and DISTINCT comes before TOP, as in "SELECT DISTINCT TOP
            // 5 a, b".
            if (SelectList.Any())
            {
                string columnSeparator = ", " + Environment.NewLine;

                query.Append("SELECT " + distinct + top + string.Join(columnSeparator, SelectList.ToArray()));
            }

            // FromList is appended after one space and must carry its own FROM keyword, as the
            // from strings in AssociationOfficialReportFilter do.
            query.Append(" " + FromList);

            if (FilterList != null && FilterList.Any())
            {
                query.Append(" WHERE " + string.Join(" AND ", FilterList.ToArray()));
            }

            if (GroupByList != null && GroupByList.Any())
            {
                query.Append(" GROUP BY " + string.Join(", ", GroupByList.ToArray()));
            }

            if (HavingList != null && HavingList.Any())
            {
                query.Append(" HAVING " + string.Join(" AND ", HavingList.ToArray()));
            }

            if (OrderByList != null)
            {
                var editedList = OrderByList.Where(i => i != null).ToList();
                if (editedList.Any())
                {
                    query.Append(" ORDER BY " + string.Join(", ", editedList.ToArray()));
                }
            }

            return query.ToString();
        }
    }
}
