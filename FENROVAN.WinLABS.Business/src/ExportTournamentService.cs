using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.LookupTables;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business;

public class ExportTournamentService : ImportExportService, IExportTournamentService
{
    private readonly ICenterService _centerService;
    private readonly IAttributeService _attributeService;
    private readonly ITournamentSessionService _tournamentSessionService;
    private readonly ILookupService _lookupService;
    private readonly IPersonService _personService;
    private readonly ILeagueOfficerService _officerService;
    private readonly IZipCodeService _zipCodeService;
    private readonly ITrnEventService _eventService;
    private readonly ITrnDivisionService _divisionService;
    private readonly ITrnSquadService _squadService;
    private readonly ITrnIncludedEventService _includedEventService;
    private readonly ITrnDivisionPrizeService _divisionPrizeService;
    private readonly ITrnEntryService _entryService;
    private readonly ITrnRosterParticipantService _rosterParticipantService;
    private readonly ITrnTeamService _teamService;
    private readonly ITrnTeamParticipantService _teamParticipantService;
    private readonly ITrnIndividualGameScoreService _individualGameScoreService;
    private readonly ITrnCheckService _checkService;
    private readonly ITrnEntryAcctTransactionService _entryAcctTransactionService;

    public int MaximumTournamentDataSteps { get { return 17; } }

    public ExportTournamentService(IConfiguration config, ICenterService centerService,
        IAttributeService attributeService, ITournamentSessionService tournamentSessionService,
        ILookupService lookupService, IPersonService personService, ILeagueOfficerService officerService,
        IZipCodeService zipCodeService, ITrnEventService eventService, ITrnDivisionService divisionService,
        ITrnSquadService squadService, ITrnIncludedEventService includedEventService,
        ITrnDivisionPrizeService divisionPrizeService, ITrnEntryService entryService,
        ITrnRosterParticipantService rosterParticipantService, ITrnTeamService teamService,
        ITrnTeamParticipantService teamParticipantService, ITrnIndividualGameScoreService individualGameScoreService,
        ITrnCheckService checkService, ITrnEntryAcctTransactionService entryAcctTransactionService,
        IImportExportScrubService importExportScrubService)
        : base(config, importExportScrubService)
    {
        _centerService = centerService;
        _attributeService = attributeService;
        _tournamentSessionService = tournamentSessionService;
        _lookupService = lookupService;
        _personService = personService;
        _officerService = officerService;
        _zipCodeService = zipCodeService;
        _eventService = eventService;
        _divisionService = divisionService;
        _squadService = squadService;
        _includedEventService = includedEventService;
        _divisionPrizeService = divisionPrizeService;
        _entryService = entryService;
        _rosterParticipantService = rosterParticipantService;
        _teamService = teamService;
        _teamParticipantService = teamParticipantService;
        _individualGameScoreService = individualGameScoreService;
        _checkService = checkService;
        _entryAcctTransactionService = entryAcctTransactionService;
    }

