/*
 * Builds a squad check-in list in which each row is one lineup player of a team, grouped by squad
 * and by team. The constructor registers a tournament filter and two sort choices. Each run,
 * ReportStart clears the row-to-row state, builds a SQL query from the filter and the chosen sort,
 * and loads the result as the data source. As rows print, the event header writes the event and
 * center line, and detail_Format compares each row's team name with the previous row's to hide
 * repeated team columns.
 */
using System;
using FENROVAN.WinLABS.Reporting.Common.Filters.Enums;
using FENROVAN.WinLABS.Reporting.Common.Filters.Shared;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reports.Entities;
using FENROVAN.WinLABS.Reports.Utilities;
using System.Collections.Generic;
using FENROVAN.WinLABS.Reports.FiltersData;
using GrapeCity.ActiveReports.SectionReportModel;

namespace FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad
{
    [ReportInfo(RootCategory = "Tournament", ReportCategory = "Prepare for Squad",
        ReportName = "Check-in List",
        ReportPath = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.CheckinListReport",
        Title = "Check-in List", SortOrder = 4, Status = ReportStatus.Ready)]
    public partial class CheckinListReport : ReportBase
    {
        private readonly ITournamentFilterQueryService _tournamentFilterQueryService;
        private readonly TournamentFilter _tournamentFilter;
        /// <summary>
        /// Holds the previous detail row's values across detail_Format calls. ReportStart clears
        /// them so the first row of a new run always prints its team columns.
        /// </summary>
        private string _lastEntryContact = string.Empty;
        private string _lastTeamName = string.Empty;

        /// <summary>
        /// Data is not loaded here. It is loaded in ReportStart, so the query uses the filter
        /// values chosen after construction.
        /// </summary>
        public CheckinListReport(string connectionString, ITournamentFilterQueryService tournamentFilterQueryService)
        {
            InitializeComponent();
            ReportStart += CheckinListReport_ReportStart;
            _tournamentFilter = new TournamentFilter(TournamentFilterMode.NotAvailable, TournamentFilterMode.Required);
            this._tournamentFilterQueryService = tournamentFilterQueryService;
            InitializeReport(connectionString);
        }

        private void CheckinListReport_ReportStart(object sender, EventArgs e)
        {
            _lastEntryContact = string.Empty;
            _lastTeamName = string.Empty;

            // Runs before LoadData, so the subtitle and criteria text come from the same filter
            // state that the query uses.
            GetSelectionCriteriaDisplay();
           LoadPageSettings(GrapeCity.ActiveReports.Document.Section.PageOrientation.Portrait, 0.25f, SupportedFonts.TimesNewRoman, new float?(0.17f));
           // Replaces the SqlDBDataSource set by the designer with the rows from the built query.
           LoadData();
            LoadHeader(reportHeader);
            LoadFooter(pageFooter, 0);
            
        }

        #region | Initialize |

        private void InitializeReport(string connectionString)
        {
            ConnectionString = connectionString;
            LoadReportOptions(Title);
            LoadSortOptions();
            InitializeTournamentFilter();
        }

        private void InitializeTournamentFilter()
        {
            _tournamentFilter.ShowEvents = false;
            _tournamentFilter.ShowDivisions = false;
            _tournamentFilter.BowledEventOnly = true;
            _tournamentFilter.IsSquadReport = true;
            // Adding the filter to ReportFilters makes it take part in the report's filter
            // handling; LoadData later reads it through GetFilterList.
            ReportFilters.Add(_tournamentFilter);
        }



        #endregion

        #region | Loaders |

