namespace FENROVAN.WinLABS.Reporting.Common
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    /// <summary>
    /// The FilterHelper class is designed to aide in the creation of sql
    /// query strings and lists for report controls and filters.
    /// </summary>
    public static class FilterHelper
    {
        /// <summary>
        /// Creates a list of year used in the bowling year selection.  Will return a
        /// range of years starting at the most current year and going back in time. 
        /// </summary>
        /// <param name="yearCount">The number of years to display.</param>
        /// <returns>List of years, comprised of a bowling year, such as 2013, and
        /// display text, such as 2013-14.</returns>
        public static List<KeyValuePair<short, string>> LoadBowlingYearList(int yearCount = 7)
        {
            // Entries run newest first and are keyed by the calendar year in which the bowling
            // year starts. A bowling year starts in August, so on 15 March 2014 the first entry is
            // 2013 / "2013-14", and with the default count of 7 the last is 2007 / "2007-08". A
            // count of zero or less gives an empty list.
            var yearKeyValueList
                = new List<KeyValuePair<short, string>>();

            // If we are in a year before August, subtract a year for the current year.
            DateTime year = DateTime.Today;
            if (year.Month < 8)
            {
                year = year.AddYears(-1);
            }

            for (var i = 0; i < yearCount; i++)
            {   
                short displayYear = (short)year.Year;
                // Two-digit suffix of the following year. For 2013 this is "2014".Substring(2),
                // which gives "14". A four-digit year is assumed.
                string lastTwo = (displayYear + 1).ToString().Substring(displayYear.ToString().Length - 2);
                yearKeyValueList.Add(new KeyValuePair<short, string>(displayYear, string.Format("{0}-{1}", displayYear, lastTwo)));

                year = year.AddYears(-1);
            }

            return yearKeyValueList;
        }

        /// <summary>
        /// Loads the local association national identifier from local association. This national identifier is the
        /// system of record for billing.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        /// <returns>The local association's national identifier.</returns>
        public static long LoadLocalAssociationSystemOfRecordId(string connectionString)
        {
            // Reads NationalIDPrefix from the first LocalAssociation row.
            string selectFileds = string.Format("SELECT TOP 1 {0} FROM LocalAssociation", "NationalIDPrefix");

            QueryHelper dataHelper = new QueryHelper();
            dataHelper.Load(selectFileds, null, null, null);

            DataTable systemOfRecodTable = DataHelper.LoadData(connectionString, dataHelper.ToString());

            // Stays 0 when the table has no rows or the value does not parse as a long.
            long systemOfRecordId = 0L;

            int columnIndex = systemOfRecodTable.Columns.IndexOf("NationalIDPrefix");
            if (systemOfRecodTable.Rows.Count != 0)
            {
                long.TryParse(systemOfRecodTable.Rows[0][columnIndex].ToString(), out systemOfRecordId);
            }

            return systemOfRecordId;
        }
        
        /// <summary>
        /// Loads the Bowling Years data table.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <param name="includeAllOption">Optional parameter that indicates whether all year exists that returned the results.</param>
        /// <returns>A DataTable of Bowling Years.</returns>
        public static DataTable LoadBowlingYears(string connectionString, bool includeAllOption = true)
        {
            var query = new QueryHelper();
            // Returns one row per non-null BowlingYear found on OBSession, newest first and capped
            // at 200 rows. The same "2013-14" text is built in SQL.
            query.Load(
                "SELECT TOP (200) BowlingYear, \r\n                                        CONVERT(varchar(10), BowlingYear) + '-' + RIGHT(CONVERT(varchar(10), BowlingYear + 1), 2) AS Text \r\n                                    FROM OBSession \r\n                                    GROUP BY BowlingYear \r\n                                    HAVING (BowlingYear IS NOT NULL) \r\n                                    ORDER BY BowlingYear DESC",
                new List<string>(),
                null,
                null);

            // The Any check below reads BowlingYear with Field<Int16>, so the column must come
            // back as smallint or the cast throws.
            var bowlingYearTable = DataHelper.LoadData(connectionString, query.ToString());

            // At this point yearTable contains the bowling years associated with a tournament record, 
            // however there is a gap of a few months were there will not be any records. That means if we 
            // are currently at the start of the bowling year, say August 2014, there may not be a tournament record 
            // for the 2014 - 2015 bowling year. In this case, we will insert a record with that information. 
            if (DateTime.Today.Month > 7)
            {
                // get the current year to insert into the select clause
                int currentYear = DateTime.Today.Year;

                // determine if the current bowling year exists in this datatable. if it does not, insert it below.
                bool hasCurrentBowlingYear = bowlingYearTable.AsEnumerable().Any(row => currentYear == row.Field<Int16>("BowlingYear"));

                // if the bowling years table doesn't contain the current bowling year, insert it at the 
                // first position. if the user has checked option to have 'all years' that option will 
                // be inserted into position zero (or at the top) after this insert.
                if (!hasCurrentBowlingYear)
                {
                    var yearRow = bowlingYearTable.NewRow();
                    yearRow["BowlingYear"] = currentYear;
                    // Substring(2, 2) of "2015" gives "15", so 2014 becomes "2014-15".
                    yearRow["Text"] = string.Format("{0}-{1}", currentYear, (currentYear + 1).ToString().Substring(2, 2));
                    bowlingYearTable.Rows.InsertAt(yearRow, 0);
                }
            }

            // This row goes in after the current-year row, so "All" ends up at index 0, ahead of
            // every real year. It carries BowlingYear 0.
            if (includeAllOption)
            {
                var allRow = bowlingYearTable.NewRow();
                allRow["BowlingYear"] = 0;
                allRow["Text"] = "All";

                bowlingYearTable.Rows.InsertAt(allRow, 0);
            }

            return bowlingYearTable;
        }

        /// <summary>
        /// Loads the divisions of this tournament if an Event ID is included it will return a list of just
        /// the divisions of that event.  
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <param name="tournamentId">The tournament ID.</param>
        /// <param name="eventId">Event id is an optional parameter that defines which event's divisions are returned.</param>
        /// <returns>A DataTable of Divisions.</returns>
        public static DataTable LoadDivisions(string connectionString, long tournamentId, long? eventId = 0L)
        {
            // Rank counts the TrnDivision rows whose ID is at or below this division's ID, which
            // gives a running position by ID. The d2 join has no filter, so divisions of other
            // tournaments also count. With IDs 3, 7 and 10 in the whole table, division 10 gets
            // Rank 3. The GROUP BY makes count(*) per division.
            var fields = new List<string>
                {
                    "CAST(d.ID as nvarchar(25)) as ID",
                    "e.Name + ', ' + d.Name as Name",
                    "count(*) as Rank"
                };

            string tableName = @"FROM TrnDivision d 
                                INNER JOIN TrnEvent e ON d.TrnEventID = e.Id
                                INNER JOIN TrnDivision d2 on d2.ID  <= d.id";

            var filter = new List<string>
                {
                    string.Format("e.OBSessionID = {0}", tournamentId)
                };
                // A null, zero or negative eventId leaves out the event condition. The default of
                // 0 therefore loads every event's divisions for the tournament.
                if (eventId != null
                    && eventId.HasValue
                    && eventId > 0)
                {
                    filter.Add(string.Format("d.TrnEventID = {0}", eventId));
                }

            var orderBy = new List<string> { "e.Type", "e.PlayersPerTeam desc", "e.Name" };

            var groupBy = new List<string>
                {
                    "d.ID",
                    "d.Name",
                    "e.Name",
                    "e.type",
                    "e.PlayersPerTeam"
                };

            var qh = new QueryHelper(fields, tableName, filter, orderBy, groupBy);
            return DataHelper.LoadData(connectionString, qh.ToString());
        }

        /// <summary>
        /// Loads the squads associated with the tournament and optional event.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <param name="tournamentId">The tournament ID.</param>
        /// <param name="eventId">Event id is an optional parameter that defines which event's squads are returned.</param>
        /// <returns>A DataTable of Squads.</returns>
        public static DataTable LoadSquads(string connectionString, long tournamentId, long? eventId = 0L)
        {
            // Rank is 10 minus PlayersPerTeam, so ordering by Rank ascending lists larger teams
            // first: a 5-player event gets 5 and singles get 9. CONVERT style 0 shows
            // BowlingBegins as "mon dd yyyy hh:miAM".
            var fields = new List<string>
                {
                    "CAST(sq.ID as nvarchar(25)) as ID",
                    "e.Name + ', Squad ' + CAST(sq.ChoiceNumber as nvarchar(3)) + ', ' + convert(varchar(25), sq.BowlingBegins, 0) + ' at ' + c.Name as Name",
                    "(10 - e.PlayersPerTeam) as Rank"
                };

            // The LEFT JOIN keeps squads that have no CenterID.
            string tableName = @"FROM TrnSquad sq 
                                    INNER JOIN TrnEvent e ON sq.TrnEventID = e.Id 
                                    LEFT JOIN Center c ON sq.CenterID = c.ID";

            var filter = new List<string>
                {
                    string.Format("e.OBSessionID = {0}", tournamentId)
                };
            // Same rule as for divisions: a null, zero or negative eventId loads squads of every
            // event in the tournament.
            if (eventId != null
                && eventId.HasValue
                && eventId > 0)
            {
                filter.Add(string.Format("sq.TrnEventID = {0}", eventId));
            }

            var orderBy = new List<string> { "Rank", "e.Name", "sq.BowlingBegins" };

            var qh = new QueryHelper(fields, tableName, filter, orderBy);
            return DataHelper.LoadData(connectionString, qh.ToString());
        }

        /// <summary>
        /// Loads the age date option used for careculating a participants age in tournaments.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <returns>The default age of the data station asociation.</returns>
        public static DateTime LoadAgeDateOption(string connectionString)
        {
            // Only the first LocalAssociation row is read. At least one row must exist, since
            // Rows[0] on an empty table throws. When AgeAsOf is null the current time is returned.
            DateTime ageAsOfDate = DateTime.Now;

            var fields = new List<string> { "AgeAsOf" };
            var query = new QueryHelper(fields, "FROM LocalAssociation ");
            var table = DataHelper.LoadData(connectionString, query.ToString());

            if (table.Rows[0]["AgeAsOf"] != DBNull.Value)
            {
                ageAsOfDate = Convert.ToDateTime(table.Rows[0]["AgeAsOf"]);
            }

            return ageAsOfDate;
        }

        /// <summary>
        /// Loads the Tournament Events table
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <param name="sessionId">The session id.</param>
        /// <param name="isSquadEvent">Indicates whether it is a squad event.</param>
        /// <param name="bowledEventsOnly">Indicates whether onl bowled events should be returned.</param>
        /// <returns>A DataTable of Tournament Events.</returns>
        public static DataTable LoadEvents(string connectionString, string sessionId, bool isSquadEvent = false, bool bowledEventsOnly = false)
        {
            var fields = new List<string> { "CAST(e.ID as nvarchar(25)) as ID" };
            fields.Add("e.Type"); 
            // For the squad list, an event that another event shares squads with shows both names,
            // as in "Doubles and Singles Event". In both modes " Event" is appended only when
            // CHARINDEX finds no "event" in the name.
            fields.Add(
                isSquadEvent
                ? @"CASE 
		                WHEN (sharedEvent.NAME IS NULL) 
		                THEN 
			                CASE 
				                WHEN CHARINDEX('event', e.Name) > 0 
				                THEN e.Name 
				                ELSE CONCAT (e.NAME, ' Event') 
				                END 
		                ELSE 
			                CASE 
				                WHEN CHARINDEX('event', e.Name) > 0 
				                THEN CONCAT (e.NAME, ' and ', sharedEvent.NAME) 
				                ELSE CONCAT (e.NAME, ' and ', sharedEvent.NAME, ' Event') 
				                END 
		                END AS Name"
                : @"CASE 
				        WHEN CHARINDEX('event', e.Name) > 0 
				        THEN e.Name 
				        ELSE CONCAT (e.NAME, ' Event') 
				        END as Name"); 

            long sessionIdValue;
            // A sessionId that does not parse leaves sessionIdValue at 0, and the query then
            // filters on OBSessionID = 0.
            long.TryParse(sessionId, out sessionIdValue);

            var filter = new List<string> { string.Format("e.OBSessionID = {0}", sessionIdValue) };
            if (isSquadEvent)
            {
                // This leaves out type 'A' single-player events that share squads with another
                // event. Such events appear instead inside that event's combined name through the
                // sharedEvent join.
                filter.Add(string.Format("e.ID not in (SELECT DISTINCT ID FROM TrnEvent WHERE OBSessionID = {0} AND SquadsSharedWithEVentID > 0 AND Type = 'A' AND PlayersPerTeam = 1)", sessionIdValue));
            }

            if (bowledEventsOnly)
            {
                filter.Add("e.Type = 'A'");
            }

            var orderBy = new List<string> { "e.Type", "e.PlayersPerTeam desc", "e.Name" };

            // The sharedEvent rows are those whose SquadsSharedWithEventID points at e.
            var qh = new QueryHelper(fields, "FROM TrnEvent e LEFT JOIN TrnEvent sharedEvent on sharedEvent.SquadsSharedWithEventID = e.ID ", filter, orderBy);
            return DataHelper.LoadData(connectionString, qh.ToString());
        }

        /// <summary>
        /// Loads the game types.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <param name="american10PinOnly">Indicates whether to only return American 10 pin games.</param>
        /// <returns>A DataTable of Game Types.</returns>
        public static DataTable LoadGameTypes(string connectionString, bool american10PinOnly = false)
        {
            var fields = new List<string> { "Code", "Name" };
            string tableName = "FROM GameFormat"; 
            var filter = new List<string>();
            if (american10PinOnly)
            {
                filter.Add("Code IN ('AA', 'AB')");
            }

            var qh = new QueryHelper(fields, tableName, filter);
            return DataHelper.LoadData(connectionString, qh.ToString());
        }

        /// <summary>
        /// Loads the game formats.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <returns>A DataTable of game formats.</returns>
        public static DataTable LoadGameFormats(string connectionString)
        {
            var fields = new List<string> { "Code", "Name", "Rank" };
            var orderBy = new List<string> { "Rank" };

            var query = new QueryHelper(fields, "FROM GameFormat", null, orderBy);
            return DataHelper.LoadData(connectionString, query.ToString());
        }
        
        /// <summary>
        /// Loads the League Types.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <returns>A DataTable of League Types.</returns>
        public static DataTable LoadLeagueTypes(string connectionString)
        {
            return LoadChoices(connectionString, "LT");
        }

        /// <summary>
        /// Loads the League Officer Roles.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <returns>A DataTable of League Officer Roles.</returns>
        public static DataTable LoadLeagueOfficerRoles(string connectionString)
        {
            return LoadChoices(connectionString, "LO");
        }

        /// <summary>
        /// Loads the Membership Types.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <returns>A DataTable of Membership Types.</returns>
        public static DataTable LoadMemberTypes(string connectionString)
        {
            return LoadChoices(connectionString, "MT");          
        }

        /// <summary>
        /// Loads the Membership counting Types.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <returns>A DataTable of Membership Types.</returns>
        public static DataTable LoadMemberTypesForCount(string connectionString)
        {
            // Same collection as LoadMemberTypes, limited to the first 7 choices by Rank.
            return LoadChoices(connectionString, "MT", 7);
        }

        /// <summary>
        /// Loads the Sponsors.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <returns>A DataTable of Sponsors.</returns>
        public static DataTable LoadSponsors(string connectionString)
        {
            return LoadChoices(connectionString, "WS");
        }

        /// <summary>
        /// Loads the Tournaments.
        /// </summary>
        /// <param name="connectionString">A string that identifies a data directory path to a data source.</param>
        /// <returns>A DataTable of Tournaments.</returns>
        public static DataTable LoadTournaments(string connectionString)
        {
            // An inactive session gets a trailing '*' on its Name.
            var fields = new List<string> { "CAST(s.ID as nvarchar(25)) as ID", "ob.Name + CASE s.Active WHEN 1 THEN '' ELSE '*' END as Name" };
            string tableName = "FROM OBSession s INNER JOIN OrganizedBowling ob ON s.OrganizedBowlingID = ob.Id";
            // A NULL Hidden value also fails "<> 1", so those sessions are left out as well.
            var filter = new List<string> { "ob.OBType = 'T'", "s.Hidden <> 1" };
            // Newest schedule first, then by name, then active before inactive.
            var orderBy = new List<string> { "s.ScheduleBegins DESC", "Name", "s.Active DESC" };

            var query = new QueryHelper(fields, tableName, filter, orderBy);
            return DataHelper.LoadData(connectionString, query.ToString());
        }

        /// <summary>
        /// Gets the age category list.
        /// </summary>
        /// <returns>A list of age category items.</returns>
        public static List<KeyValuePair<char, string>> GetAgeCategoryList()
        {
            var ageList = new List<KeyValuePair<char, string>>();

            // The enum values carry char codes, so each value is cast through int to char. Only
            // codes that have display text (W, A, Y) are returned, in enum order; any other member
            // is dropped.
            var enumList = Enum.GetValues(typeof(Filters.Enums.AgeCategory));
            foreach (Filters.Enums.AgeCategory enumVal in enumList)
            {
                char key = (char)(int)enumVal;
                string display = GetAgeCategoryDisplayText(key);

                if (!String.IsNullOrEmpty(display))
                {
                    ageList.Add(new KeyValuePair<char, string>(key, display));    
                }
            }

            return ageList;
        }

        /// <summary>
        /// Gets an Organized Bowling Session's ages as of date.
        /// </summary>
        /// <param name="connectionString">The data connectionstring.</param>
        /// <param name="obSessionId">The Organized Bowling Session Id.</param>
        /// <returns>The age as of date from the Organized Bowling Session.</returns>
        public static DateTime GetObSessionAgeAsOfByObSessionId(string connectionString, long obSessionId)
        {
            string query = string.Format(
                "SELECT {0} FROM OBSession WHERE ID = {1}", "AgeAsOf", obSessionId);

            var dataTable = DataHelper.LoadData(connectionString, query);

            DateTime ageAsOf = DateTime.Now;

            // Field<DateTime?> maps DBNull to null, which feeds the fallback below.
            var nullableDatetimes = dataTable.AsEnumerable().Select(row => row.Field<DateTime?>("AgeAsOf"));

            // Note:
            // If nullableDatetimes is empty or its first value is null, ageAsOf keeps
            // its default value (in this case DateTime.Now).
            var ageAsOfNullable = nullableDatetimes.FirstOrDefault();
            if (ageAsOfNullable.HasValue)
            {
                ageAsOf = ageAsOfNullable.Value;
            }

            return ageAsOf;
        }

        /// <summary>
        /// Returns an empty string for any other code, and GetAgeCategoryList skips those.
        /// </summary>
        private static string GetAgeCategoryDisplayText(char key)
        {
            string display = string.Empty;

            switch (key)
            {
                case 'W':
                    display = "Adults and Youth intermixed";
                    break;
                case 'A':
                    display = "Adult Only";
                    break;
                case 'Y':
                    display = "Youth Only";
                    break;
            }

            return display;            
        }

        /// <summary>
        /// Reads the Choice rows of one collection in Rank order. When top has a value, only the
        /// first top rows by Rank are returned. The collection code is placed inside the quoted
        /// literal exactly as given.
        /// </summary>
        private static DataTable LoadChoices(string connectionString, string collectionCode, int? top = null)
        {
            var fields = new List<string> { "Code", "Name", "Rank" };
            var filter = new List<string> { string.Format("Collection = '{0}'", collectionCode) };
            var orderBy = new List<string> { "Rank" };
            
            QueryHelper query = null;
            if (top != null && top.HasValue)
            {
                query = new QueryHelper(fields, "FROM Choice", filter, orderBy, null, false, null, top);    
            }
            else
            {
                query = new QueryHelper(fields, "FROM Choice", filter, orderBy);    
            }
            
            return DataHelper.LoadData(connectionString, query.ToString());
        }
    }
}
