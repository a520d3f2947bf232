namespace FENROVAN.WinLABS.Business
{
    #region Usings

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using FENROVAN.WinLABS.Common;
    using FENROVAN.WinLABS.Common.Utilities;
    using FENROVAN.WinLABS.Entities;

    #endregion

    /// <summary>
    /// The import entity processing service.
    /// </summary>
    public class ImportEntityProcessingService : BaseService, IImportEntityProcessingService
    {
        /// <summary>
        /// Process entity delegate.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        private delegate ProcessedEntity ProcessEntityFunction(
            string transmitCode, string transmitValue, ProcessedEntity entity);

        /// <summary>
        /// The bowler average service.
        /// </summary>
        private readonly IBowlerAverageService _bowlerAverageService;

        /// <summary>
        /// The bowler membership service.
        /// </summary>
        private readonly IBowlerMembershipService _bowlerMembershipService;

        /// <summary>
        /// The bowler achievement service.
        /// </summary>
        private readonly IBowlerAchievementService _bowlerAchievementService;

        /// <summary>
        /// The ob participant service.
        /// </summary>
        private readonly IOBParticipantService _oBParticipantService;

        /// <summary>
        /// The ob session service.
        /// </summary>
        private readonly IOBSessionService _oBSessionService;

        /// <summary>
        /// The ob officer service.
        /// </summary>
        private readonly Business.Officers.ILeagueOfficerService _oBOfficerService;

        /// <summary>
        /// The person service.
        /// </summary>
        private readonly IPersonService _personService;

        /// <summary>
        /// The membership product service.
        /// </summary>
        private readonly IMembershipProductService _membershipProductService;

        /// <summary>
        /// The award service.
        /// </summary>
        private readonly IAwardService _awardService;

        /// <summary>
        /// The achievement service.
        /// </summary>
        private readonly IAchievementService _achievementService;

        /// <summary>
        /// The center service.
        /// </summary>
        private readonly ICenterService _centerService;

        /// <summary>
        /// The local assoc service.
        /// </summary>
        private readonly ILocalAssociationService _localAssociationService;

        /// <summary>
        /// The lookup service.
        /// </summary>
        private readonly ILookupService _lookupService;

        /// <summary>
        /// The tournament session service.
        /// </summary>
        private readonly Business.Tournament.ITournamentSessionService _tournamentSessionService;

        /// <summary>
        /// The zip code service.
        /// </summary>
        private readonly IZipCodeService _zipCodeService;

        /// <summary>
        /// The event service.
        /// </summary>
        private readonly Business.Tournament.ITrnEventService _eventService;

        /// <summary>
        /// The division service.
        /// </summary>
        private readonly Business.Tournament.ITrnDivisionService _divisionService;

        /// <summary>
        /// The squad service.
        /// </summary>
        private readonly Business.Tournament.ITrnSquadService _squadService;

        /// <summary>
        /// The included event service.
        /// </summary>
        private readonly Business.Tournament.ITrnIncludedEventService _includedEventService;

        /// <summary>
        /// The trn division prize service.
        /// </summary>
        private readonly Business.Tournament.ITrnDivisionPrizeService _divisionPrizeService;

        /// <summary>
        /// The trn individual prize service.
        /// </summary>
        private readonly Business.Tournament.ITrnIndividualPrizeService _individualPrizeService;

        /// <summary>
        /// The trn entry srvc.
        /// </summary>
        private readonly Business.Tournament.ITrnEntryService _entryService;

        /// <summary>
        /// The roster participant srvc.
        /// </summary>
        private readonly Business.Tournament.ITrnRosterParticipantService _rosterParticipantService;

        /// <summary>
        /// The TrnTeamSrvc instance.
        /// </summary>
        private readonly Business.Tournament.ITrnTeamService _teamService;

        /// <summary>
        /// The trn team participant srvc.
        /// </summary>
        private readonly Business.Tournament.ITrnTeamParticipantService _teamParticipantService;

        /// <summary>
        /// The TrnIndividualGameScoreSrvc instance.
        /// </summary>
        private readonly Business.Tournament.ITrnIndividualGameScoreService _individualGameScoreService;

        /// <summary>
        /// The TrnCheckSrvc instance.
        /// </summary>
        private readonly Business.Tournament.ITrnCheckService _checkService;

        /// <summary>
        /// The TrnEntryAcctTransactionSrvc instance.
        /// </summary>
        private readonly Business.Tournament.ITrnEntryAcctTransactionService _entryAcctTransactionService;

        /// <summary>
        /// The import entity value service.
        /// </summary>
        private readonly IImportEntityValueService _importEntityValueService;
        
        /// <summary>
        /// The member level processors.
        /// </summary>
        private Dictionary<string, ProcessEntityFunction> _processors;
        
        /// <summary>
        /// The _achievements.
        /// </summary>
        private List<Achievement> _achievements;
        
        /// <summary>
        /// The _awards.
        /// </summary>
        private List<Award> _awards;

        /// <summary>
        /// Initializes a new instance of the <see cref="ImportEntityProcessingService"/> class.
        /// </summary>
        /// <param name="config">
        /// The config.
        /// </param>
        /// <param name="bowlerAverageService">
        /// The bowler average service.
        /// </param>
        /// <param name="bowlerMembershipService">
        /// The bowler membership service.
        /// </param>
        /// <param name="bowlerAchievementService">
        /// The bowler achievement service.
        /// </param>
        /// <param name="obParticipantService">
        /// The ob participant service.
        /// </param>
        /// <param name="obSessionService">
        /// The ob session service.
        /// </param>
        /// <param name="obOfficerService">
        /// The ob officer service.
        /// </param>
        /// <param name="personService">
        /// The person service.
        /// </param>
        /// <param name="membershipProductService">
        /// The membership product service.
        /// </param>
        /// <param name="achievementService">
        /// The achievement service.
        /// </param>
        /// <param name="awardService">
        /// The award service.
        /// </param>
        /// <param name="centerService">
        /// The center service.
        /// </param>
        /// <param name="localAssociationService">
        /// The local association service.
        /// </param>
        /// <param name="lookupService">
        /// The loovkup service.
        /// </param>
        /// <param name="zipCodeService"> the zip code srvc</param>
        /// <param name="tournamentSessionService">
        /// The tournamentSession Service.
        /// </param>
        /// <param name="eventService">
        /// The event Service.
        /// </param>
        /// <param name="divisionService">
        /// The division Service.
        /// </param>
        /// <param name="squadService">
        /// The squad Service.
        /// </param>
        /// <param name="includedEventService">
        /// The included event Service.
        /// </param>
        /// <param name="divisionPrizeService">
        /// The division prize Service.
        /// </param>
        /// <param name="individualPrizeService">
        /// The individual prize Service.
        /// </param>
        /// <param name="entryService">
        /// The entry service.
        /// </param>
        /// <param name="rosterParticipantService">
        /// The roster participant Srvc.
        /// </param>
        /// <param name="teamService">
        /// The team srvc.
        /// </param>
        /// <param name="teamParticipantService">
        /// The team participant srvc.
        /// </param>
        /// <param name="individualGameScoreService">
        /// The individual game score srvc.
        /// </param>
        /// <param name="checkService">
        /// The check srvc.
        /// </param>
        /// <param name="entryAcctTransactionService">
        /// The entry account transactiion srvc.
        /// </param>
        /// <param name="importEntityValueService">
        /// The import entity value service.
        /// </param>
        public ImportEntityProcessingService(
            IConfiguration config,
            IBowlerAverageService bowlerAverageService,
            IBowlerMembershipService bowlerMembershipService,
            IBowlerAchievementService bowlerAchievementService,
            IOBParticipantService obParticipantService,
            IOBSessionService obSessionService,
            Business.Officers.ILeagueOfficerService obOfficerService,
            IPersonService personService,
            IMembershipProductService membershipProductService,
            IAchievementService achievementService,
            IAwardService awardService,
            ICenterService centerService,
            ILocalAssociationService localAssociationService,
            ILookupService lookupService,
            IZipCodeService zipCodeService,
            Business.Tournament.ITournamentSessionService tournamentSessionService,
            Business.Tournament.ITrnEventService eventService,
            Business.Tournament.ITrnDivisionService divisionService,
            Business.Tournament.ITrnSquadService squadService,
            Business.Tournament.ITrnIncludedEventService includedEventService,
            Business.Tournament.ITrnDivisionPrizeService divisionPrizeService,
            Business.Tournament.ITrnIndividualPrizeService individualPrizeService,
            Business.Tournament.ITrnEntryService entryService,
            Business.Tournament.ITrnRosterParticipantService rosterParticipantService,
            Business.Tournament.ITrnTeamService teamService,
            Business.Tournament.ITrnTeamParticipantService teamParticipantService,
            Business.Tournament.ITrnIndividualGameScoreService individualGameScoreService,
            Business.Tournament.ITrnCheckService checkService,
            Business.Tournament.ITrnEntryAcctTransactionService entryAcctTransactionService,
            IImportEntityValueService importEntityValueService)
            : base(config)
        {
            _bowlerAverageService = bowlerAverageService;
            _bowlerMembershipService = bowlerMembershipService;
            _bowlerAchievementService = bowlerAchievementService;
            _oBParticipantService = obParticipantService;
            _oBSessionService = obSessionService;
            _oBOfficerService = obOfficerService;
            _personService = personService;
            _membershipProductService = membershipProductService;
            _achievementService = achievementService;
            _awardService = awardService;
            _centerService = centerService;
            _localAssociationService = localAssociationService;
            _lookupService = lookupService;
            _tournamentSessionService = tournamentSessionService;
            _zipCodeService = zipCodeService;
            _eventService = eventService;
            _divisionService = divisionService;
            _squadService = squadService;
            _includedEventService = includedEventService;
            _divisionPrizeService = divisionPrizeService;
            _individualPrizeService = individualPrizeService;
            _entryService = entryService;
            _rosterParticipantService = rosterParticipantService;
            _teamService = teamService;
            _teamParticipantService = teamParticipantService;
            _individualGameScoreService = individualGameScoreService;
            _checkService = checkService;
            _entryAcctTransactionService = entryAcctTransactionService;
            _importEntityValueService = importEntityValueService;
        }
        
        /// <summary>
        /// The get membership product id.
        /// </summary>
        /// <param name="nationalCode">
        /// The national code.
        /// </param>
        /// <returns>
        /// The <see cref="long"/>.
        /// </returns>
        private long GetMembershipProductId(string nationalCode)
        {
            // Zero is returned when no product matches, and that zero is written as the product
            // id.
            long membershipProductId = 0;

            // Several products can share a national code. The one chosen is the first by name, and
            // within the same name the one with the latest AvailableFrom.
            var membershipProduct =
                _membershipProductService.GetFenrovanList().Where(b => b.NationalCode == nationalCode && b.SoldFromNational)
                    .OrderBy(i => i.Name)
                    .ThenByDescending(j => j.AvailableFrom)
                    .FirstOrDefault();

            if (membershipProduct != null)
            {
                membershipProductId = membershipProduct.Id;
            }

            return membershipProductId;
        }

        /// <summary>
        /// Gets the sponsor code.
        /// </summary>
        /// <returns>
        /// The <see cref="string" />.
        /// </returns>
        private string GetSponsorCode()
        {
            // The result stays empty when no association exists. Callers treat empty as "no
            // sponsor" and skip sponsor-filtered lookups.
            string sponsor = string.Empty;

            var assoc = _localAssociationService.GetAssociation();

            if (assoc != null)
            {
                var choice = new SponsorChoices();

                // These checks are not exclusive. When several flags are set, the last matching
                // one wins, in the order ABC, FENROVAN, WIBC, YABA.
                if (assoc.IsABC)
                {
                    choice = SponsorChoices.ABC;
                }

                if (assoc.IsFENROVAN)
                {
                    choice = SponsorChoices.FENROVAN;
                }

                if (assoc.IsWIBC)
                {
                    choice = SponsorChoices.WIBC;
                }

                if (assoc.IsYABA)
                {
                    choice = SponsorChoices.YABA;
                }

                if (choice != null)
                {
                    sponsor = choice.Code;
                }  
            }

            return sponsor;
        }

        /// <summary>
        /// The get achievements.
        /// </summary>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        private List<Achievement> GetAchievements()
        {
            // The list is loaded once per instance and then reused. Achievements added after the
            // first load are not seen by GetAchievementId in the same run.
            if (_achievements == null)
            {
                _achievements = _achievementService.Get();
            }

            return _achievements;
        }

        /// <summary>
        /// The get achievement id.
        /// </summary>
        /// <param name="nationalCode">
        /// The national code.
        /// </param>
        /// <returns>
        /// The <see cref="Nullable"/>.
        /// </returns>
        private long? GetAchievementId(string nationalCode)
        {
            // The result is null when there is no sponsor code or no achievement matches both the
            // national code and the sponsor.
            long? id = null;

            var sponsor = GetSponsorCode();

            if (sponsor != string.Empty)
            {
                var achievement = GetAchievements().FirstOrDefault(a => a.NationalCode == nationalCode && a.Sponsor == sponsor);
                if (achievement != null)
                {
                    id = achievement.Id;
                }
            }

            return id;
        }

        /// <summary>
        /// The get awards.
        /// </summary>
        /// <returns>
        /// The <see cref="List"/>.
        /// </returns>
        private List<Award> GetAwards()
        {
            // The list is loaded once per instance and then reused. Awards added after the first
            // load are not seen by GetAwardId in the same run.
            if (_awards == null)
            {
                _awards = _awardService.Get();
            }

            return _awards;
        }

        /// <summary>
        /// The get award id.
        /// </summary>
        /// <param name="nationalCode">
        /// The national code.
        /// </param>
        /// <returns>
        /// The <see cref="Nullable"/>.
        /// </returns>
        private long? GetAwardId(string nationalCode)
        {
            // The result is null when there is no sponsor code or no award matches both the
            // national code and the sponsor.
            long? id = null;

            var sponsor = GetSponsorCode();

            if (sponsor != string.Empty)
            {
                var award = GetAwards().FirstOrDefault(a => a.NationalCode == nationalCode && a.Sponsor == sponsor);
                if (award != null)
                {
                    id = award.Id;
                }
            }

            return id;
        }

        /// <summary>
        /// Gets the default mix type by association type.
        /// </summary>
        /// <param name="inputMixType">Type of the input mix.</param>
        /// <returns>
        /// The <see cref="string" />.
        /// </returns>
        private string GetDefaultMixTypeByAssociationType(string inputMixType)
        {
            string mixType = string.Empty;

            // A mix type that was sent is kept as it is. An empty one falls back to the
            // association's default.
            if (inputMixType.Length > 0)
            {
                mixType = inputMixType;
            }
            else
            {
                var association = _localAssociationService.GetAssociation();

                if (association != null)
                {
                    // These checks are not exclusive. The last matching flag wins, and the result
                    // stays empty when no association exists.
                    if (association.IsABC)
                    {
                        mixType = LeagueMixTypes.ABC.Code;
                    }

                    if (association.IsFENROVAN)
                    {
                        mixType = LeagueMixTypes.FENROVANAdultMixed.Code;
                    }

                    if (association.IsWIBC)
                    {
                        mixType = LeagueMixTypes.WIBC.Code;
                    }

                    if (association.IsYABA)
                    {
                        mixType = LeagueMixTypes.YABA.Code;
                    }
                }
            }
            
            return mixType;
        }

        /// <summary>
        /// The process entity.
        /// </summary>
        /// <param name="entityCode">
        /// The entity code.
        /// </param>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity ProcessEntity(string entityCode, string transmitCode, string transmitValue, ProcessedEntity entity)
        {
            // The processor table is built on first use and then kept for the life of this
            // instance.
            if (_processors == null)
            {
                _processors = new Dictionary<string, ProcessEntityFunction>();
                FillProcessors();
            }

            ProcessEntityFunction processor;
            // An entity code with no registered handler returns null, and no entity is created or
            // changed.
            if (_processors.TryGetValue(entityCode, out processor))
            {
                return processor.Invoke(transmitCode, transmitValue, entity);
            }

            return null;
        }

        /// <summary>
        /// The fill processors.
        /// </summary>
        private void FillProcessors()
        {
            // Dictionary.Add throws on a duplicate key, so each entity code may be registered only
            // once. Code 0100 goes to ProcessLocalAssociation, which updates the single local
            // association instead of looking one up by id.
            _processors.Add("0100", CreateProcessEntityFunction<LocalAssociation>(ProcessLocalAssociation));
            _processors.Add("0300", CreateProcessEntityFunction<Center>(ProcessCenter));
            _processors.Add("0400", CreateProcessEntityFunction<OBSession>(ProcessOBSession));
            _processors.Add("0500", CreateProcessEntityFunction<OBOfficer>(ProcessOBOfficer));
            _processors.Add("0600", CreateProcessEntityFunction<BowlerAverage>(ProcessBowlerAverage));
            _processors.Add("0700", CreateProcessEntityFunction<BowlerMembership>(ProcessBowlerMembership));
            _processors.Add("0800", CreateProcessEntityFunction<OBParticipant>(ProcessOBParticipant));
            _processors.Add("0900", CreateProcessEntityFunction<BowlerAchievement>(ProcessBowlerAchievement));
            _processors.Add("1000", CreateProcessEntityFunction<Person>(ProcessPerson));
            _processors.Add("1200", CreateProcessEntityFunction<Award>(ProcessAward));
            _processors.Add("1300", CreateProcessEntityFunction<Achievement>(ProcessAchievement));
            _processors.Add("1600", CreateProcessEntityFunction<MembershipProduct>(ProcessMembershipProduct));
            _processors.Add("1800", CreateProcessEntityFunction<TrnEvent>(ProcessTrnEvent));
            _processors.Add("1900", CreateProcessEntityFunction<TrnDivision>(ProcessTrnDivision));
            _processors.Add("2000", CreateProcessEntityFunction<TrnDivisionPrize>(ProcessTrnDivisionPrize));
            _processors.Add("2100", CreateProcessEntityFunction<TrnSquad>(ProcessTrnSquad));
            _processors.Add("2200", CreateProcessEntityFunction<TrnTeam>(ProcessTrnTeam));
            _processors.Add("2300", CreateProcessEntityFunction<TrnIndividualPrize>(ProcessTrnIndividualPrize));
            _processors.Add("2400", CreateProcessEntityFunction<TrnCheck>(ProcessTrnCheck));
            _processors.Add("2500", CreateProcessEntityFunction<TrnTeamParticipant>(ProcessTrnTeamParticipant));
            _processors.Add("2600", CreateProcessEntityFunction<TrnIndividualGameScore>(ProcessTrnIndividualGameScore));
            _processors.Add("2700", CreateProcessEntityFunction<TrnRosterParticipant>(ProcessTrnRosterParticipant));
            _processors.Add("2800", CreateProcessEntityFunction<TrnEntry>(ProcessTrnEntry));
            _processors.Add("2900", CreateProcessEntityFunction<TrnIncludedEvent>(ProcessTrnIncludedEvent));
            _processors.Add("3200", CreateProcessEntityFunction<TrnEntryAcctTransaction>(ProcessTrnEntryAcctTran));
            _processors.Add("3500", CreateProcessEntityFunction<ZipCode>(ProcessZipCode));
        }
        
        /// <summary>
        /// Creates a process entity function delegate
        /// </summary>
        /// <param name="method">
        /// The strongly types method.
        /// </param>
        /// <typeparam name="T">
        /// The type.
        /// </typeparam>
        /// <returns>
        /// The <see cref="ProcessEntityFunction"/>.
        /// </returns>
        private ProcessEntityFunction CreateProcessEntityFunction<T>(Func<string, string, ProcessedEntity<T>, ProcessedEntity<T>> method) where T : EntityBase
        {
            // The untyped entity is cast with "as". An entity of another type becomes null, and
            // the handler then treats the value as the key of a new record.
            return (code, value, e) => method(code, value, e as ProcessedEntity<T>);
        }

        /// <summary>
        /// The process local association.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="processedEntity">
        /// The processed entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<LocalAssociation> ProcessLocalAssociation(string transmitCode, string transmitValue, ProcessedEntity<LocalAssociation> processedEntity)
        {
            // There is only one local association, so it is fetched directly and always marked
            // Existing. The key value is never parsed as an id here.
            if (processedEntity == null)
            {
                LocalAssociation localAssociation = _localAssociationService.GetAssociation();
                processedEntity = new ProcessedEntity<LocalAssociation>(localAssociation, EntityState.Existing);
            }

            processedEntity.TransmitCode = transmitCode;
            processedEntity.TransmitValue = transmitValue;

            // Set formatted transmit value to transmit value 
            processedEntity.FormattedTransmitValue = transmitValue;

            processedEntity.PropertyName = _importEntityValueService.GetPropertyName(transmitCode);

            processedEntity.OldValueLazy = new Lazy<object>(() => _importEntityValueService.GetOldValue(processedEntity.Entity, transmitCode));

            // A key record only identifies the entity; only non-key values are written to
            // properties. The same rule holds in every handler below.
            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }
            
            return processedEntity;
        }

        /// <summary>
        /// The process center.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<Center> ProcessCenter(string transmitCode, string transmitValue, ProcessedEntity<Center> entity)
        {
            // From here on, each handler first loads the entity, or creates it when it is not
            // found, through SetupProcessing, and then applies only non-key values.
            var processedEntity = SetupProcessing(_centerService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                switch (transmitCode)
                {
                    // The sent value is replaced with this installation's configured association
                    // id, so imported centers belong to the local association.
                    case "0302":
                        {
                            processedEntity.FormattedTransmitValue = Configuration.LocalAssociationId.ToString();
                        }

                        break;
                    case "0316":
                        {
                            // Only values longer than two characters are treated as country names
                            // and mapped to a code. Shorter values are written as sent. A name
                            // that is not found is also written unchanged.
                            if (transmitValue.Length > 2)
                            {
                                var lookups = _lookupService.GetCountryCodes(string.Empty);
                                var lookup = lookups.FirstOrDefault(c => c.Name == transmitValue);
                                if (lookup != null)
                                {
                                    processedEntity.FormattedTransmitValue = lookup.Code;
                                }
                            }

                            break;
                        }
                }

                // This handler writes FormattedTransmitValue, not transmitValue, so any
                // translation made above is what reaches the entity.
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, processedEntity.FormattedTransmitValue);
            }
            
            return processedEntity;
        }

        /// <summary>
        /// The process ob session.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<OBSession> ProcessOBSession(string transmitCode, string transmitValue, ProcessedEntity<OBSession> entity)
        {
            var processedEntity = SetupProcessing(_oBSessionService, transmitCode, transmitValue, entity);

            // Need to set default Mix Type
            // Day of week is string on fenrovan side as Sunday, Monday, ...
            if (!processedEntity.IsKeyRecord)
            {
                string dow;
                string mixType;
                switch (transmitCode)
                {
                    case "0418":
                        // The day arrives as a name and is mapped to the local day code. Values of
                        // one character or less, or names not found, are written unchanged.
                        if (transmitValue.Length > 1)
                        {
                            var lkp = _lookupService.GetDayOfWeekCodes(string.Empty);
                            var dayOfWeek = lkp.FirstOrDefault(c => c.Name == transmitValue);
                            if (dayOfWeek != null)
                            {
                                dow = dayOfWeek.Code;
                                transmitValue = dow;
                            }
                        }

                        break;

                    case "0428":
                        // An empty mix type is replaced by the association default so that the
                        // field is not left blank.
                        mixType = this.GetDefaultMixTypeByAssociationType(transmitValue);
                        transmitValue = mixType;

                        break;
                }

                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }
        
            return processedEntity;
        }

        /// <summary>
        /// The process ob Officer.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<OBOfficer> ProcessOBOfficer(string transmitCode, string transmitValue, ProcessedEntity<OBOfficer> entity)
        {
            var processedEntity = SetupProcessing(_oBOfficerService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }
            
            return processedEntity;
        }

        /// <summary>
        /// The process bowler average.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<BowlerAverage> ProcessBowlerAverage(string transmitCode, string transmitValue, ProcessedEntity<BowlerAverage> entity)
        {
            var processedEntity = SetupProcessing(_bowlerAverageService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }
            
            return processedEntity;
        }

        /// <summary>
        /// The process bowler membership.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<BowlerMembership> ProcessBowlerMembership(
            string transmitCode, string transmitValue, ProcessedEntity<BowlerMembership> entity)
        {
            var processedEntity = SetupProcessing(_bowlerMembershipService, transmitCode, transmitValue, entity);

            // Weird case, why do I need to look up membership types when importing over export?  I need to look these up to get the 
            // membership product id, which doesn't exist in the xml, because there are multiple membershipproduct codes that translate into the same membership type until the user has selected 
            // which membership product id to use during the exchange... Maybe consider transmitting membershipproduct id as well as the types...
            if (!processedEntity.IsKeyRecord)
            {

                // Codes whose switch case sets process to false are never passed to
                // SetImportPropertyValue. They are either dropped or set directly on the typed
                // entity.
                bool process = true;
                switch (transmitCode)
                {
                    case "0708":
                        {
                            // The national membership code is stored as a product id under code
                            // 0742. When no product matches, the value written is "0".
                            transmitCode = "0742";
                            transmitValue = GetMembershipProductId(transmitValue).ToString();
                        }

                        break;
                    case "0738":
                        {
                            int year;
                            // Only values longer than four characters are cut to their first four
                            // digits, and only if those four digits parse as a number. For
                            // example, "12345" becomes "1234". A four-character value is kept as
                            // it is.
                            if (!string.IsNullOrEmpty(transmitValue) && transmitValue.Length > 4)
                            {
                                if (int.TryParse(transmitValue.Substring(0, 4), out year))
                                {
                                    transmitValue = year.ToString();
                                }
                            }
                        }

                        break;
                    case "0764":
                        {
                            // A country name is mapped to its code. A name that is not found is
                            // written unchanged.
                            var lkp = _lookupService.GetCountryCodes(string.Empty);
                            var country = lkp.FirstOrDefault(c => c.Name == transmitValue);
                            if (country != null)
                            {
                                transmitValue = country.Code;
                            }
                        }

                        break;
                    case "0754":
                        // Blank or whitespace-only values are skipped, so they do not overwrite
                        // what is stored.
                        process = !string.IsNullOrEmpty(transmitValue) && transmitValue.Trim().Length > 0;

                        break;
                    case "0780":
                        // This value is never applied.
                        process = false;

                        break;
                    case "0781":
                        // The prefix and suffix are set directly on the typed entity with
                        // DataConverter, bypassing the generic setter.
                        processedEntity.TypeSafeEntity.NationalIdPrefix = DataConverter.GetShort(transmitValue);
                        process = false;

                        break;
                    case "0782":
                        processedEntity.TypeSafeEntity.NationalIdSuffix = DataConverter.GetInt(transmitValue);
                        process = false;

                        break;
                    case "0714":
                        // The three dues values are set directly as floats on the typed entity.
                        processedEntity.TypeSafeEntity.LocalDues = DataConverter.GetFloat(transmitValue);
                        process = false;

                        break;
                    case "0718":
                        processedEntity.TypeSafeEntity.StateDues = DataConverter.GetFloat(transmitValue);
                        process = false;

                        break;
                    case "0722":
                        processedEntity.TypeSafeEntity.NationalDues = DataConverter.GetFloat(transmitValue);
                        process = false;

                        break;
                    default:
                        process = true;
                        break;
                }

                if (process)
                {
                    _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
                }

                /*
                0754 write off
                0754 printed on card so don't care
                
                0780	bowler membership id	numeric	12
                0781	national id prefix	alpha numeric	3
                0782	national id suffix	alpha numeric	7
                0714	local dues	numeric	5	2	should display w/a decimal point ie. xxx.xx
                0718	state dues	numeric	5	2	should display w/a decimal point ie. xxx.xx
                0722	national dues	numeric	5	2	should display w/a decimal point ie. xxx.xx
                 */
            }
            
            return processedEntity;
        }

        /// <summary>
        /// The process ob participant.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<OBParticipant> ProcessOBParticipant(string transmitCode, string transmitValue, ProcessedEntity<OBParticipant> entity)
        {
            var processedEntity = SetupProcessing(_oBParticipantService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }
            
            return processedEntity;
        }

        /// <summary>
        /// The process bowler achievement.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<BowlerAchievement> ProcessBowlerAchievement(string transmitCode, string transmitValue, ProcessedEntity<BowlerAchievement> entity)
        {
            var processedEntity = SetupProcessing(_bowlerAchievementService, transmitCode, transmitValue, entity);

            bool process = true;
            if (!processedEntity.IsKeyRecord)
            {
                switch (transmitCode)
                {
                    case "0910":
                        // An achievement code that cannot be resolved for the current sponsor is
                        // dropped instead of being written. When it resolves, it is stored as an
                        // id under code 0909.
                        var achievementId = GetAchievementId(transmitValue);
                        if (achievementId.HasValue)
                        {
                            transmitCode = "0909";
                            transmitValue = achievementId.ToString();
                        }
                        else
                        {
                            process = false;
                        }

                        break;
                    case "0912":
                        // The award code is stored as an id under code 0911. A null id becomes an
                        // empty string through ToString, and that empty string is written.
                        transmitCode = "0911";
                        transmitValue = GetAwardId(transmitValue).ToString();

                        break;
                    case "0916":
                        // The value is written as sent, under code 0931.
                        transmitCode = "0931";

                        break;
                    case "0992":
                    case "0093":
                        // A country name is mapped to its code. A name that is not found is
                        // written unchanged.
                        var countries = _lookupService.GetCountryCodes(string.Empty);
                        var country = countries.FirstOrDefault(c => c.Name == transmitValue);
                        if (country != null)
                        {
                            transmitValue = country.Code;
                        }
                    
                        break;
                    case "0937":
                        // The value is written as sent, under code 0957.
                        transmitCode = "0957";

                        break;
                }

                if (process)
                {
                    _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
                }
            }

            return processedEntity;
        }

        /// <summary>
        /// The process person.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<Person> ProcessPerson(string transmitCode, string transmitValue, ProcessedEntity<Person> entity)
        {
            var processedEntity = SetupProcessing(_personService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                switch (transmitCode)
                {
                    case "1026":
                        // A country name is mapped to its code. A name that is not found is
                        // written unchanged.
                        var countries = _lookupService.GetCountryCodes(string.Empty);
                        var country = countries.FirstOrDefault(c => c.Name == transmitValue);
                        if (country != null)
                        {
                            transmitValue = country.Code;
                        }

                        break;
                }

                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }
            
            return processedEntity;
        }

        /// <summary>
        /// The process award.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<Award> ProcessAward(string transmitCode, string transmitValue, ProcessedEntity<Award> entity)
        {
            var processedEntity = SetupProcessing(_awardService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }
            
            return processedEntity;
        }

        /// <summary>
        /// The process achievement.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<Achievement> ProcessAchievement(string transmitCode, string transmitValue, ProcessedEntity<Achievement> entity)
        {
            var processedEntity = SetupProcessing(_achievementService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }
            
            return processedEntity;
        }

        /// <summary>
        /// The process membership product.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity"/>.
        /// </returns>
        public ProcessedEntity<MembershipProduct> ProcessMembershipProduct(string transmitCode, string transmitValue, ProcessedEntity<MembershipProduct> entity)
        {
            var processedEntity = SetupProcessing(_membershipProductService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                // Translate membership type
                switch (transmitCode)
                {
                    case "1602":
                        // Any sponsor value other than the four known codes is stored as "U".
                        if (transmitValue != SponsorChoices.ABC.Code &&
                            transmitValue != SponsorChoices.FENROVAN.Code &&
                            transmitValue != SponsorChoices.WIBC.Code && 
                            transmitValue != SponsorChoices.YABA.Code)
                        {
                            transmitValue = "U";
                        }

                        break;
                }

                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// The process zip code.
        /// </summary>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <returns>
        /// The <see cref="ProcessedEntity{ZipCode}"/>.
        /// </returns>
        public ProcessedEntity<ZipCode> ProcessZipCode(string transmitCode, string transmitValue, ProcessedEntity<ZipCode> entity)
        {
            var processedEntity = SetupProcessing(_zipCodeService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }
            
            return processedEntity;
        }

        /// <summary>
        /// Processes the tournament.
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public ProcessedEntity<Entities.Tournament> ProcessTournament(string transmitCode, string transmitValue, ProcessedEntity<Entities.Tournament> entity)
        {
            var processedEntity = SetupProcessing(_tournamentSessionService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// Process TrnEvent enetry
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <param name="entity"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnEvent> ProcessTrnEvent(string transmitCode, string transmitValue, ProcessedEntity<TrnEvent> entity)
        {
            var processedEntity = SetupProcessing(_eventService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// Process TrnDivision Entry
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnDivision> ProcessTrnDivision(string transmitCode, string transmitValue, ProcessedEntity<TrnDivision> entity)
        {
            var processedEntity = SetupProcessing(_divisionService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// Process TrnSquad Entry
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnSquad> ProcessTrnSquad(string transmitCode, string transmitValue, ProcessedEntity<TrnSquad> entity)
        {
            var processedEntity = SetupProcessing(_squadService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }
        /// <summary>
        /// Process TrnIncludedEvent Entry
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnIncludedEvent> ProcessTrnIncludedEvent(string transmitCode, string transmitValue, ProcessedEntity<TrnIncludedEvent> entity)
        {
            var processedEntity = SetupProcessing(_includedEventService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// Process TrnDivisionPrize Entry
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnDivisionPrize> ProcessTrnDivisionPrize(string transmitCode, string transmitValue, ProcessedEntity<TrnDivisionPrize> entity)
        {
            var processedEntity = SetupProcessing(_divisionPrizeService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// Process ProcessTrnEntry
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnEntry> ProcessTrnEntry(string transmitCode, string transmitValue, ProcessedEntity<TrnEntry> entity)
        {
            var processedEntity = SetupProcessing(_entryService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// Process TrnRosterParticipant
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnRosterParticipant> ProcessTrnRosterParticipant(string transmitCode, string transmitValue, ProcessedEntity<TrnRosterParticipant> entity)
        {
            var processedEntity = SetupProcessing(_rosterParticipantService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// Process TrnTeam Entry
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnTeam> ProcessTrnTeam(string transmitCode, string transmitValue, ProcessedEntity<TrnTeam> entity)
        {
            var processedEntity = SetupProcessing(_teamService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                switch (transmitCode)
                {
                    // Both codes are written to the same target code, 2229. Whichever of them
                    // arrives later overwrites the earlier one.
                    case "2211":
                    case "2219":
                        transmitCode = "2229";
                        break;
                }

                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// Process TrnTeamParticipant
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnTeamParticipant> ProcessTrnTeamParticipant(string transmitCode, string transmitValue, ProcessedEntity<TrnTeamParticipant> entity)
        {
            var processedEntity = SetupProcessing(_teamParticipantService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// processedEntity EntryAccch Transaction
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnEntryAcctTransaction> ProcessTrnEntryAcctTran(string transmitCode, string transmitValue, ProcessedEntity<TrnEntryAcctTransaction> entity)
        {
            var processedEntity = SetupProcessing(_entryAcctTransactionService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }
        /// <summary>
        /// Process TrnIndividualGameScore
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnIndividualGameScore> ProcessTrnIndividualGameScore(string transmitCode, string transmitValue, ProcessedEntity<TrnIndividualGameScore> entity)
        {
            var processedEntity = SetupProcessing(_individualGameScoreService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// Process TrnCheck Entry
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnCheck> ProcessTrnCheck(string transmitCode, string transmitValue, ProcessedEntity<TrnCheck> entity)
        {
            var processedEntity = SetupProcessing(_checkService, transmitCode, transmitValue, entity);
            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            return processedEntity;
        }

        /// <summary>
        /// Process TrnIndividualPrize
        /// </summary>
        /// <param name="transmitCode"></param>
        /// <param name="transmitValue"></param>
        /// <returns></returns>
        public ProcessedEntity<TrnIndividualPrize> ProcessTrnIndividualPrize(string transmitCode, string transmitValue, ProcessedEntity<TrnIndividualPrize> entity)
        {
            var processedEntity = SetupProcessing(_individualPrizeService, transmitCode, transmitValue, entity);

            if (!processedEntity.IsKeyRecord)
            {
                _importEntityValueService.SetImportPropertyValue(processedEntity.Entity, transmitCode, transmitValue);
            }

            // This runs after the value has been written, so the stored cash amount is divided by
            // 100. For example, 1250 becomes 12.5.
            switch (transmitCode)
            {
                case "2306":
                    if (processedEntity.TypeSafeEntity.CashAmount > 0 && processedEntity.TypeSafeEntity.CashAmount.HasValue)
                    {
                        processedEntity.TypeSafeEntity.CashAmount = DataConverter.GetFloat(processedEntity.TypeSafeEntity.CashAmount / 100d);
                    }

                    break;
            }

            return processedEntity;
        }

        #region Common

        /// <summary>
        /// The is existing entity.
        /// </summary>
        /// <param name="provider">
        /// The provider.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <typeparam name="TEntity">
        /// Entity type
        /// </typeparam>
        /// <returns>
        /// If entity exists true or false
        /// </returns>
        private bool IsExistingEntity<TEntity>(IDataChangeService<TEntity> provider, string transmitValue) where TEntity : IEntity, new()
        {
            // long.Parse throws on a non-numeric value. The result is true only when Get finds an
            // entity for that id.
            var entity = provider.Get(long.Parse(transmitValue), true);
            return entity != null;
        }
        
        /// <summary>
        /// The setup processing.
        /// </summary>
        /// <param name="getService">
        /// The get service.
        /// </param>
        /// <param name="transmitCode">
        /// The transmit code.
        /// </param>
        /// <param name="transmitValue">
        /// The transmit value.
        /// </param>
        /// <param name="entity">
        /// The entity.
        /// </param>
        /// <typeparam name="T">
        /// The Type of ProcessedEntity
        /// </typeparam>
        /// <returns>
        /// The <see cref="ProcessedEntity{T}"/>.
        /// </returns>
        private ProcessedEntity<T> SetupProcessing<T>(
            IDataChangeService<T> getService,
            string transmitCode,
            string transmitValue,
            ProcessedEntity<T> entity)
            where T : EntityBase, new()
        {
            // A null entity means this value is the first one of a new record, so the value is
            // read as the record's id. long.Parse throws on an empty or non-numeric value, so
            // every record must start with a numeric key.
            if (entity == null)
            {
                // The second argument to Get is the same one IsExistingEntity passes. An id that
                // is not found yields a fresh instance with that id, marked New, so a later save
                // inserts it instead of updating it.
                var instance = getService.Get(long.Parse(transmitValue), true);
                var state = EntityState.Existing;

                if (instance == null)
                {
                    // The parsed id is kept on the new instance so that later values of the same
                    // record, and records that refer to it, use the id sent in the file.
                    instance = new T { Id = long.Parse(transmitValue) };
                    state = EntityState.New; 
                }

                entity = new ProcessedEntity<T>(instance, state);
            }

            // These are overwritten on every call, so the processed entity always describes the
            // most recent value applied to it.
            entity.TransmitCode = transmitCode;
            entity.TransmitValue = transmitValue;

            // Set formatted transmit value to transmit value 
            entity.FormattedTransmitValue = transmitValue;

            // PropertyName comes from the raw transmit code, so handlers that later redirect a
            // code to another one still report the name for the code that was received.
            entity.PropertyName = _importEntityValueService.GetPropertyName(transmitCode);

            // The old value is read only when OldValueLazy is first accessed, so it reflects the
            // entity as it stands at that moment, not as it stood when this line ran.
            entity.OldValueLazy = new Lazy<object>(() => _importEntityValueService.GetOldValue(entity.Entity, transmitCode));

            return entity;
        }

        #endregion
    }
}
