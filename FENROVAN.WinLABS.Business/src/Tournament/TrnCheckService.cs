/*
 * Looks up and creates tournament checks (TrnCheck). Lookups by session ids or check id go
 * straight to the TrnCheck provider. Saving is handled by the DataChangeService base, which
 * receives the validation, cache, deletion and transmit services. CreateChecks turns individual
 * prizes into numbered checks, merges consecutive prizes for one person and entry into a single
 * check, and links each prize to its check. The after-save override stores the saved check's
 * session as the application option's LastTournamentId.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.Tournament
{
   public class TrnCheckService : DataChangeService<TrnCheck>, ITrnCheckService
    {
        private readonly ITrnCheckProvider _provider;
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly ILocalAssociationService _localAssociationService;
        private readonly IPersonService _personService;
        private readonly ITrnTeamParticipantService _teamParticipantService;
        private readonly ITrnRosterParticipantService _rosterParticipantService;
        private readonly ITrnIndividualPrizeService _individualPrizeService;

        public TrnCheckService(IConfiguration config, ICacheService cacheService, ITrnCheckValidationService validationService, ITrnCheckProvider provider, IDeletedObjectService deletedObjectService,
            IXmitChangeService<TrnCheck> xmitChangeService, IApplicationOptionService applicationOptionService, ILocalAssociationService localAssociationService,
            IPersonService personService, ITrnTeamParticipantService teamParticipantService, ITrnRosterParticipantService rosterParticipantService, ITrnIndividualPrizeService individualPrizeService)
            : base(config, validationService, provider, cacheService, deletedObjectService, xmitChangeService)
        {
            _provider = provider;
            _applicationOptionService = applicationOptionService;
            _localAssociationService = localAssociationService;
            _personService = personService;
            _teamParticipantService = teamParticipantService;
            _rosterParticipantService = rosterParticipantService;
            _individualPrizeService = individualPrizeService;
        }

        public List<TrnCheck> GetTrnChecksByOBSessionIds(IEnumerable<long> obSessionIds)
       {
           return _provider.GetTrnChecksByOBSessionIds(obSessionIds);
       }

        public List<TrnCheck> GetTrnChecksByOBSessionId(long id)
        {
            return _provider.GetTrnChecksByOBSessionId(id);
        }

        public TrnCheck GetTrnCheckById(long id)
        {
            return _provider.Get(id);
        }

        /// <summary>
        /// Reads the application option, points LastTournamentId at the check's OBSessionId and
        /// saves it, then lets the base after-save step run.
        /// </summary>
        protected override BaseResponse SaveAfterCore(TrnCheck entity)
        {
            var option = _applicationOptionService.GetOption();
            option.LastTournamentId = entity.OBSessionId;
            _applicationOptionService.Save(option);
            return base.SaveAfterCore(entity);
        }

        public List<TrnCheck> CreateChecks(List<TrnIndividualPrize> individualPrizes, List<TrnEntry> sessionEntries, long startingCheckNo, long sessionId)
        {
            var response = new List<TrnCheck>();
            var isfantasy = _localAssociationService.GetAssociation().IsFantasyDoubles;
            // checkNo is the next number to issue: each new check takes it and then it is
            // incremented. currEntryNo starts at 0, so the placeholder check below is replaced by
            // the first prize unless that prize's entry number is 0.
            int checkNo = (int)startingCheckNo;
            long personID = 0;
            int currEntryNo = 0;
            var check = new TrnCheck
            {
                CheckNumber = checkNo
            };
            foreach (var prize in individualPrizes)
            {
                // Walks from the prize to its team participant, then its roster participant, then
                // its entry id. A missing TrnTeamParticipantId becomes id 0.
                long rosterTounamentId = _teamParticipantService.GetTrnTeamParticipantByID(prize.TrnTeamParticipantId.GetValueOrDefault()).TrnRosterParticipantId;
                long tournamentEntentryId = _rosterParticipantService.GetTrnRosterParticipantByID(rosterTounamentId).TrnEntryId;
                // First throws InvalidOperationException when the entry is absent, after earlier
                // checks and prizes have already been saved.
                var entry = sessionEntries.First(e => e.Id == tournamentEntentryId);
                long entryPersonID = entry.EntryContactId.GetValueOrDefault();
                int? entryNumber = entry.EntryNumber;
                Person person = _personService.Get(entryPersonID, true);
                Person prizePerson = _personService.Get(prize.PersonId, true);
                // A prize continues the current check only if its person matches the previous
                // prize's (or none has been seen yet) and its entry number matches too. Otherwise
                // a new check is opened. Example with startingCheckNo 1001: prizes for person
                // 7/entry 5, person 7/entry 5, person 9/entry 6 land on checks 1001, 1001 and
                // 1002.
                if (!((personID == prize.PersonId || personID <= 0) && currEntryNo == entry.EntryNumber))
                {
                    check = new TrnCheck();
                    check.CheckNumber = checkNo++;
                }
                personID = prize.PersonId;
                currEntryNo = entry.EntryNumber.GetValueOrDefault();

                check.OBSessionId = sessionId;
                check.CheckDate = DateTime.Today;
                check.CheckPayee = NameCreator.FullNameLastFirstWithInitialAndLineage(prizePerson);
                // CheckMemo is null only on a fresh check, so the first prize sets the amount and
                // later ones add to it. Example: 50 then 25 give CheckAmount 75 and a memo of both
                // currency strings joined by " + ", formatted for the current culture.
                check.CheckAmount = check.CheckMemo != null ? check.CheckAmount  + prize.CashAmount : prize.CashAmount;
                check.CheckMemo = check.CheckMemo == null ? check.CheckMemo + string.Format("{0:C}", prize.CashAmount) : check.CheckMemo + " + " + string.Format("{0:C}", prize.CashAmount);
                check.EntryNumber = entryNumber;
                check.CheckStatus = TournamentCheckStatus.NotPrinted.Code;
                // Fantasy-doubles associations address the check to the prize winner, others to
                // the entry's contact person; the payee is the prize winner either way.
                if (isfantasy)
                {
                    check.Address1 = prizePerson.FirstName + " " + prizePerson.MiddleInit + " " + prizePerson.LastName;
                    check.Address2 = prizePerson.Address1;
                    check.Address3 = prizePerson.Address2 != string.Empty ? prizePerson.Address2 : string.Empty;
                    check.Address4 = prizePerson.City + ", " + prizePerson.State + " " + prizePerson.Zip;
                    check.Address5 = prizePerson.Country;
                }
                else
                {
                    check.Address1 = person.FirstName + " " + person.MiddleInit + " " + person.LastName;
                    check.Address2 = person.Address1;
                    check.Address3 = person.Address2 != string.Empty ? person.Address2 : string.Empty;
                    check.Address4 = person.City + ", " + person.State + " "  + person.Zip;
                    check.Address5 = person.Country;
                }
                // The check is saved once per prize, so a grouped check is re-saved with its
                // running total. It is added to the response only once.
                Save(check);
                prize.TrnCheckId = check.Id;
                _individualPrizeService.Save(prize);
                // Grouping only ever extends the most recently opened check, so a reference
                // comparison with the last element keeps each check once in the result.
                if (response.Count == 0 || !ReferenceEquals(response[response.Count - 1], check))
                    response.Add(check);
            }

            return response;
        }
    }
}