    /// <summary>
    /// Gets all tournament data associated with the provided tournament id.
    /// </summary>
    /// <param name="tournamentDataRequest">The request holding the id of the tournament to get data for.</param>
    /// <param name="onProgress">An action used to report the task's progress.</param>
    /// <returns>A StringBuilder of record content pertaining to the specified tournament.</returns>
    public StringBuilder GetTournamentDataById(TournamentDataRequest tournamentDataRequest, Action<ProgressInfo> onProgress)
    {
        // Get the tournament data.
        var tournamentId = tournamentDataRequest.TournamentId;
        // Only active tournaments are searched, so an inactive or unknown id yields an empty list
        // and the empty result below.
        var tournaments = _tournamentSessionService.GetActiveTournaments().Where(x => x.Id == tournamentId).ToList();

        // A cancelled request returns null, while a request with no matching tournament returns an
        // empty StringBuilder, so callers can tell the two outcomes apart.
        if (tournamentDataRequest.Cancelled)
            return null;

        if (tournaments.Count <= 0)
            return new StringBuilder();

        // The processor is given the request's Cancelled flag so it can stop between steps once
        // the user cancels.
        ActionProcessor actions = new(onProgress, () => { return tournamentDataRequest.Cancelled; });

        // This list grows across several steps (center people, officers, entry contacts, team
        // participants' persons) and is only written out by the people append step, so every step
        // that adds to it must be queued before that append step.
        var tournamentPeople = new List<Person>();
    
        // Center information.
        List<Center> centers = null;
        actions.AppendOperation(() =>
        {
            centers = GetCenters();
        });

        List<Person> centerPeople;
        // This step needs the centers from the previous step, because GetCenterPeople enumerates
        // them.
        actions.AppendOperation(() =>
        {
            centerPeople = GetCenterPeople(centers);
            tournamentPeople.AddRange(centerPeople);
        });

        // Officer information.
        List<OBOfficer> obofficers = null;
        actions.AppendOperation(() =>
        {
            // A null tournament id becomes 0 through GetValueOrDefault, and the same applies to
            // every other lookup by session id in this method.
            obofficers = _officerService.GetBySessionId(tournamentId.GetValueOrDefault()).ToList();
        });
        
        // Officer persons are loaded in a separate step from the officers themselves, so each step
        // reports progress on its own.
        actions.AppendOperation(() =>
        {
            tournamentPeople.AddRange(obofficers.Select((obofficer) => { return _personService.Get(obofficer.PersonId, true); }));
        });

        // Bowled Event
        List<TrnEvent> trnEvents = null;
        actions.AppendOperation(() =>
        {
            trnEvents = GetTrnEvents(tournamentId);
        });

        // Division information.
        List<TrnDivision> trnDivisions = null;
        // Divisions, squads and included events all depend on trnEvents, so these steps must stay
        // after the events step.
        actions.AppendOperation(() =>
        {
            trnDivisions = GetTrnDivisions(trnEvents);
        });

        // Squad information.
        List<TrnSquad> trnSquads = null;
        actions.AppendOperation(() =>
        {
            trnSquads = GetTrnSquads(trnEvents);
        });

        // Includes division information
        List<TrnIncludedEvent> trnIncludedEvents = null;
        actions.AppendOperation(() =>
        {
            //Need to get the include events, using event ids

            trnIncludedEvents = GetTrnIncludedEvents(trnEvents);
        });

        // Prize information.
        List<TrnDivisionPrize> trnDivisionPrizes = null;
        // Prizes are looked up per division, so this step must run after the divisions step.
        actions.AppendOperation(() =>
        {
            trnDivisionPrizes = GetTrnDivisionPrizes(trnDivisions);
        });

        // Entry information.
        List<TrnEntry> trnEntries = null;
        actions.AppendOperation(() =>
        {
            trnEntries = _entryService.GetTrnEntriesBySessionId(tournamentId.GetValueOrDefault()).ToList();
        });

        // Roster information.
        List<TrnRosterParticipant> trnRosterParticipants = null;
        // Rosters, entry contacts, transactions and teams all key off trnEntries, so these steps
        // must stay after the entries step.
        actions.AppendOperation(() =>
        {
            trnRosterParticipants = GetTrnRosterParticipants(trnEntries);
        });

        // Entry contact information.
        List<Person> entryContactPeople;
        actions.AppendOperation(() =>
        {
            entryContactPeople = GetEntryContactPeople(trnEntries);
            tournamentPeople.AddRange(entryContactPeople);
        });

        // Entry transaction information
        List<TrnEntryAcctTransaction> trnEntryAcctTransactions = null;
        actions.AppendOperation(() =>
        {
            trnEntryAcctTransactions = GetTrnEntryAcctTransactions(trnEntries);
        });

        // Team information.
        List<TrnTeam> trnTeams = null;
        actions.AppendOperation(() =>
        {
            trnTeams = GetTrnTeams(trnEntries);
        });

        // Team participant information.
        List<TrnTeamParticipant> trnTeamParticipants = null;
        // Besides collecting participants, this step adds each participant's person to
        // tournamentPeople. That only reaches the output because the people append step runs
        // later, so this step must not be moved after it.
        actions.AppendOperation(() =>
        {
            trnTeamParticipants = GetTrnTeamParticipants(trnTeams, tournamentPeople);
        });

        // TrnIndividualGameScore information.
        List<TrnIndividualGameScore> trnIndividualGameScores = null;
        // Scores are looked up per team participant, so this step depends on the one before it.
        actions.AppendOperation(() =>
        {
            trnIndividualGameScores = GetTrnIndividualGameScores(trnTeamParticipants);
        });

        // TrnCheck information.
        List<TrnCheck> trnChecks = null;
        actions.AppendOperation(() =>
        {
            trnChecks = GetTrnChecks(tournamentId);
        });

        // Zip code information.
        List<ZipCode> zipCodes = null;
        actions.AppendOperation(() =>
        {
            zipCodes = GetZipCodes();
        });

        // The append steps run after all the fetch steps. Each one scrubs its list through the
        // base class cleanup and then formats it. The order of these calls fixes the order of the
        // sections in the output text, starting with tournament attributes and ending with zip
        // codes.
        actions.Append(() => { return CleanupAndAppend(AppendTournamentAttributes, tournaments); });
        actions.Append(() => { return CleanupAndAppend(AppendPeople, tournamentPeople); });
        actions.Append(() => { return CleanupAndAppend(AppendCenters, centers); });
        actions.Append(() => { return CleanupAndAppend(AppendOBfficers, obofficers); });
        actions.Append(() => { return CleanupAndAppend(AppendEvents, trnEvents); });
        actions.Append(() => { return CleanupAndAppend(AppendDivisions, trnDivisions); });
        actions.Append(() => { return CleanupAndAppend(AppendSquads, trnSquads); });
        actions.Append(() => { return CleanupAndAppend(AppendIncludedEvents, trnIncludedEvents); });
        actions.Append(() => { return CleanupAndAppend(AppendTrnDivisionPrizes, trnDivisionPrizes); });
        actions.Append(() => { return CleanupAndAppend(AppendTrnEntries, trnEntries); });
        actions.Append(() => { return CleanupAndAppend(AppendRosterParticipants, trnRosterParticipants); });
        actions.Append(() => { return CleanupAndAppend(AppendTrnTeams, trnTeams); });
        actions.Append(() => { return CleanupAndAppend(AppendTrnTeamParticipants, trnTeamParticipants); });
        actions.Append(() => { return CleanupAndAppend(AppendTrnEntryAcctTransactions, trnEntryAcctTransactions); });
        actions.Append(() => { return CleanupAndAppend(AppendTrnIndividualGameScores, trnIndividualGameScores); });
        actions.Append(() => { return CleanupAndAppend(AppendTrnChecks, trnChecks); });
        actions.Append(() => { return CleanupAndAppend(AppendZipCodes, zipCodes); });

        // Create runs the queued steps in order and returns the combined output.
        return actions.Create();
    }

