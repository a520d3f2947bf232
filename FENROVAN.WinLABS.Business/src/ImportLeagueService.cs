/*
 * Imports league data from a line-based transmit file and links imported records to existing
 * WinLABS entities through a table of league import maps. Each map row ties an external object id
 * or external person id, plus an object type, to a WinLABS id. Most matchers fetch that whole
 * table with GetAll and filter it in memory. MatchEntity sends each entity, by its runtime type,
 * to a matcher, and some matchers save officers, participants or averages as they go. Person maps
 * must exist before officer, participant and average rows can match, because those matchers return
 * null when no Person map carries the external person id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Entities.ImportLeagues;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Builds on ImportExportService, which receives the configuration and the scrub service;
    /// everything else goes through the services injected here.
    /// </summary>
    public class ImportLeagueService : ImportExportService, IImportLeagueService
    {
        private readonly IApplicationOptionService _applicationOptionService;
        private readonly ILeagueImportMapService _leagueImportMapService;
        private readonly IPersonService _personService;
        /// <summary>
        /// This field and _obParticipantService have the same interface type but arrive as separate
        /// constructor arguments. The matchers and MatchPerson use this one, while UpdateAverages
        /// uses the other.
        /// </summary>
        private readonly IOBParticipantService _participantService;
        private readonly ILeagueOfficerService _officerService;
        private readonly IOBParticipantService _obParticipantService;
        private readonly IBowlerAverageService _bowlerAverageService;
        private readonly ILeagueService _leagueService;

        public ImportLeagueService(IConfiguration config, IApplicationOptionService applicationOptionService, ILeagueImportMapService leagueMapService, IPersonService personService, IOBParticipantService participantService, ILeagueOfficerService officerService, IOBParticipantService obParticipantService, IBowlerAverageService bowlerAverageService, ILeagueService leagueService, IImportExportScrubService importExportScrubService)
            : base(config, importExportScrubService)
        {
            _applicationOptionService = applicationOptionService;
            _leagueImportMapService = leagueMapService;
            _personService = personService;
            _participantService = participantService;
            _officerService = officerService;
            _obParticipantService = obParticipantService;
            _bowlerAverageService = bowlerAverageService;
            _leagueService = leagueService;
        }

        /// <summary>
        /// Passes the option straight to the application option service and returns its save
        /// response unchanged.
        /// </summary>
        private SaveResponse UpdateApplicationOptions(ApplicationOption applicationOption)
        {
            return _applicationOptionService.Save(applicationOption);
        }

        /// <summary>
        /// Parses a standard-format file line by line, using the current application options. A
        /// line starting with two digits followed by "00:" begins a record, and later lines belong
        /// to that record until the next start line. The method returns 0 whatever the file holds.
        /// </summary>
        private long ImportLeagueByFileNameStandardFormat(string importLeagueFileName)
        {
            var app = _applicationOptionService.GetOption();
            var createAllAsNew = app.AddAllAsNew;
            var useMemberships = app.ImportMemberships;
            var useAverages = app.ImportAverages;
            var updatePeople = app.UpdatePeople; // leaving this in for future use, when you have to check changes in people.
            
            // Counts lines with its own full read of the file, opened separately from the reader
            // below.
            var lineCount = ImportLeagueLineCount(importLeagueFileName);

            EntityBase objectToSave = null;
            var lineNumber = 0;
            string line;
            bool newRecordStarted = false;
            bool ignoreCurrentRecord = false;
            string lastBeginningRecordType = string.Empty;
            string leagueId = "";
            using (var streamreader = new System.IO.StreamReader(importLeagueFileName))
            {
                // The first two lines are always read and skipped; lineNumber only counts them if
                // they are non-empty.
                if (!string.IsNullOrEmpty(streamreader.ReadLine())) //get past the header object.
                {
                    lineNumber++;
                }

                if (!string.IsNullOrEmpty(streamreader.ReadLine())) // get past - "Software Dealer"
                {
                    lineNumber++;
                }

                // The loop stops at end of file or at the first empty line, so any lines after a
                // blank line are never read.
                while (!string.IsNullOrEmpty((line = streamreader.ReadLine())))
                {
                    lineNumber++;
                    
                    // New object start detected.
                    if (Regex.IsMatch(line, @"^\d{2}00:", RegexOptions.IgnoreCase))
                    {
                        // The first start line only records its type. Every later start line also
                        // raises newRecordStarted, so the object built for the previous record is
                        // dropped below.
                        if (!string.IsNullOrEmpty(lastBeginningRecordType))
                        {
                            newRecordStarted = true;
                        }

                        // The regex guarantees at least five characters, so taking the first four
                        // is always in range.
                        lastBeginningRecordType = line.Substring(0, 4);
                    }

                    // End of record detected.
                    if (line.Length == 1 && objectToSave != null)
                    {
                        ignoreCurrentRecord = true;
                    }

                    ////// Will be triggered if the next record being read is not the 0600/0700, 3 lines are there only because a partial record was pulled out temporarily.
                    if (newRecordStarted || ignoreCurrentRecord)
                    {
                        newRecordStarted = false;
                        ignoreCurrentRecord = false;
                        objectToSave = null;
                    }

                    // Lines too short to hold a record type and separator carry no payload.
                    if (line.Length < 5)
                    {
                        continue;
                    }

                    // Actual saving and validations for objects.
                    var aboveData = line.Substring(0, 4);
                    // For "0400:ABC", aboveData is "0400" and data is "ABC"; the character at
                    // index 4 is skipped.
                    var data = line.Substring(5);

                    #region Work with New Object

                    // The switch uses the type of the last start line, not this line's own prefix,
                    // so continuation lines fall into their record's case.
                    switch (lastBeginningRecordType)
                    {
                        //Import league setup data
                        case "0400":
                            // Inside a 0400 record, only lines that themselves begin with 0400 are
                            // handled.
                            if (aboveData != "0400") break;

                            // Looks the payload up as an external object id in the import maps; an
                            // empty string means no map row matched.
                            var replaceLeagueTransmitValue = ReplaceTransmitValueFromLeagueImportMap(data, DataConverter.GetLong(leagueId));
                            if (replaceLeagueTransmitValue == string.Empty) // no transmit value found
                            {
                                var league = new League();
                                var leagueMap = new LeagueImportMap
                                {
                                    LeagueId = 0,
                                    LeaguSoftwareObjectId = string.Empty,
                                    ObjectType = (long)ObjectType.League,
                                    WinLABSObjectId = 0,
                                    LeagueSoftwarePersonId = ""
                                };
                                data = replaceLeagueTransmitValue;
                            }

                            break;

                        //------------------------------------------------------------------------------------------------------------------------
                        case "1000":
                            break;

                        //------------------------------------------------------------------------------------------------------------------------
                        //Import Squad data
                        case "0500":
                        {
                        }
                            break;

                        //------------------------------------------------------------------------------------------------------------------------
                        case "0800":
                            break;

                        //------------------------------------------------------------------------------------------------------------------------
                        //Import bowler average data
                        case "0600":
                        {
                            // The average mapping may not work as expected due to mis-matching of averages.
                            if (!useAverages) break;
                        }

                        break;

                        //------------------------------------------------------------------------------------------------------------------------
                        //Import Membership data and Import Participation and Officer data
                        case "0700": break;
                    }

                    #endregion
                }   
            }

            return 0;
            
        }

        /// <summary>
        /// Counts every line, empty ones included, until ReadLine returns null at end of file; an
        /// empty file gives 0.
        /// </summary>
        private int ImportLeagueLineCount(string importLeagueFileName)
        {
            var lineCount = 0;
            using (var streamreader = new System.IO.StreamReader(importLeagueFileName))
            {
                while (streamreader.ReadLine() != null)
                {
                    lineCount++;
                }
            }
            
            return lineCount;
        }

        private string ReplaceTransmitValueFromLeagueImportMap(string leaguSoftwareObjectId, long objectType)
        {
            // Takes the first map row whose external object id and object type both match.
            var leagueImportMap = _leagueImportMapService.GetAll().FirstOrDefault(l => l.LeaguSoftwareObjectId == leaguSoftwareObjectId && l.ObjectType == objectType);
            string exportLeagueTransmitValue = string.Empty;
            if (leagueImportMap != null)
            {
                // For a matched row with WinLABSObjectId 42, the result is "42".
                exportLeagueTransmitValue = leagueImportMap.WinLABSObjectId.ToString();
            }

            return exportLeagueTransmitValue;
        }

        // THIS IS NOT USING Transaction scope.
        public bool MatchEntity(ImportLeagueHelper importLeagueHelper)
        {
            var matchFound = false;
            if (importLeagueHelper.Entity != null)
            {
                // Dispatch uses the exact full type name string, so a derived type or any type not
                // listed falls through and the method returns false.
                switch (importLeagueHelper.Entity.GetType().ToString())
                {
                    case "FENROVAN.WinLABS.Entities.League":
                        var leagueMap = _leagueImportMapService.GetAll().FirstOrDefault(l => l.LeaguSoftwareObjectId == importLeagueHelper.LeagueImportMap.LeaguSoftwareObjectId && l.ObjectType == (long)ObjectType.League);
                        if (leagueMap != null)
                        {
                            // A league match only copies the mapped WinLABS id onto the entity;
                            // nothing is saved here.
                            importLeagueHelper.Entity.Id = leagueMap.WinLABSObjectId;
                            matchFound = true;
                        }

                        break;

                    case "FENROVAN.WinLABS.Entities.Person":
                        // For the remaining types, a match is judged by whether the converted Id
                        // is nonzero.
                        importLeagueHelper.Entity.Id = DataConverter.GetLong(MatchPerson(importLeagueHelper));
                        matchFound = importLeagueHelper.Entity.Id != 0;
                        break;
                    case "FENROVAN.WinLABS.Entities.OBOfficer":
                        importLeagueHelper.Entity.Id = DataConverter.GetLong(MatchOfficer(importLeagueHelper));
                        matchFound = importLeagueHelper.Entity.Id != 0;

                        break;

                    case "FENROVAN.WinLABS.Entities.OBParticipant":
                        importLeagueHelper.Entity.Id = DataConverter.GetLong(MatchParticipant(importLeagueHelper));
                        matchFound = importLeagueHelper.Entity.Id != 0;
                        break;

                    case "FENROVAN.WinLABS.Entities.BowlerAverage":
                        importLeagueHelper.Entity.Id = DataConverter.GetLong(MatchAverage(importLeagueHelper));
                        matchFound = importLeagueHelper.Entity.Id != 0;
                        break;
                }
            }

            return matchFound;
        }

        /// <summary>
        /// Tries four strategies in turn and returns the first hit. They are: a Person map on the
        /// external object id; an exact name, birth date and gender match across all people; a
        /// name, middle initial and lineage match among this league's participants; and a national
        /// ID prefix and suffix match.
        /// </summary>
        private long? MatchPerson(ImportLeagueHelper importLeagueHelper)
        {
            var leagueImportMap = _leagueImportMapService.GetAll().FirstOrDefault(l => l.LeaguSoftwareObjectId == importLeagueHelper.LeagueImportMap.LeaguSoftwareObjectId && l.ObjectType == (long)ObjectType.Person);
            if (leagueImportMap != null)
                return leagueImportMap.WinLABSObjectId;


            // The cast happens only after the map lookup misses, so a mapped person returns
            // without touching the entity.
            var person = (Person) importLeagueHelper.Entity;
            if (person.LastName.Length > 0 && person.FirstName.Length > 0)
            {
                // This strategy runs only when both names are non-empty and both birthdate and
                // gender are present.
                if (person.Birthdate != null && person.Gender != null)
                {
                    var people = _personService.Get();
                    // Birthdates are compared by date only, so differing times of day still match.
                    var matchedPerson = people.FirstOrDefault(p => p.FirstName == person.FirstName && p.LastName == person.LastName && p.Birthdate.GetValueOrDefault().Date.CompareTo(person.Birthdate.GetValueOrDefault().Date) == 0 && p.Gender == person.Gender);
                    if (matchedPerson != null)
                        return matchedPerson.Id;
                }
            }
            
            // The LeagueId on the helper's map is used as the session id. This third strategy runs
            // even when the name or birth data checks above were skipped.
            var participants = _participantService.GetBySessionId(DataConverter.GetLong(importLeagueHelper.LeagueImportMap.LeagueId));
            var people1 = _personService.Get(participants.Select(x => x.PersonId));
            var matchedPerson1 = people1.FirstOrDefault(p => p.FirstName == person.FirstName && p.LastName == person.LastName && p.MiddleInit == person.MiddleInit && p.Lineage == person.Lineage);
            if (matchedPerson1 != null)
            {
                return matchedPerson1.Id;
            }

            // The fourth strategy needs both national ID parts to be non-empty and searches every
            // person, not only this league's participants.
            if (person.NationalIDPrefix.ToString().Length > 0)
            {
                if (person.NationalIDSuffix.ToString().Length > 0)
                {
                    var people2 = _personService.Get();
                    var matchedPerson2 = people2.FirstOrDefault(p => p.NationalIDPrefix == person.NationalIDPrefix && p.NationalIDSuffix == person.NationalIDSuffix);
                    if (matchedPerson2 != null)
                        return matchedPerson2.Id;
                }
            }

            return null;
        }

        /// <summary>
        /// Needs a Person map for the external person id, otherwise returns null without saving
        /// anything. The mapped person becomes the officer's PersonId before any matching.
        /// </summary>
        private long? MatchOfficer(ImportLeagueHelper importLeagueHelper)
        {
            var leagueImportMap = _leagueImportMapService.GetAll().FirstOrDefault(l => l.LeagueSoftwarePersonId == importLeagueHelper.LeagueImportMap.LeagueSoftwarePersonId && l.ObjectType == (long)ObjectType.Person);
            if (leagueImportMap == null)
                return null;

            
            var officer = (OBOfficer) importLeagueHelper.Entity;
            officer.PersonId = leagueImportMap.WinLABSObjectId;
            var officers = _officerService.GetBySessionId(DataConverter.GetLong(importLeagueHelper.LeagueImportMap.LeagueId));
            // Officers are matched by Role within the league's session. An existing holder of that
            // role is reassigned to the imported person and saved, which keeps one officer per
            // role instead of adding another.
            var matchedOfficer = officers.FirstOrDefault(o => o.Role == officer.Role);
            if (matchedOfficer != null)
            {
                matchedOfficer.PersonId = officer.PersonId;
                _officerService.Save(matchedOfficer);
                return matchedOfficer.Id;
            }

            // With no officer in that role, the imported officer is saved as new, and its Id is
            // read after the save.
            _officerService.Save(officer);
            return officer.Id;
        }

        /// <summary>
        /// Needs a Person map for the external person id. It then looks for a participant in the
        /// league's session with that PersonId, and saves a new one only if none exists.
        /// </summary>
        private long? MatchParticipant(ImportLeagueHelper importLeagueHelper)
        {
            long? participantId = null;

            var leagueImportMap = _leagueImportMapService.GetAll().FirstOrDefault(l => l.LeagueSoftwarePersonId == importLeagueHelper.LeagueImportMap.LeagueSoftwarePersonId && l.ObjectType == (long)ObjectType.Person);
            if (leagueImportMap == null)
            {
                return null;
            }

            var participant = (OBParticipant) importLeagueHelper.Entity;
            participant.PersonId = leagueImportMap.WinLABSObjectId;
            var participants = _participantService.GetBySessionId(DataConverter.GetLong(importLeagueHelper.LeagueImportMap.LeagueId));
            var matchedParticipant = participants.FirstOrDefault(p => p.PersonId == participant.PersonId);
            if (matchedParticipant == null)
            {
                // The primary average is looked up with the participant's own OBSessionId, not the
                // helper's LeagueId. It is attached before the first save.
                var personPrimaryAverage = _bowlerAverageService.GetPrimaryAverage(participant.PersonId, participant.OBSessionId);
                if (personPrimaryAverage != null)
                {
                    participant.PrimaryAverageId = personPrimaryAverage.Id;
                }

                _participantService.Save((OBParticipant)importLeagueHelper.Entity);
                participantId = participant.Id;
            }
            else
            {
                // On a match, the helper's entity is replaced by the stored participant, so the
                // caller continues with the existing record rather than the imported one.
                importLeagueHelper.Entity = matchedParticipant;
                participantId = matchedParticipant.Id;
            }

            return participantId;
        }

        /// <summary>
        /// Needs a Person map, then looks for an Average map on the external object id. A mapped,
        /// non-voided average returns its id, while a mapped but voided one returns null. A mapped
        /// id with no stored average falls back to matching by person, league session, season,
        /// bowling year and hand. With no Average map at all, the imported average is saved as new.
        /// </summary>
        private long? MatchAverage(ImportLeagueHelper importLeagueHelper)
        {
            long? averageId = null;

            var participantLeagueImportMap = _leagueImportMapService.GetAll().FirstOrDefault(l => l.LeagueSoftwarePersonId == importLeagueHelper.LeagueImportMap.LeagueSoftwarePersonId && l.ObjectType == (long)ObjectType.Person);
            if (participantLeagueImportMap == null)
                return averageId;

            ((BowlerAverage)importLeagueHelper.Entity).PersonId = participantLeagueImportMap.WinLABSObjectId;
            var averageLeagueImportMap = _leagueImportMapService.GetAll().FirstOrDefault(l => l.LeaguSoftwareObjectId == importLeagueHelper.LeagueImportMap.LeaguSoftwareObjectId && l.ObjectType == (long)ObjectType.Average);
            if (averageLeagueImportMap != null)
            {
                var existingAverage = _bowlerAverageService.Get(averageLeagueImportMap.WinLABSObjectId, true);
                if (existingAverage != null)
                {
                    if (!existingAverage.IsVoided)
                    {
                        averageId = existingAverage.Id;
                    }
                }
                else
                {
                    var league = _leagueService.Get(DataConverter.GetLong(importLeagueHelper.LeagueImportMap.LeagueId), true);
                    // The league is loaded using the helper map's LeagueId. Its Id, Season and
                    // BowlingYear must all equal the candidate's, along with the imported Hand.
                    var matchedAverage = _bowlerAverageService.GetByPersonId(DataConverter.GetLong(((BowlerAverage)importLeagueHelper.Entity).PersonId)).FirstOrDefault(a => a.OBSessionId == league.Id && a.Season == league.Season && a.BowlingYear == league.BowlingYear && a.Hand == ((BowlerAverage)importLeagueHelper.Entity).Hand);
                    if (matchedAverage != null)
                    {
                        // The imported average takes the matched record's Id, so saving it
                        // overwrites that record with the imported values.
                        importLeagueHelper.Entity.Id = matchedAverage.Id;
                        _bowlerAverageService.Save((BowlerAverage)importLeagueHelper.Entity);
                        averageId = ((BowlerAverage)importLeagueHelper.Entity).Id;
                    }
                }
            }
            else
            {
                var saveResponse = _bowlerAverageService.Save((BowlerAverage)importLeagueHelper.Entity);
                if (saveResponse.IsSuccessful)
                {
                    // The new id is written only onto the helper's map object. The map row itself
                    // is stored later through SaveLeagueImportMap.
                    importLeagueHelper.LeagueImportMap.WinLABSObjectId = ((BowlerAverage)importLeagueHelper.Entity).Id;
                    averageId = ((BowlerAverage)importLeagueHelper.Entity).Id;
                }
            }

            return averageId;
        }

        /// <summary>
        /// Copies the mapped person onto the membership, then copies the id from a Membership map
        /// on the external object id. It saves nothing and returns null when either map is missing.
        /// </summary>
        private long? MatchMembership(ImportLeagueHelper importLeagueHelper)
        {
            long? membershipId = null;

            var participantLeagueImportMap = _leagueImportMapService.GetAll().FirstOrDefault(l => l.LeagueSoftwarePersonId == importLeagueHelper.LeagueImportMap.LeagueSoftwarePersonId && l.ObjectType == (long)ObjectType.Person);
            if (participantLeagueImportMap != null)
            {
                ((BowlerMembership)importLeagueHelper.Entity).PersonId = participantLeagueImportMap.WinLABSObjectId;
                var membershipLeagueImportMap = _leagueImportMapService.GetAll().FirstOrDefault(l => l.LeaguSoftwareObjectId == importLeagueHelper.LeagueImportMap.LeaguSoftwareObjectId && l.ObjectType == (long)ObjectType.Membership);
                if (membershipLeagueImportMap != null)
                {
                    importLeagueHelper.Entity.Id = membershipLeagueImportMap.WinLABSObjectId;
                    membershipId = ((BowlerMembership)importLeagueHelper.Entity).Id;
                }
            }

            return membershipId;
        }

        public bool SavePerson(EntityBase entity)
        {
            // The entity must be a Person, since the cast comes before the save.
            var response = _personService.Save((Person)entity);
            return response.IsSuccessful;
        }

        /// <summary>
        /// Persists the helper's map, including any WinLABSObjectId set by MatchAverage, and
        /// reports only whether the save succeeded.
        /// </summary>
        public bool SaveLeagueImportMap(ImportLeagueHelper importLeagueHelper)
        {
            var response = _leagueImportMapService.Save(importLeagueHelper.LeagueImportMap);
            return response.IsSuccessful;
        }


        public bool DeleteLeagueImportMap(ImportLeagueHelper importLeagueHelper)
        {
            var response = _leagueImportMapService.Delete(importLeagueHelper.LeagueImportMap);
            return response.IsSuccessful;
        }
        public Person UpdatePerson(ImportLeagueHelper importLeagueHelper)
        {
            // The stored person is loaded by the entity's Id, so the helper's entity must already
            // carry a matched WinLABS id.
            var person = _personService.Get(importLeagueHelper.Entity.Id, true);
            var leaguePerson = (Person)importLeagueHelper.Entity;
            if (importLeagueHelper.ImportLeaguePersonChanges != null)
            {
                // Each change flag decides whether the imported value or the stored value is kept.
                // The PrefixSuffix flag covers both national ID parts at once.
                person.NationalIDPrefix = importLeagueHelper.ImportLeaguePersonChanges.PrefixSuffix ? leaguePerson.NationalIDPrefix : person.NationalIDPrefix;
                person.NationalIDSuffix = importLeagueHelper.ImportLeaguePersonChanges.PrefixSuffix ? leaguePerson.NationalIDSuffix : person.NationalIDSuffix;
                person.LastName = importLeagueHelper.ImportLeaguePersonChanges.LastName ? leaguePerson.LastName : person.LastName;
                person.FirstName = importLeagueHelper.ImportLeaguePersonChanges.FirstName ? leaguePerson.FirstName : person.FirstName;
                person.MiddleInit = importLeagueHelper.ImportLeaguePersonChanges.MiddleInit ? leaguePerson.MiddleInit : person.MiddleInit;
                person.Address1 = importLeagueHelper.ImportLeaguePersonChanges.Address1 ? leaguePerson.Address1 : person.Address1;
                person.Address2 = importLeagueHelper.ImportLeaguePersonChanges.Address2 ? leaguePerson.Address2 : person.Address2;
                person.City = importLeagueHelper.ImportLeaguePersonChanges.City ? leaguePerson.City : person.City;
                person.State = importLeagueHelper.ImportLeaguePersonChanges.State ? leaguePerson.State : person.State;
                person.Zip = importLeagueHelper.ImportLeaguePersonChanges.ZipCode ? leaguePerson.Zip : person.Zip;
                person.EveningPhone = importLeagueHelper.ImportLeaguePersonChanges.EveningPhone ? leaguePerson.EveningPhone : person.EveningPhone;
                person.DaytimePhone = importLeagueHelper.ImportLeaguePersonChanges.DaytimePhone ? leaguePerson.DaytimePhone : person.DaytimePhone;
                person.Birthdate = importLeagueHelper.ImportLeaguePersonChanges.Birtdate ? leaguePerson.Birthdate : person.Birthdate;
                person.Gender = importLeagueHelper.ImportLeaguePersonChanges.Gender ? leaguePerson.Gender : person.Gender;
            }

            // When no change set is present, the stored person is saved unchanged. The returned
            // person reflects the copied fields whatever the save outcome.
            SavePerson(person);
            return person;
        }

        public bool IsLeagueImportMapInExistence(string leagueSoftwareObjectId, long? leagueId, long objectType, long? winlabsObjectId)
        {
            // All four values must match, and the two nullable ids compare equal when both are
            // null.
            var existingLeagueImportMap = _leagueImportMapService.GetAll().FirstOrDefault(l => l.LeaguSoftwareObjectId == leagueSoftwareObjectId && l.LeagueId == leagueId && l.ObjectType == objectType && l.WinLABSObjectId == winlabsObjectId);
            return existingLeagueImportMap != null;
        }

        /// <summary>
        /// Refreshes the primary average of every participant in the league's session, skipping
        /// those with no primary average. It returns false if any save fails, but still processes
        /// the rest. An empty session returns true.
        /// </summary>
        public bool UpdateAverages(League league)
        {
            bool response = true;
            var participants = _obParticipantService.GetBySessionId(league.Id);
            foreach (var participant in participants)
            {
                BowlerAverage personPrimaryAverage = _bowlerAverageService.GetPrimaryAverage(participant.PersonId, league.Id);
                if (personPrimaryAverage != null)
                {
                    participant.PrimaryAverageId = personPrimaryAverage.Id;
                    var saveResponse = _obParticipantService.Save(participant);
                    if (!saveResponse.IsSuccessful)
                    {
                        response = false;
                    }
                }
            }

            return response;
        }

        /// <summary>
        /// Reports whether the league already has any import map rows. A zero or negative id
        /// returns false without querying.
        /// </summary>
        public bool SetAddStatus(long leagueId)
        {
            if (leagueId > 0)
            {
                var count = _leagueImportMapService.GetAll().Count(l => l.LeagueId == leagueId);
                return count > 0;
            }
            
            return false;
        }

    }
}