        private void LoadData()
        {

            // Each alias must match a designer DataField. SquadID drives the event group break,
            // and EventName and CenterName feed the group header. Balance becomes null when the
            // summed transactions are zero, so the amount cell prints blank. ChkIn is always an
            // empty string, so that column stays blank.
            var selectColumnList = new List<string>
            {
             "'Squad '+CAST(sq.ChoiceNumber AS VARCHAR)+', ' +FORMAT( sq.BowlingBegins, 'MMM dd, yy, hh:mm tt') + ' at '+c.name as CenterName",                            
               "e.Name+' Event, ' as EventName",
               "sq.ID as SquadID",
               "'Squad '+CAST(sq.ChoiceNumber AS VARCHAR) as SquadName",
               "sq.BowlingBegins as BowlingBegins",
               "te.EntryNumber as EntryNum",
               "t.StartingLane as Lane",
               "ec.LastName+', '+ec.FirstName+' '+ISNULL(ec.MiddleInit,'')\tas EntryContact",
               "t.Name as TeamName",
               "CASE WHEN (at.Balance<>0) THEN at.Balance ELSE null END as Balance",
               "CAST(tp.Lineup AS VARCHAR)+'. '+p.LastName+', '+p.FirstName+' '+ISNULL(p.MiddleInit,'')\tas LineupPerson",
               "tp.EnteringAverage as  Average",
               "CASE WHEN tp.EnteringAverageVerified='True' THEN 'Y' ELSE '' END as\tAvgOK",
               "CASE WHEN tp.MembershipVerified='True' THEN 'Y' ELSE '' END\t\tas\tMemOK",
               " ''  as  ChkIn",
                   "(e.PlayersPerTeam+isnull(sharedEvent.PlayersPerTeam,0)) as PlayerCountSort"
            };

            // Balance comes from an inner join on per-entry sums, so an entry with no
            // TrnEntryAcctTransaction rows yields no lines. For the shared-event join, ISNULL adds
            // 0 to PlayerCountSort when no event shares squads.
            var fromClause =
                "FROM TrnTeamParticipant tp inner join TrnTeam t" +
                "\t\ton  t.ID = tp.TrnTeamID  inner join TrnSquad sq" +
                "\t\ton sq.id =  t.TrnSquadID  inner join center c" +
                "\t\ton  c.ID = sq.CenterID  inner join TrnEvent e" +
                "\t    on e.ID =  t.TrnEventID  inner join TrnEntry te" +
                "\t\ton  te.ID =  t.TrnEntryID  inner join Person ec" +
                "\t\ton ec.ID =  te.EntryContactID inner join TrnRosterParticipant rp" +
                "\ton rp.ID = tp.TrnRosterParticipantID  inner join Person p" +
                "\t\t\ton  p.ID = rp.PersonID  inner join (" +
                "\t select TrnEntryID,sum(Amount) as Balance from TrnEntryAcctTransaction group by TrnEntryID) at on at.TrnEntryID = te.ID  inner join OBSession s" +
                "\t\t\ton  s.ID =  te.OBSessionID  inner join OrganizedBowling ob" +
                "\ton ob.ID =  s.OrganizedBowlingID  LEFT JOIN TrnEvent sharedEvent on sharedEvent.SquadsSharedWithEventID = e.ID";

            var filterList = _tournamentFilter.GetFilterList();
            // The selected sort key is raw ORDER BY text that uses the aliases t, sq, te and tp
            // from fromClause, so renaming an alias there breaks the sort.
            var sortList = new List<string> { ReportOption.SortOption.Key };

            {
                QueryHelper.Load(selectColumnList, fromList: fromClause, filterList: filterList, orderByList: sortList);
            }

              base.DataSource = DataHelper.LoadData(ConnectionString, QueryHelper.ToString());

        }

        #endregion

        #region | Other Methods |

        private void LoadReportOptions(string title)
        {
            ReportOption.Title = title;
            ReportOption.ShowSelectionCriteria = true;
        }

        private void LoadSortOptions()
        {
            // detail_Format compares the display text "Squad, Entry Number" as a literal, so any
            // edit to that value must also change the comparison there.
            ReportOption.SortOptions = new List<KeyValuePair<string, string>>
            {

               new KeyValuePair<string, string>("PlayerCountSort desc,t.TrnEventID, sq.ID, t.StartingLane, t.ID, te.EntryNumber, tp.Lineup", "Squad, Lane Number"),
               new KeyValuePair<string, string>("t.TrnEventID, sq.ID, te.EntryNumber, t.ID, tp.Lineup", "Squad, Entry Number")
                
            };
        }


        private void GetSelectionCriteriaDisplay()
        {
            ReportOption.SelectionCriteriaDisplayList = _tournamentFilter.GetSelectionCriteriaDisplayList();
            ReportOption.SubTitle = _tournamentFilter.Tournament;
        }

        #endregion

        /// <summary>
        /// For example, take team A with two lineup rows followed by team B. The first A row shows
        /// entry, lane, contact, team and amount with no dashed line. The second A row hides those
        /// five fields and shows the dashed line above the lineup columns. The B row shows them all
        /// again.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            var entryContact = Fields["EntryContact"].Value.ToString();
            var teamName = Fields["TeamName"].Value.ToString();
            if (ReportOption.SortOption.Value == "Squad, Entry Number")
            {
                txtEntryContact.Visible = _lastEntryContact != entryContact;
                txtTeamName.Visible = _lastTeamName != teamName;
            }
           
            if (_lastTeamName != teamName)
            {
                lineDash.Visible = false;
            }
           else
            {
                lineDash.Visible = true;
            }
            txtTeamName.Visible = _lastTeamName != teamName;
            txtEntryNum.Visible = txtTeamName.Visible;
            txtLane.Visible = txtTeamName.Visible;
            txtEntryContact.Visible = txtTeamName.Visible;
            txtAmtDue.Visible = _lastTeamName != teamName;

            // This must run after the visibility checks, so that the next row compares against
            // this row.
            _lastEntryContact = entryContact;
            _lastTeamName = teamName;
        }

        private void groupHeaderEvent_Format(object sender, EventArgs e)
        {
            // Sets the squad header text to the event name in bold, then a space, then the squad,
            // date and center text built in the query.
            richTextHeaderEvent.RTF = FontUtility.MakeBoldString(Fields["EventName"].Value.ToString()) + ' ' + Fields["CenterName"].Value.ToString();
        }
    }
}