    /// <summary>
    /// Cleans and scrubs the list of entities to preserve original identifiers and apply updated identifiers.
    /// Then appends the tournament attributes as specified by the provided method.
    /// </summary>
    /// <typeparam name="TEntity">Any entity that inherits from EntityBase (i.e., any database entity that uses an Id property & is autoincremented by the database)</typeparam>
    /// <param name="appendMethod">The import method that's specific for the type of entity being appended to the stringbuilder.</param>
    /// <param name="entities">The list of entities to be included in the export file being built.</param>
    /// <returns>A stringbuilder with the appended items.</returns>
    private StringBuilder CleanupAndAppend<TEntity>(Func<List<TEntity>, StringBuilder> appendMethod, List<TEntity> entities)
        where TEntity : EntityBase
    {
        // Scrub the incoming entity list.
        entities = CleanupListForExport(entities);

        // Append the scrubbed data to our stringbuilder.
        return appendMethod.Invoke(entities);
    }

    /// <summary>
    /// Gets a list of person objects associated with the owners and managers of the provided centers.
    /// </summary>
    /// <param name="centers">The centers to get person objects for.</param>
    /// <returns>A list of person objects associated with the owners and managers of the provided centers.</returns>
    private List<Person> GetCenterPeople(List<Center> centers)
    {
        // Owners and managers are looked up one at a time, and a center with neither adds nobody.
        // The same person can appear for several centers; AppendPeople removes the duplicates by
        // Id.
        var centerPeople = new List<Person>();

        foreach (var center in centers)
        {
            // Centers with no owner id or no manager id are skipped, so no lookup is made for a
            // missing id.
            if (center.OwnerId != null)
                centerPeople.Add(_personService.Get(center.OwnerId.GetValueOrDefault(), true));

            if (center.ManagerId != null)
                centerPeople.Add(_personService.Get(center.ManagerId.GetValueOrDefault(), true));
        }

        return centerPeople;
    }

    /// <summary>
    /// Gets centers in the local association
    /// </summary>
    /// <returns>List&lt;Center&gt;.</returns>
    private List<Center> GetCenters()
    {
        // All centers of the configured local association are exported, not only the centers the
        // tournament uses.
        var centers = _centerService.GetCentersByLocalAssociationId(Configuration.LocalAssociationId);

        return centers;
    }

    /// <summary>
    /// Gets bowled events from the OB session id
    /// </summary>
    /// <returns>List&lt;TrnEvent&gt;.</returns>
    private List<TrnEvent> GetTrnEvents(long? tournamentId)
    {
        List<TrnEvent> trnEvents = _eventService.GetTrnEventsByOBsessionID(tournamentId.GetValueOrDefault()).ToList();

        // Events with no SquadsSharedWithEventId sort ahead of events that share squads with
        // another event. For example, [B(shares with A), A(null)] becomes [A, B]. List.Sort is not
        // stable, so the order within each group is not preserved.
        trnEvents.Sort(delegate (TrnEvent x, TrnEvent y)
        {
            if (x.SquadsSharedWithEventId == null )
                return y.SquadsSharedWithEventId == null ? 0 : -1;
            else if (y.SquadsSharedWithEventId == null)
                return 1;

            return 0;
        });

        return trnEvents;
    }

    /// <summary>
    /// Gets the included events that could be shared with bowled event
    /// </summary>
    /// <returns>List&lt;TrnIncludedEvent&gt;.</returns>
    private List<TrnIncludedEvent> GetTrnIncludedEvents(List<TrnEvent> trnEvents)
    {
        List<TrnIncludedEvent>  trnInculudedEvents = new List<TrnIncludedEvent>();

        foreach (TrnEvent trnEvent in trnEvents)
        {
            // The full included-event set is fetched for every bowled event and filtered in memory
            // by TrnBowledEventId, so the cost grows with events times included events.
            trnInculudedEvents.AddRange(_includedEventService.Get().Where(x => x.TrnBowledEventId == trnEvent.Id).ToList());
        }

        return trnInculudedEvents;
    }

    /// <summary>
    /// Gets squads that are in bowled events
    /// </summary>
    /// <returns>List&lt;TrnSquad&gt;.</returns>
    private List<TrnSquad> GetTrnSquads(List<TrnEvent> trnEvents)
    {
        var trnSquads = new List<TrnSquad>();

        foreach (var trnEvent in trnEvents)
        {
            trnSquads.AddRange(_squadService.GetTrnSquadsByEventID(trnEvent.Id));
        }

        return trnSquads;
    }

    /// <summary>
    /// Gets divisions from the bowled events
    /// </summary>
    /// <param name="trnEvents">The trn events.</param>
    /// <returns>List&lt;FENROVAN.WinLABS.Entities.TrnDivision&gt;.</returns>
    private List<TrnDivision> GetTrnDivisions(List<TrnEvent> trnEvents)
    {
        var trnDivisions = new List<TrnDivision>();

        foreach (var trnEvent in trnEvents)
        {
            trnDivisions.AddRange(_divisionService.GetTrnDivisionsByEventID(trnEvent.Id));
        }

        return trnDivisions;
    }

    /// <summary>
    /// Gets the prizes associated with the divisions in the tournament's event(s).
    /// </summary>
    private List<TrnDivisionPrize> GetTrnDivisionPrizes(List<TrnDivision> trnDivisions)
    {
        var prizes = new List<TrnDivisionPrize>();

        foreach (var trnDivision in trnDivisions)
        {
            prizes.AddRange(_divisionPrizeService.GetTrnDivisionPrizesByDivisionId(trnDivision.Id));
        }

        return prizes;
    }

    /// <summary>
    /// Gets TrnTeams tied to a TrnEntry
    /// </summary>
    /// <param name="trnEntries">The trn entries.</param>
    /// <returns>List&lt;FENROVAN.WinLABS.Entities.TrnTeam&gt;.</returns>
    private List<TrnTeam> GetTrnTeams(List<TrnEntry> trnEntries)
    {
        var trnTeams = new List<TrnTeam>();

        foreach (var trnEntry in trnEntries)
        {
            // Null entries returned by the team service are skipped rather than exported.
            foreach (var trnTeam in _teamService.GetTrnTeamsByEntryID(trnEntry.Id))
            {
                if (trnTeam == null)
                    continue;

                trnTeams.Add(trnTeam);
            }
        }

        return trnTeams;
    }


    /// <summary>
    /// Gets Entry Acct Transactions attached to an entry
    /// </summary>
    /// <param name="trnEntries">The trn entries.</param>
    /// <returns>List&lt;TrnEntryAcctTransaction&gt;.</returns>
    private List<TrnEntryAcctTransaction> GetTrnEntryAcctTransactions(List<TrnEntry> trnEntries)
    {
        var trnEntryAcctTransactions = new List<TrnEntryAcctTransaction>();

        foreach (var trnEntry in trnEntries)
        {
            // Null transactions returned by the service are skipped.
            foreach (var trnEntryAcctTransaction in _entryAcctTransactionService.GetTrnEntryAcctTransactionsByEntryID(trnEntry.Id).ToList())
            {
                if (trnEntryAcctTransaction == null)
                    continue;

                trnEntryAcctTransactions.Add(trnEntryAcctTransaction);
            }
        }

        return trnEntryAcctTransactions;
    }

    /// <summary>
    /// Gets TrnEntry contact people
    /// </summary>
    /// <param name="trnEntries">The trn entries.</param>
    /// <returns>List&lt;FENROVAN.WinLABS.Entities.Person&gt;.</returns>
    private List<Person> GetEntryContactPeople(List<TrnEntry> trnEntries)
    {
        var trnEntryContactPeople = new List<Person>();

        foreach (var trnEntry in trnEntries)
        {
            // Entries without a contact id are skipped, and a contact id that resolves to no
            // person is skipped as well.
            if (trnEntry.EntryContactId != null)
            {
                var person = _personService.Get(trnEntry.EntryContactId.GetValueOrDefault(), true);
                if (person == null)
                    continue;

                trnEntryContactPeople.Add(person);
            }
        }

        return trnEntryContactPeople;
    }

    /// <summary>
    /// Gets TrnRosterParticipant from a TrnEntry
    /// </summary>
    /// <param name="trnEntries">The trn entries.</param>
    /// <returns>List&lt;FENROVAN.WinLABS.Entities.TrnRosterParticipant&gt;.</returns>
    private List<TrnRosterParticipant> GetTrnRosterParticipants(List<TrnEntry> trnEntries)
    {
        var trnRosterParticipants = new List<TrnRosterParticipant>();

        foreach (var trnEntry in trnEntries)
        {
            foreach (var trnRosterParticipant in _rosterParticipantService.GetTrnRosterParticipantsByEntryID(trnEntry.Id))
            {
                trnRosterParticipants.Add(trnRosterParticipant);
            }
        }

        return trnRosterParticipants;
    }

    /// <summary>
    /// Gets zip codes
    /// </summary>
    /// <returns>List&lt;FENROVAN.WinLABS.Entities.ZipCode&gt;.</returns>
    private List<ZipCode> GetZipCodes()
    {
        var zipCodes = _zipCodeService.Get();

        return zipCodes;
    }

    /// <summary>
    /// Gets checks attached to tournament
    /// </summary>
    /// <param name="tournamentId">The tournament id.</param>
    /// <returns>List&lt;FENROVAN.WinLABS.Entities.TrnCheck&gt;.</returns>
    private List<TrnCheck> GetTrnChecks(long? tournamentId)
    {
        var checks = _checkService.GetTrnChecksByOBSessionId(tournamentId.GetValueOrDefault());

        return checks;
    }

    /// <summary>
    /// Gets scores tied to a tournament
    /// </summary>
    /// <param name="trnTeamParticipants">The trn team participants.</param>
    /// <returns>List&lt;FENROVAN.WinLABS.Entities.TrnIndividualGameScore&gt;.</returns>
    private List<TrnIndividualGameScore> GetTrnIndividualGameScores(List<TrnTeamParticipant> trnTeamParticipants)
    {
        var scores = new List<TrnIndividualGameScore>();

        foreach (var teamPartipant in trnTeamParticipants)
        {
            var individualScores = _individualGameScoreService.GetTrnIndividualGameScoresByTrnTeamParticipantID(teamPartipant.Id);

            foreach (var score in individualScores)
            {
                scores.Add(score);
            }
        }

        return scores;
    }

    /// <summary>
    /// Gets team participants tied to a tournament
    /// </summary>
    /// <param name="trnTeams">The trn teams.</param>
    /// <param name="tournamentPeople">The tournament people.</param>
    /// <returns>List&lt;FENROVAN.WinLABS.Entities.TrnTeamParticipant&gt;.</returns>
    private List<TrnTeamParticipant> GetTrnTeamParticipants(List<TrnTeam> trnTeams, List<Person> tournamentPeople)
    {
        var trnTeamParticipants = new List<TrnTeamParticipant>();

        foreach (var trnTeam in trnTeams)
        {
            foreach (var participant in _teamParticipantService.GetTrnTeamParticipantsByTeamID(trnTeam.Id))
            {
                trnTeamParticipants.Add(participant);

                // The person is reached through the roster participant. When either lookup returns
                // null, the participant is still exported but no person is added.
                var rosterParticipant = _rosterParticipantService.GetTrnRosterParticipantByID(participant.TrnRosterParticipantId);
                if (rosterParticipant != null)
                {
                    var person = _personService.Get(rosterParticipant.PersonId, true);
                    if (person != null)
                    {
                        tournamentPeople.Add(person);
                    }
                }
            }
        }

        return trnTeamParticipants;
    }

    /// <summary>
    /// Appends the tournament attributes.
    /// </summary>
    /// <param name="tournaments">A list of tournaments.</param>
    /// <returns>A StringBuilder populated with the tournament attributes for the specified tournaments.</returns>
    private StringBuilder AppendTournamentAttributes(List<FENROVAN.WinLABS.Entities.Tournament> tournaments)
    {
        var sb = new StringBuilder();

        // tournaments
        var attributes = _attributeService.GetAttributes<FENROVAN.WinLABS.Entities.Tournament>(tournaments);

        // Attributes are written in transmittal entity order. The children of each attribute
        // follow in field order, one "code:value" line each.
        foreach (var attribute in attributes.OrderBy(x => x.TransmittalCodeAttribute.TransmittalEntityOrder))
        {
            sb.AppendLine(string.Format("{0}:{1}", attribute.TransmittalCode,
                                _attributeService.GetFormattedValue(attribute, attribute.Value)));

            foreach (var child in attribute.Children.OrderBy(y => y.TransmittalCodeAttribute.TransmittalFieldOrder))
            {
                // Child attributes with transmittal code 0481 are left out of the tournament
                // section.
                if (child.TransmittalCode != "0481")
                {
                    sb.AppendLine(string.Format("{0}:{1}", child.TransmittalCode,
                                _attributeService.GetFormattedValue(child, child.Value)));
                }
            }
        }

        return sb;
    }

    /// <summary>
    /// Appends person data.
    /// </summary>
    /// <param name="tournamentPeople">The tournament people.</param>
    /// <returns>StringBuilder.</returns>
    private StringBuilder AppendPeople(List<Person> tournamentPeople)
    {
        var sb = new StringBuilder();

        // people
        var people = from p in tournamentPeople
                        group p by p.Id into g
                        select g.First();

        // People are written in ascending Id order.
        var attributes = _attributeService.GetAttributes<Person>(people.OrderBy(p => p.Id).ToList());

        foreach (var person in attributes)
        {
            foreach (var child in person.Children)
            {
                // For child code 1026, a stored country code is replaced by the country name from
                // the lookup table. A code with no match is left as it is.
                if(child.TransmittalCode == "1026" && child.Value != null)
                {
                    // The country list is fetched again for each matching child rather than once
                    // per call.
                    var country = _lookupService.GetCountryCodes("").FirstOrDefault(c => c.Code == child.Value.ToString());
                    if(country != null)
                    {
                        child.Value = country.Name;
                    }
                    
                }
                
            }
        }
        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));
        return sb;
    }

    /// <summary>
    /// Appends center data.
    /// </summary>
    /// <param name="centers">The centers.</param>
    /// <returns>StringBuilder.</returns>
    private StringBuilder AppendCenters(List<Center> centers)
    {
        var sb = new StringBuilder();

        // centers
        var attributes = _attributeService.GetAttributes<Center>(centers.ToList());
        foreach (var person in attributes)
        {
            foreach (var child in person.Children)
            {
                if (child.Value != null)
                {
                    // Child code 0316 on centers receives the same code-to-name replacement as
                    // 1026 on people. Values with no match, and null values, are left unchanged.
                    if (child.TransmittalCode == "0316")
                    {
                        var country = _lookupService.GetCountryCodes("").FirstOrDefault(c => c.Code == child.Value.ToString());
                        if (country != null)
                        {
                            child.Value = country.Name;
                        }

                    }
                }
                
                
            }
        }
            
        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));
        return sb;
    }

    /// <summary>
    /// Appends OB officers
    /// </summary>
    /// <param name="obofficers">The OB officers.</param>
    /// <returns>StringBuilder.</returns>
    private StringBuilder AppendOBfficers(List<OBOfficer> obofficers)
    {
        var sb = new StringBuilder();

        // obofficers

        var attributes = _attributeService.GetAttributes<OBOfficer>(obofficers);
        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends TrnEvents
    /// </summary>
    /// <param name="trnEvents">The trn events.</param>
    /// <returns>StringBuilder.</returns>
    private StringBuilder AppendEvents(List<TrnEvent> trnEvents)
    {
        var sb = new StringBuilder();

        // trn events
        var attributes = _attributeService.GetAttributes<TrnEvent>(trnEvents);

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends divisions data.
    /// </summary>
    /// <param name="trnDivisions">The trn divisions.</param>
    /// <returns>A StringBuilder with the divisions appended.</returns>
    private StringBuilder AppendDivisions(List<TrnDivision> trnDivisions)
    {
        var sb = new StringBuilder();

        // divisions
        var attributes = _attributeService.GetAttributes<TrnDivision>(trnDivisions.ToList());

        foreach (var attribute in attributes)
        {
            foreach (var child in attribute.Children)
            {
                // Child code 1911 on divisions is cut to its first 10 characters. For example,
                // "ABCDEFGHIJKL" becomes "ABCDEFGHIJ", and values of 10 characters or fewer are
                // left unchanged.
                if (child.TransmittalCode == "1911")
                {
                    if (child.Value.ToString().Length > 10)
                        child.Value = child.Value.ToString().Substring(0, 10);
                }
            }
        }

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends squad data.
    /// </summary>
    /// <param name="trnSquads">The trn squads.</param>
    /// <returns>A StringBuilder with the squads appended.</returns>
    private StringBuilder AppendSquads(List<TrnSquad> trnSquads)
    {
        var sb = new StringBuilder();

        // squads
        var attributes = _attributeService.GetAttributes<TrnSquad>(trnSquads.OrderBy(s=>s.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }
    
    /// <summary>
    /// Appends included events data.
    /// </summary>
    /// <param name="trnIncludedEvents">The trn included events.</param>
    /// <returns>A StringBuilder with the included events appended.</returns>
    private StringBuilder AppendIncludedEvents(List<TrnIncludedEvent> trnIncludedEvents)
    {
        var sb = new StringBuilder();

        // included events
        var attributes = _attributeService.GetAttributes<TrnIncludedEvent>(trnIncludedEvents.OrderBy(s => s.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends division prizes data.
    /// </summary>
    /// <param name="trnDivisionPrizes">The trn division prizes.</param>
    /// <returns>A StringBuilder with the division prizes appended.</returns>
    private StringBuilder AppendTrnDivisionPrizes(List<TrnDivisionPrize> trnDivisionPrizes)
    {
        var sb = new StringBuilder();

        // division prizes
        var attributes = _attributeService.GetAttributes<TrnDivisionPrize>(trnDivisionPrizes.OrderBy(s => s.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends entries data.
    /// </summary>
    /// <param name="trnEntries">The trn entries.</param>
    /// <returns>A StringBuilder populated with the entries.</returns>
    private StringBuilder AppendTrnEntries(List<TrnEntry> trnEntries)
    {
        var sb = new StringBuilder();

        // entries
        var attributes = _attributeService.GetAttributes<TrnEntry>(trnEntries.OrderBy(s => s.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends roster participants.
    /// </summary>
    /// <param name="trnRosterParticipants">The trn roster participants.</param>
    /// <returns>A StringBuilder populated with the roster participants.</returns>
    private StringBuilder AppendRosterParticipants(List<TrnRosterParticipant> trnRosterParticipants)
    {
        var sb = new StringBuilder();

        // roster participants
        var attributes = _attributeService.GetAttributes<TrnRosterParticipant>(trnRosterParticipants.OrderBy(s => s.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends teams.
    /// </summary>
    /// <param name="trnTeams">The trn teams.</param>
    /// <returns>A StringBuilder with the teams appended.</returns>
    private StringBuilder AppendTrnTeams(List<TrnTeam> trnTeams)
    {
        var sb = new StringBuilder();

        // teams
        var attributes = _attributeService.GetAttributes<TrnTeam>(trnTeams.OrderBy(s => s.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends team participants.
    /// </summary>
    /// <param name="trnTeamParticipants">The trn team participants.</param>
    /// <returns>A StringBuilder populated with the team participants.</returns>
    private StringBuilder AppendTrnTeamParticipants(List<TrnTeamParticipant> trnTeamParticipants)
    {
        var sb = new StringBuilder();

        // team participants
        var attributes = _attributeService.GetAttributes<TrnTeamParticipant>(trnTeamParticipants.OrderBy(s => s.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends Entry Account Transactions data.
    /// </summary>
    /// <param name="trnEntryAcctTransactions">The trn entry account transactions.</param>
    /// <returns>A StringBuilder with the entry account transactions appended.</returns>
    private StringBuilder AppendTrnEntryAcctTransactions(List<TrnEntryAcctTransaction> trnEntryAcctTransactions)
    {
        var sb = new StringBuilder();

        // entry account transactions
        var attributes = _attributeService.GetAttributes<TrnEntryAcctTransaction>(trnEntryAcctTransactions.OrderBy(s => s.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends Individual Game Scores data.
    /// </summary>
    /// <param name="trnIndividualGameScores">The trn individual game scores.</param>
    /// <returns>A StringBuilder with the individual game scores appended.</returns>
    private StringBuilder AppendTrnIndividualGameScores(List<TrnIndividualGameScore> trnIndividualGameScores)
    {
        var sb = new StringBuilder();

        // individual game scores
        var attributes = _attributeService.GetAttributes<TrnIndividualGameScore>(trnIndividualGameScores.OrderBy(s => s.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Checks are written sorted by Id, in the same transmittal key/value format as the other
    /// sections.
    /// </summary>
    private StringBuilder AppendTrnChecks(List<TrnCheck> trnChecks)
    {
        var sb = new StringBuilder();

        // checks
        var attributes = _attributeService.GetAttributes<TrnCheck>(trnChecks.OrderBy(s => s.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }

    /// <summary>
    /// Appends zip code data.
    /// </summary>
    /// <param name="zipCodes">The zip codes.</param>
    /// <returns>StringBuilder.</returns>
    private StringBuilder AppendZipCodes(List<ZipCode> zipCodes)
    {
        var sb = new StringBuilder();

        // zipCodes
        var attributes = _attributeService.GetAttributes<ZipCode>(zipCodes.OrderBy(z=>z.Id).ToList());

        sb.Append(_attributeService.GetTransmittalKeyValue(attributes));

        return sb;
    }
}
