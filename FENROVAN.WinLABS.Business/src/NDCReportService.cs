/*
 * Records, per imported package, a row-by-row report of what an import brought in or changed for a
 * set of entity types. WriteToNDCReport checks the runtime type of the new entity and hands it to
 * a type-specific writer. Each writer builds one NDCReportRecordData from the package id and
 * sequence number, then emits a header row followed by field rows through SaveNDCRecord. Each row
 * becomes an NDCReport saved on its own through the provider, and a negative save result marks
 * that row's response as failed. The other injected services are only read from, to look up
 * related people, sessions, seasons and validation results.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Transactions;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Validation;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Exceptions;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using FENROVAN.WinLABS.Common.Deployment;
using System.Net.FtpClient;
using Ionic.Zip;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Methods relating to NDCReport Save.
    /// </summary>
    public class NDCReportService : DataChangeService<NDCReport>, INDCReportService
    {
        /// <summary>
        /// Held here as well as passed to the base so the report-specific calls
        /// (DeleteByReceivedPackageId, Save, ImportFile) can be made directly. Every report row
        /// written by this class goes through this provider's Save.
        /// </summary>
        private INDCReportProvider _provider;
        /// <summary>
        /// Used to turn a PersonId into a name and national ID for the rows of averages, officers,
        /// participants, memberships and achievements, either by fetching one person by id or by
        /// scanning the full list.
        /// </summary>
        private IPersonService _personService;
        private ILeagueValidationService _leagueValidationService;
        private IOBSessionService _obSessionService;
        private IBowlerAverageService _bowlerAverageService;
        private IBowlerAverageValidationService _bowlerAverageValidationService;
        /// <summary>
        /// Declared without an access modifier, so these are private like the fields above.
        /// _leagueSeasonService is shared by the average and league writers; each of the others
        /// serves a single writer method.
        /// </summary>
        IOBParticipantValidationService _obParticipantValidationService;
        IBowlerAchievementValidationService _oBowlerAchievementValidationService;
        IPersonValidationService _personValidationService;
        IAwardValidationService _awardValidationService;
        IAchievementValidationService _achievementValidationService;
        ILeagueSeasonService _leagueSeasonService;
        IOrganizedBowlingService _organizedBowlingService;



        /// <summary>
        /// Initializes a new instance of the <see cref="NDCReportService"/> class.
        /// </summary>
        /// <param name="config">The config.</param>
        /// <param name="cacheService">The cacheService.</param>
        /// <param name="provider">The provider.</param>
        /// <param name="deletedObjectService">The deletedObjectService.</param>
        public NDCReportService(IConfiguration config, ICacheService cacheService, INDCReportProvider provider, INDCReportValidationService validationService, IDeletedObjectService deletedObjectService, IPersonService personService, ILeagueValidationService leagueValidationService, IOBSessionService obSessionService, IBowlerAverageService bowlerAverageService, IBowlerAverageValidationService bowlerAverageValidationService, IOBParticipantValidationService obParticipantValidationService, IBowlerAchievementValidationService oBowlerAchievementValidationService, IPersonValidationService personValidationService, IAwardValidationService awardValidationService, IAchievementValidationService achievementValidationService, ILeagueSeasonService leagueSeasonService,IOrganizedBowlingService organizedBowlingService)
            : base(config, validationService, provider, cacheService, deletedObjectService, null)
        {
            // Stores the injected dependencies without null checks. A missing service only shows
            // up when the writer that uses it runs and throws; when that writer was reached
            // through WriteToNDCReport, the catch there reports it as the generic save failure.
            _provider = provider;
            _personService = personService;
            _leagueValidationService = leagueValidationService;
            _obSessionService = obSessionService;
            _bowlerAverageService = bowlerAverageService;
            _bowlerAverageValidationService = bowlerAverageValidationService;
            _obParticipantValidationService = obParticipantValidationService;
            _oBowlerAchievementValidationService = oBowlerAchievementValidationService;
            _personValidationService = personValidationService;
            _awardValidationService = awardValidationService;
            _achievementValidationService = achievementValidationService;
            _leagueSeasonService = leagueSeasonService;
            _organizedBowlingService = organizedBowlingService;

        }

        /// <summary>
        /// Builds an NDCReport with the same field mapping SaveNDCRecord uses, but only returns it:
        /// nothing is saved, so the caller decides whether and when to persist it. Before and after
        /// values are taken as the given strings, with no conversion.
        /// </summary>
        public NDCReport CreateNewNDCReport(string objectName, string field, NDCReportRecordData ndcReportRecordData, string afterImport, string beforeImport)
        {
            NDCReport report = new NDCReport()
            {
                Object = objectName,
                Field = field,
                PackageReceived = ndcReportRecordData.PackageReceivedId,
                SequenceNo = ndcReportRecordData.SequenceNo,
                AfterImport = afterImport,
                BeforeImport = beforeImport,
                ObjectId = ndcReportRecordData.ObjectID
            };

            return report;
        }

        public void DeleteExistingNDCReports(long packageReceivedId)
        {
            // Removes the report rows tied to the given received package through the provider. No
            // writer in this class deletes rows; they only add them.
            _provider.DeleteByReceivedPackageId(packageReceivedId);
        }
        public bool ReportExists(long id)
        {
            // Fetches the whole list from the base Get() and scans it linearly for a row whose
            // PackageReceived equals id, so the cost grows with the number of stored report rows.
            // An id that no row uses returns false.
            List<NDCReport> reports = Get();
            return reports.Exists(delegate(NDCReport r) { return r.PackageReceived == id; });
        }

        /// <summary>
        /// Writes to NDC report.
        /// </summary>
        /// <param name="newEntity">The new entity.</param>
        /// <param name="oldEntity">The old entity.</param>
        public SaveResponse WriteToNDCReport(EntityBase newEntity,EntityBase oldEntity, long packageReceivedId, int sequenceNo)
        {
            // Starts as an empty response, so an entity of a type that none of the checks below
            // match comes back with no rows written and no error.
            SaveResponse response = new SaveResponse();
            try
            {

                // The type checks are separate ifs, not else-ifs. An entity whose type satisfies
                // more than one check runs each matching writer, and the response of the last
                // match replaces the earlier ones, while the rows those earlier writers saved
                // remain.
                if (newEntity is LocalAssociation)
                {
                    LocalAssociation newLocalAssociation = newEntity as LocalAssociation;
                    // oldEntity is cast with as, so a null or differently typed old entity becomes
                    // null here. The association writer reads old values unconditionally, so
                    // callers must pass an old LocalAssociation; otherwise the resulting exception
                    // ends in the catch below.
                    LocalAssociation oldLocalAssociation = oldEntity as LocalAssociation;
                    response = WriteNewLocalAssociation(newLocalAssociation, oldLocalAssociation, packageReceivedId, sequenceNo);
                }

                if (newEntity is Center)
                {
                    Center newCenter = newEntity as Center;
                    // Only the new center is passed: the center report checks referenced people
                    // rather than comparing old and new values.
                    response = WriteCenterReport(newCenter, packageReceivedId, sequenceNo);
                }

                if (newEntity is OBSession)
                { 
                    OBSession newOBSession = newEntity as OBSession;
                    // Any OBSession goes to the league writer. League-specific validation runs
                    // there only when the session is actually a League.
                    response = WriteLeagueReport(newOBSession, packageReceivedId, sequenceNo);
                }


                if (newEntity is OBOfficer)
                {
                    OBOfficer newOBOfficer = newEntity as OBOfficer;
                    response = WriteOBOfficerReport(newOBOfficer, packageReceivedId, sequenceNo);
                }

                if (newEntity is BowlerAverage)
                {
                    BowlerAverage newBowlerAverage = newEntity as BowlerAverage;
                    response = WriteBowlerAverageReport(newBowlerAverage, packageReceivedId, sequenceNo);
                }

                if (newEntity is BowlerMembership)
                {
                    BowlerMembership newBowlerMembership = newEntity as BowlerMembership;
                    // As with persons, the old membership decides between an update report and a
                    // new-record report. It is dereferenced before anything else, so it must not
                    // be null.
                    BowlerMembership oldBowlerMembership = oldEntity as BowlerMembership;
                    response = WriteBowlerMembershipReport(newBowlerMembership, oldBowlerMembership, packageReceivedId, sequenceNo);
                }

                if (newEntity is OBParticipant)
                {
                    OBParticipant newOBParticipant = newEntity as OBParticipant;
                    response = WriteLeagueBowlerReport(newOBParticipant, packageReceivedId, sequenceNo);
                }

                if (newEntity is BowlerAchievement)
                {
                    BowlerAchievement newBowlerAchievement = newEntity as BowlerAchievement;
                    response = WriteBowlerAchievementReport(newBowlerAchievement, packageReceivedId, sequenceNo);
                }

                if (newEntity is Person)
                {
                    Person newPerson = newEntity as Person;
                    Person oldPerson = oldEntity as Person;
                    // The person writer reads oldPerson whenever validation passes, so a null old
                    // person is only tolerated when the new person fails validation.
                    response = WritePersonReport(newPerson, oldPerson, packageReceivedId, sequenceNo);
                }

                if (newEntity is MembershipProduct)
                {
                    MembershipProduct membershipProduct = newEntity as MembershipProduct;
                    response = WriteMembershipProductReport(membershipProduct, packageReceivedId, sequenceNo);
                }
                if (newEntity is Achievement)
                {
                    Achievement newAchievement = newEntity as Achievement;
                    response = WriteAchievementReport(newAchievement,packageReceivedId, sequenceNo);
                }

                if (newEntity is Award)
                {
                    Award newAward = newEntity as Award;
                    response = WriteAwardReport(newAward,packageReceivedId, sequenceNo);
                }

            }
            catch (Exception ex)
            {
                // Any exception from a writer, including one from a lookup, validation or row
                // save, becomes this single generic error. Rows saved before the throw are not
                // removed here, because each row was saved by its own provider call.
                response.AddErrorMessage("failed to save.");

                CreateErrorMessageIfNeeded(ex.Message);
                return response;
            }
            return response;
        }

        /// <summary>
        /// Writes an award block: a header row carrying the award id, the name, the availability
        /// window when both ends are set, and a violation row when validation fails. Current values
        /// go in the before column with an empty after, except availability, which puts the start
        /// date in before and the end date in after.
        /// </summary>
        private SaveResponse WriteAwardReport(Award award, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();


            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);
            // Only this first row carries the object name. Later rows leave Object empty, so the
            // report reads as one block per record under a single heading.
            response.AddResponse(SaveNDCRecord("Award", "Record ID", award.Id, "", ndcReportRecordData));

            response.AddResponse(SaveNDCRecord("", "Name", award.Name, "", ndcReportRecordData));

            // If either availability date is missing, no availability row is written at all.
            // ToString("d") uses the current culture's short date pattern, for example
            // month/day/year under en-US.
            if (award.AvailableFrom.HasValue && award.AvailableThru.HasValue)
            {
                response.AddResponse(SaveNDCRecord("", "Availability", award.AvailableFrom.Value.ToString("d"), award.AvailableThru.Value.ToString("d"), ndcReportRecordData));
            }

            // Validation runs after the identifying rows are saved, so a failing award still shows
            // its id and name. The validator's message goes in the after column.
            var validationResponse = _awardValidationService.Validate(award);
            if (validationResponse.HasValidationError)
            {
                response.AddResponse(SaveNDCRecord("", "Validation Rule Violated", "", validationResponse.ValidationMessage, ndcReportRecordData));
            }



            return response;
        }

        /// <summary>
        /// Same block layout as the award report, with an extra National Code row, and the
        /// achievement validator supplies the violation message.
        /// </summary>
        private SaveResponse WriteAchievementReport(Achievement achievement, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();

            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);
                response.AddResponse(SaveNDCRecord("Achievement", "Record ID", achievement.Id, "", ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "Name", achievement.Name, "", ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "National Code", achievement.NationalCode, "", ndcReportRecordData));
            // Both ends of the window must be set; one missing date suppresses the whole
            // Availability row.
            if (achievement.AvailableFrom.HasValue && achievement.AvailableThru.HasValue)
            {
                response.AddResponse(SaveNDCRecord("", "Availability", achievement.AvailableFrom.Value.ToString("d"), achievement.AvailableThru.Value.ToString("d"), ndcReportRecordData));
            }

            var validationResponse = _achievementValidationService.Validate(achievement);
            if (validationResponse.HasValidationError)
            {
                response.AddResponse(SaveNDCRecord("", "Validation Rule Violated", "", validationResponse.ValidationMessage, ndcReportRecordData));
            }



            return response;
        }

        /// <summary>
        /// The second row uses the product's NameAndOwner as its field label and the national code
        /// as its value, unlike other writers, where the label is a fixed word. This product report
        /// runs no validation.
        /// </summary>
        private SaveResponse WriteMembershipProductReport(MembershipProduct membershipProduct, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();

            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);
            response.AddResponse(SaveNDCRecord("Membership Product", "Record ID", membershipProduct.Id, "", ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", membershipProduct.NameAndOwner, membershipProduct.NationalCode, "", ndcReportRecordData));

            // Only the start date gates this row. A missing end date becomes an empty after value,
            // so an open-ended product shows a start date with a blank end.
            if (membershipProduct.NationalAvailableFrom.HasValue)
            {
                response.AddResponse(SaveNDCRecord("", "Availabilty", membershipProduct.NationalAvailableFrom.Value.ToString("d"), membershipProduct.NationalAvailableThru.HasValue == true ? membershipProduct.NationalAvailableThru.Value.ToString("d") : "", ndcReportRecordData));
            }

            // Goes through whichever SaveNDCRecord overload matches the value's type. The object
            // overload stores ToString() text, or null when the value is null.
            response.AddResponse(SaveNDCRecord("", "Age Category", membershipProduct.AgeCategory, "", ndcReportRecordData));
            return response;
        }

        /// <summary>
        /// Chooses one of three report shapes. A failed validation gives a full dump of the new
        /// person's fields. A match with the old record by id or national ID gives a field-by-field
        /// diff. Anything else gives a short new-person block.
        /// </summary>
        private SaveResponse WritePersonReport(Person newPerson, Person oldPerson, long packageReceivedId, int sequenceNo)
        {

            SaveResponse response = new SaveResponse();
               NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);


            // Validation comes first, so an invalid person is reported as a failure even when it
            // also matches an existing record, and no diff is written for it.
            var personValidationResponse = _personValidationService.Validate(newPerson);


            if (personValidationResponse.HasValidationError)
            {
                // When a national ID is present, the failure row shows a fixed text instead of the
                // validator's message. The validator's own message is therefore reported only for
                // persons without a national ID.
                if (!string.IsNullOrEmpty(newPerson.NationalId))
                {
                    response.AddResponse(SaveNDCRecord("Person validation failed", "Record ID", newPerson.Id, "National ID number used.", ndcReportRecordData));
                }
                else
                {
                    response.AddResponse(SaveNDCRecord("Person validation failed", "Record ID", newPerson.Id, personValidationResponse.ValidationMessage, ndcReportRecordData));
                }
                
                    // A system-of-record row is added only when SystemOfRecordKey differs from Id.
                    // Its field label is the SystemOfRecordId value itself rather than a fixed
                    // word, and its before column holds the key.
                    if (newPerson.Id != newPerson.SystemOfRecordKey)
                    {
                        response.AddResponse(SaveNDCRecord("", newPerson.SystemOfRecordId.ToString(), newPerson.SystemOfRecordKey.ToString(), "System of record key", ndcReportRecordData));
                    }

                    // In this failure dump every value sits in the after column with an empty
                    // before, because nothing is compared with the old record on this path.
                    response.AddResponse(SaveNDCRecord("", "National ID", "", newPerson.NationalId, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "Name", "", newPerson.FullNameLastFirst, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "Address", "", newPerson.Address1, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "City", "", newPerson.City, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "State", "", newPerson.State, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "Zip", "", newPerson.Zip, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "Email", "", newPerson.EmailAddress, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "Evening Phone", "", newPerson.EveningPhone, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "Daytime Phone", "", newPerson.DaytimePhone, ndcReportRecordData));
                    // Birthdate, suspension date and similar values go through the object
                    // overload. A missing value stays null, and a set date is stored with
                    // DateTime.ToString(), which gives date and time in the current culture's
                    // general format rather than the short date used elsewhere.
                    response.AddResponse(SaveNDCRecord("", "Birthdate", "", newPerson.Birthdate, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "Gender", "", newPerson.Gender, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "Suspension Date", "", newPerson.SuspensionDate, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "Suspension Type Code", "", newPerson.SuspensionType, ndcReportRecordData));
                    // Deceased date is the one date in this dump formatted as a short date, and
                    // its row is skipped entirely when it has no value.
                    if (newPerson.DeceasedDate.HasValue)
                    {
                        response.AddResponse(SaveNDCRecord("", "Deceased Date", "", newPerson.DeceasedDate.Value.ToString("d"), ndcReportRecordData));
                    }
            }
            else if (oldPerson.Id == newPerson.Id || oldPerson.NationalId == newPerson.NationalId)
            {

                // This test decides whether any tracked field changed at all; only then are header
                // and diff rows written. It compares names, cities and the other strings exactly,
                // but addresses ignoring case. The per-field checks below all ignore case, so a
                // name changed only in case, e.g. 'SMITH, JO' to 'Smith, Jo', writes the header
                // rows but no Name diff row.
                if (oldPerson.FullNameLastFirst != newPerson.FullNameLastFirst || oldPerson.Address1.ToLower() != newPerson.Address1.ToLower() ||
                     oldPerson.City != newPerson.City || oldPerson.State != newPerson.State
                     || oldPerson.Zip != newPerson.Zip || oldPerson.EmailAddress != newPerson.EmailAddress
                     || oldPerson.EveningPhone != newPerson.EveningPhone || oldPerson.DaytimePhone != newPerson.DaytimePhone
                     || oldPerson.Birthdate != newPerson.Birthdate || oldPerson.Gender != newPerson.Gender
                     || oldPerson.SuspensionDate != newPerson.SuspensionDate || oldPerson.SuspensionType != newPerson.SuspensionType
                     || oldPerson.DeceasedDate != newPerson.DeceasedDate)
                {


                    // On a match by id, the header shows the id marked Updated, followed by the
                    // new first-name-first name and the new national ID. A second National ID row
                    // with old and new values is added only when the national ID itself changed.
                    if (oldPerson.Id == newPerson.Id)
                    {
                        response.AddResponse(SaveNDCRecord("Person", "Record ID", oldPerson.Id, "Updated", ndcReportRecordData));
                        response.AddResponse(SaveNDCRecord("", "Name", "", newPerson.FirstNameFirst, ndcReportRecordData));
                        response.AddResponse(SaveNDCRecord("", "National ID", "", newPerson.NationalId, ndcReportRecordData));
                        if (oldPerson.NationalId != newPerson.NationalId)
                        {
                            response.AddResponse(SaveNDCRecord("", "National ID", oldPerson.NationalId, newPerson.NationalId, ndcReportRecordData));

                        }
                    }
                    else
                    {
                        // Otherwise the match was by national ID across different record ids. The
                        // header carries the old national ID, and a Record ID row shows the old
                        // and new ids. This branch prints the name last-first, while the id branch
                        // prints it first-name-first.
                        response.AddResponse(SaveNDCRecord("Person", "National ID", oldPerson.NationalId, "Updated", ndcReportRecordData));
                        response.AddResponse(SaveNDCRecord("", "Name", "", newPerson.FullNameLastFirst, ndcReportRecordData));
                        response.AddResponse(SaveNDCRecord("", "Record ID", oldPerson.Id, newPerson.Id, ndcReportRecordData));
                    }


                    // Each string field is lowered on both sides before comparing, so none of them
                    // may be null. A null here throws after the header rows are already saved, and
                    // the report for this person ends in WriteToNDCReport's catch.
                    if (!string.Equals(oldPerson.FullNameLastFirst.ToLower(), newPerson.FullNameLastFirst.ToLower(),
                                      StringComparison.CurrentCulture))
                    {
                        response.AddResponse(SaveNDCRecord("", "Name", oldPerson.FullNameLastFirst, newPerson.FullNameLastFirst, ndcReportRecordData));
                    }

                    if (!string.Equals(oldPerson.Address1.ToLower(), newPerson.Address1.ToLower(), StringComparison.CurrentCulture))
                    {
                        response.AddResponse(SaveNDCRecord("", "Address", oldPerson.Address1, newPerson.Address1, ndcReportRecordData));
                    }
                    if (!string.Equals(oldPerson.City.ToLower(), newPerson.City.ToLower(), StringComparison.CurrentCulture))
                    {
                        response.AddResponse(SaveNDCRecord("", "City", oldPerson.City, newPerson.City, ndcReportRecordData));
                    }
                    if (!string.Equals(oldPerson.State.ToLower(), newPerson.State.ToLower(), StringComparison.CurrentCulture))
                    {
                        response.AddResponse(SaveNDCRecord("", "State", oldPerson.State, newPerson.State, ndcReportRecordData));
                    }
                    if (!string.Equals(oldPerson.Zip.ToLower(), newPerson.Zip.ToLower(), StringComparison.CurrentCulture))
                    {
                        response.AddResponse(SaveNDCRecord("", "Zip", oldPerson.Zip, newPerson.Zip, ndcReportRecordData));
                    }
                    if (!string.Equals(oldPerson.EmailAddress.ToLower(), newPerson.EmailAddress.ToLower(), StringComparison.CurrentCulture))
                    {
                        response.AddResponse(SaveNDCRecord("", "Email", oldPerson.EmailAddress, newPerson.EmailAddress, ndcReportRecordData));
                    }
                    if (!string.Equals(oldPerson.EveningPhone.ToLower(), newPerson.EveningPhone.ToLower(), StringComparison.CurrentCulture))
                    {
                        response.AddResponse(SaveNDCRecord("", "Evening Phone", oldPerson.EveningPhone, newPerson.EveningPhone, ndcReportRecordData));
                    }
                    if (!string.Equals(oldPerson.DaytimePhone.ToLower(), newPerson.DaytimePhone.ToLower(), StringComparison.CurrentCulture))
                    {
                        response.AddResponse(SaveNDCRecord("", "Daytime Phone", oldPerson.DaytimePhone, newPerson.DaytimePhone, ndcReportRecordData));
                    }

                    // Dates are compared only when both sides have a value. A birthdate set for
                    // the first time or cleared passes the outer test, so the header is written,
                    // but no Birthdate row follows.
                    if (oldPerson.Birthdate != null && newPerson.Birthdate != null)
                    {
                        if (oldPerson.Birthdate != newPerson.Birthdate)
                        {
                            response.AddResponse(SaveNDCRecord("", "Birthdate", oldPerson.Birthdate.Value.ToString("d"), newPerson.Birthdate.Value.ToString("d"), ndcReportRecordData));
                        }
                    }

                    if (!string.Equals(oldPerson.Gender.ToLower(), newPerson.Gender.ToLower(), StringComparison.CurrentCulture))
                    {
                        response.AddResponse(SaveNDCRecord("", "Gender", oldPerson.Gender, newPerson.Gender, ndcReportRecordData));
                    }
                    // Same both-sides rule as birthdate: a suspension date that appears or
                    // disappears writes no Suspension Date row.
                    if (oldPerson.SuspensionDate != null && newPerson.SuspensionDate != null)
                    {
                        if (oldPerson.SuspensionDate != newPerson.SuspensionDate)
                        {
                            response.AddResponse(SaveNDCRecord("", "Suspension Date", oldPerson.SuspensionDate.Value.ToString("d"), newPerson.SuspensionDate.Value.ToString("d"), ndcReportRecordData));
                        }
                    }
                    if (!string.Equals(oldPerson.SuspensionType.ToLower(), newPerson.SuspensionType.ToLower(), StringComparison.CurrentCulture))
                    {
                        response.AddResponse(SaveNDCRecord("", "Suspension Type Code", oldPerson.SuspensionType, newPerson.SuspensionType, ndcReportRecordData));
                    }
                    // Deceased date follows the same rule, so recording a death on a person who
                    // had none writes only the header rows, since the old side has no value.
                    if (oldPerson.DeceasedDate.HasValue && newPerson.DeceasedDate.HasValue)
                    {
                        if (oldPerson.DeceasedDate != newPerson.DeceasedDate)
                        {
                            response.AddResponse(SaveNDCRecord("", "Deceased Date", oldPerson.DeceasedDate.Value.ToString("d"), newPerson.DeceasedDate.Value.ToString("d"), ndcReportRecordData));
                        }
                    }
                }
       
            }
            else
            {
                // A person matching neither by id nor by national ID is reported as new. The
                // before column carries the fixed text and the after column holds the new id.
                response.AddResponse(SaveNDCRecord("Person", "Record ID", "New person", newPerson.Id, ndcReportRecordData));
                response.AddResponse(SaveNDCRecord("", "Name", "", newPerson.FullNameLastFirst, ndcReportRecordData));
                response.AddResponse(SaveNDCRecord("", "National ID", "", newPerson.NationalId, ndcReportRecordData));
            }

            return response;
        }

        /// <summary>
        /// Writes the achievement's id, the resolved person, league, status and validity flags, and
        /// whichever award dates are set. All values go in the before column with an empty after.
        /// </summary>
        private SaveResponse WriteBowlerAchievementReport(BowlerAchievement bowlerAchievement, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();

            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);
            response.AddResponse(SaveNDCRecord("Bowler Achievement", "Record ID", bowlerAchievement.Id, "", ndcReportRecordData));
            
            // A PersonId of 0 or less is reported as missing without any lookup. A positive id
            // that cannot be found gets an explanatory row instead of the name rows.
            if(bowlerAchievement.PersonId >0)
            { 
                // Unlike the other writers, which fetch one person by id, this loads the full
                // person list from _personService.Get() and searches it in memory, so its cost
                // grows with the number of persons.
                var p = _personService.Get();
                Person person = p.FirstOrDefault(a => a.Id == bowlerAchievement.PersonId);

                if (person != null)
                {
                    response.AddResponse(SaveNDCRecord("", "Person National ID", person.NationalId, "", ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "Person Name", person.FirstNameFirst, "", ndcReportRecordData));
                }
                else
                {
                    response.AddResponse(SaveNDCRecord("", "Person national ID", "", "Unable to load Person for Achievement.", ndcReportRecordData));
                }
            }
            else
            {
                response.AddResponse(SaveNDCRecord("", "Person ID", "Missing", "", ndcReportRecordData));
            }
             
            response.AddResponse(SaveNDCRecord("", "League", bowlerAchievement.BowledIn, "", ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "Application status", bowlerAchievement.ApplicationStatus, "", ndcReportRecordData));
            // The bool is turned into text explicitly, so the row reads True or False.
            response.AddResponse(SaveNDCRecord("", "Achievement valid", bowlerAchievement.IsValidAchievement.ToString(), "", ndcReportRecordData));
            
            // Each award date row appears only when that date is set; there is no placeholder for
            // a missing date.
            if (bowlerAchievement.NationalAwardDateAccepted.HasValue)
            {
                response.AddResponse(SaveNDCRecord("", "National Award accepted", bowlerAchievement.NationalAwardDateAccepted.Value.ToString("d"), "", ndcReportRecordData));
            }
            if (bowlerAchievement.NationalAwardDateFulfilled.HasValue)
            {
                response.AddResponse(SaveNDCRecord("", "National Award fulfilled", bowlerAchievement.NationalAwardDateFulfilled.Value.ToString("d"), "", ndcReportRecordData));
            }

            if (bowlerAchievement.LocalAwardDateAccepted.HasValue)
            {
                response.AddResponse(SaveNDCRecord("", "Local Award accepted", bowlerAchievement.LocalAwardDateAccepted.Value.ToString("d"), "", ndcReportRecordData));
            }

            // Only whether validation failed is recorded here; the validator's message itself is
            // not written for achievements.
            ValidationResponse validationResponse = _oBowlerAchievementValidationService.Validate(bowlerAchievement);
            if (validationResponse.HasValidationError)
            {
                response.AddResponse(SaveNDCRecord("", "Local Award accepted", "Validation Rule Violated", "", ndcReportRecordData));
            }


                return response;
        }

        /// <summary>
        /// Writes a participant block with the person's name and national ID, the session's name
        /// and sanction number, and a violation row. A person or session lookup that returns null
        /// simply omits its two rows, so an orphaned participant still gets its header and
        /// validation rows.
        /// </summary>
        private SaveResponse WriteLeagueBowlerReport(OBParticipant obParticipant, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();

            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);
            response.AddResponse(SaveNDCRecord("League Bowler", "Record ID", obParticipant.Id, "", ndcReportRecordData));

            Person person = _personService.Get(obParticipant.PersonId, false);
            if (person != null)
            {
                response.AddResponse(SaveNDCRecord("", "Name", "", person.FirstNameFirst, ndcReportRecordData));
                response.AddResponse(SaveNDCRecord("", "National ID", "", person.NationalId, ndcReportRecordData));
            }


            OBSession obSession = _obSessionService.Get(obParticipant.OBSessionId, false);
            if (obSession != null)
            {
                response.AddResponse(SaveNDCRecord("", "League Name", "", obSession.Name, ndcReportRecordData));
                response.AddResponse(SaveNDCRecord("", "Application number", "", obSession.SanctionNo, ndcReportRecordData));
            }

            ValidationResponse validationResponse = _obParticipantValidationService.Validate(obParticipant);
            if (validationResponse.HasValidationError)
            {
                // Unlike most writers, the validation message goes in the before column here, with
                // an empty after.
                response.AddResponse(SaveNDCRecord("", "Validation Rule Violated", validationResponse.ValidationMessage, "", ndcReportRecordData));
            }
            
            return response;
        }

        /// <summary>
        /// Writes an average block with the values in the after column: the person, a duplicate
        /// warning, session and sanction number, bowling year, season, game format, pins, games and
        /// average, void details, and a validation row.
        /// </summary>
        private SaveResponse WriteBowlerAverageReport(BowlerAverage bowlerAverage, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();
            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);
            response.AddResponse(SaveNDCRecord("Bowler Average", "Record ID", bowlerAverage.Id, "", ndcReportRecordData));

            Person person = _personService.Get(bowlerAverage.PersonId, false);
            if (person != null)
            {
                response.AddResponse(SaveNDCRecord("", "Name", "", person.FirstNameFirst, ndcReportRecordData));
                response.AddResponse(SaveNDCRecord("", "National ID", "", person.NationalId, ndcReportRecordData));
            }

            // The duplicate check is called with true as its second argument. A true result adds a
            // row with empty object and field labels whose after value states the same-hand rule.
            // The report goes on either way, so the remaining fields are still listed.
            if(_bowlerAverageService.FindDuplicateBowlerAverage(bowlerAverage,true))
            {
                response.AddResponse(SaveNDCRecord("", "", "", "Cannot have two averages with the same hand in the same league.", ndcReportRecordData));    
            }

            response.AddResponse(SaveNDCRecord("", "Session", "", bowlerAverage.OBSessionName, ndcReportRecordData));

            // The sanction number row is written only when the session's sanction number has a
            // value.
            if (bowlerAverage.OBSessionSanctionNo.HasValue)
            {
                response.AddResponse(SaveNDCRecord("", "Sanction Number", "", bowlerAverage.OBSessionSanctionNo.Value, ndcReportRecordData));
            }



            // BowlingYear must have a value. Calling .Value on an empty nullable throws
            // InvalidOperationException, which ends this report in the dispatcher's catch after
            // the rows above have been saved.
            var bowlingYear = _leagueSeasonService.GetBowlingYearRangeString(bowlerAverage.BowlingYear.Value);
            response.AddResponse(SaveNDCRecord("", "Bowling Year", "", bowlingYear, ndcReportRecordData));
            
            // Converts the stored season value into its display Name through the Choice lookup
            // before writing. The game format below is converted the same way through
            // GameFormat.Get.
            var season = Choice.Get<LeagueSeasons>(bowlerAverage.Season).Name;
            response.AddResponse(SaveNDCRecord("", "Bowling Season", "", season, ndcReportRecordData));
            
            var gameFormat = GameFormat.Get(bowlerAverage.GameFormat).Name;          
            response.AddResponse(SaveNDCRecord("", "Game Format", "", gameFormat, ndcReportRecordData));
            
            // Pins, games and average go through the object overload and are stored as their
            // ToString() text.
            response.AddResponse(SaveNDCRecord("", "Pins", "", bowlerAverage.Pins, ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "Games", "", bowlerAverage.Games, ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "Average", "", bowlerAverage.Average, ndcReportRecordData));

            // Voided-by and reason rows appear only for voided averages; they are not written as
            // empty rows otherwise.
            if (bowlerAverage.IsVoided)
            {
                response.AddResponse(SaveNDCRecord("", "Voided by", "", bowlerAverage.VoidedBy, ndcReportRecordData));
                response.AddResponse(SaveNDCRecord("", "Reason", "", bowlerAverage.Reason, ndcReportRecordData));
            }

            var validationResponse = _bowlerAverageValidationService.Validate(bowlerAverage);
            if (validationResponse.HasValidationError)
            {
                response.AddResponse(SaveNDCRecord("", "Validation Rule Violated", "", validationResponse.ValidationMessage, ndcReportRecordData));
            }
            return response;
        }

        /// <summary>
        /// Writes an officer block: the header with the officer's id, the league's name and
        /// sanction number when the session loads, the person's name and national ID when found,
        /// and the role's display name. No validation is run for officers.
        /// </summary>
        private SaveResponse WriteOBOfficerReport(OBOfficer obOfficer, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();

            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);
            response.AddResponse(SaveNDCRecord("League Officer", "Record ID", obOfficer.Id, "", ndcReportRecordData));

            OBSession league = _obSessionService.Get(obOfficer.OBSessionId, false);
            if (league != null)
            {
                response.AddResponse(SaveNDCRecord("", "League Name", "", league.Name, ndcReportRecordData));
                response.AddResponse(SaveNDCRecord("", "Application number", "", league.SanctionNo, ndcReportRecordData));
            }


            Person person = _personService.Get(obOfficer.PersonId, false);
            if (person != null)
            {
                response.AddResponse(SaveNDCRecord("", "Name", "", person.FirstNameFirst, ndcReportRecordData));
                response.AddResponse(SaveNDCRecord("", "National ID", "",person.NationalId, ndcReportRecordData));
            }

            // Role is converted to its display name through the AssociationOfficers choice lookup,
            // the same way the average report converts seasons.
            var role = Choice.Get<AssociationOfficers>(obOfficer.Role).Name;
            response.AddResponse(SaveNDCRecord("", "Role", "", role, ndcReportRecordData));
       
            return response;
        }

        /// <summary>
        /// All lookups run before any row is written. A failure in season info, organized bowling,
        /// or the bowling year (BowlingYear must have a value) therefore throws before the header
        /// row is saved, and no rows are written for this session.
        /// </summary>
        private SaveResponse WriteLeagueReport(OBSession obSession, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();

            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);

            
            LeagueSeasonInfo leagueSeasonInfo = _leagueSeasonService.GetSeasonInfo(obSession.ScheduleBegins);
            
            // Fetched with true as the second argument, where the other writers pass false to
            // their single-item Get calls. If nothing is found, only the Name row is dropped.
            OrganizedBowling organizedBowling = _organizedBowlingService.Get(obSession.OrganizedBowlingId,true);

            string bowlingYear = _leagueSeasonService.GetBowlingYearRangeString(obSession.BowlingYear.Value);

            response.AddResponse(SaveNDCRecord("League", "Record ID", obSession.Id, "", ndcReportRecordData));

            if (organizedBowling != null)
            {
                response.AddResponse(SaveNDCRecord("", "Name", "", organizedBowling.Name, ndcReportRecordData));
            }

            response.AddResponse(SaveNDCRecord("", "Bowling Year", "", bowlingYear, ndcReportRecordData));
            // Assumes GetSeasonInfo returned an object with a Season. A null here throws after the
            // header, name and year rows are saved.
            response.AddResponse(SaveNDCRecord("", "Bowling Season", "", leagueSeasonInfo.Season.Name, ndcReportRecordData));


            // Only a session that is a League is validated. Other OBSession types get the year and
            // season rows with no violation check.
            if (obSession is League)
            {
                var league = obSession as League;
                var validationResponse = _leagueValidationService.Validate(league);
                if (validationResponse.HasError)
                {
                    response.AddResponse(SaveNDCRecord("", "Validation Rule Violated", "", validationResponse.ValidationMessage, ndcReportRecordData));
                }
            }

            return response;
        }

        /// <summary>
        /// Writes a bare header row and then only flags problems. A manager or owner id that is set
        /// but cannot be loaded gets a row whose Object column holds the message. A person that is
        /// found, or an id left unset, writes nothing further.
        /// </summary>
        private SaveResponse WriteCenterReport(Center center, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();

            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);
            response.AddResponse(SaveNDCRecord("Center", "", "", "", ndcReportRecordData));
            if (center.ManagerId != null)
            {
                var man = _personService.Get(center.ManagerId.Value, false);

                if (man == null)
                {
                    // For example, a ManagerId of 42 with no matching person gives 'Import One
                    // Center: Unknown Manager ID: 42'. The message goes in the Object column, with
                    // the field, before and after left empty.
                    var say = string.Format("Import One Center: Unknown Manager ID: {0}", center.ManagerId);
                    response.AddResponse(SaveNDCRecord(say, "", "", "", ndcReportRecordData));
                }
            }

            if (center.OwnerId != null)
            {
                var own = _personService.Get(center.OwnerId.Value, false);
                if (own == null)
                {
                    var say = string.Format("Import One Center: Unknown Owner ID: {0}", center.OwnerId);
                    response.AddResponse(SaveNDCRecord(say, "", "", "", ndcReportRecordData));
                }
            }
            return response;
        }

        /// <summary>
        /// Writes a header and six delegate rows, old value before and new value after, whether or
        /// not the values changed. oldLocalAssociation is read for every row, so it must not be
        /// null.
        /// </summary>
        private SaveResponse WriteNewLocalAssociation(LocalAssociation newLocalAssociation, LocalAssociation oldLocalAssociation, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();

            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);
            response.AddResponse(SaveNDCRecord("Association",  "", "","", ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "Maximum ABC Delegates", oldLocalAssociation.ABCMaximumDelegates, newLocalAssociation.ABCMaximumDelegates.ToString(), ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "Adjusted ABC Delegates", oldLocalAssociation.ABCAdjustedMaximumDelegates, newLocalAssociation.ABCAdjustedMaximumDelegates.ToString(), ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "Maximum WIBC Delegates", oldLocalAssociation.WIBCMaximumDelegates, newLocalAssociation.WIBCMaximumDelegates, ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "Adjusted WIBC Delegates", oldLocalAssociation.WIBCAdjustedMaximumDelegates, newLocalAssociation.WIBCAdjustedMaximumDelegates.ToString(), ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "Maximum FENROVAN Delegates", oldLocalAssociation.FENROVANMaximumDelegates, newLocalAssociation.FENROVANMaximumDelegates, ndcReportRecordData));
            response.AddResponse(SaveNDCRecord("", "Adjusted FENROVAN Delegates", oldLocalAssociation.FENROVANAdjustedMaximumDelegates, newLocalAssociation.FENROVANAdjustedMaximumDelegates, ndcReportRecordData));
          

            return response;
        }

        /// <summary>
        /// The Id comparison picks between a diff report, when old and new share an id, and a full
        /// new-record block otherwise. oldBowlerMembership is dereferenced first, so it must not be
        /// null.
        /// </summary>
        private SaveResponse WriteBowlerMembershipReport(BowlerMembership newBowlerMembership,BowlerMembership oldBowlerMembership, long packageReceivedId, int sequenceNo)
        {
            SaveResponse response = new SaveResponse();
            NDCReportRecordData ndcReportRecordData = new NDCReportRecordData(packageReceivedId, sequenceNo);

            if (oldBowlerMembership.Id == newBowlerMembership.Id)
            {
                response.AddResponse(SaveNDCRecord("Bowler Membership", "ID", newBowlerMembership.Id.ToString(), "Updated", ndcReportRecordData));

                // Name and national ID rows are always written in this branch. An unset PersonId
                // or a person that cannot be found writes 'not found', so the block keeps the same
                // row layout.
                if(newBowlerMembership.PersonId >0)
                { 
                    var person = _personService.Get(newBowlerMembership.PersonId, false);
                    if (person != null)
                    {
                        response.AddResponse(SaveNDCRecord("", "Name", "", person.FirstNameFirst, ndcReportRecordData));
                        response.AddResponse(SaveNDCRecord("", "National Id", "", person.NationalId, ndcReportRecordData));
                    }
                    else
                    {
                        response.AddResponse(SaveNDCRecord("", "Name", "", "not found", ndcReportRecordData));
                        response.AddResponse(SaveNDCRecord("", "National Id", "", "not found", ndcReportRecordData));
                    }
                }
                else
                {
                    response.AddResponse(SaveNDCRecord("", "Name", "", "not found", ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "National Id", "", "not found", ndcReportRecordData));
                }
                if (newBowlerMembership.PersonId != oldBowlerMembership.PersonId)
                {
                    response.AddResponse(SaveNDCRecord("", "Person", oldBowlerMembership.PersonId, newBowlerMembership.PersonId, ndcReportRecordData));
                }
                // Purchase dates go through the object overload, so a change is shown with
                // DateTime.ToString() text in the current culture's general format, which includes
                // the time.
                if (newBowlerMembership.PurchaseDate != oldBowlerMembership.PurchaseDate)
                {
                    response.AddResponse(SaveNDCRecord("", "Purchase Date", oldBowlerMembership.PurchaseDate, newBowlerMembership.PurchaseDate, ndcReportRecordData));
                }

                // The values are compared with != on both sides, so a change in either direction,
                // including to or from null, adds a row.
                var newpurchasednationalid = newBowlerMembership.PurchasedFromNationalId;
                var oldpurchasednationalid = oldBowlerMembership.PurchasedFromNationalId;
                if (newpurchasednationalid != oldpurchasednationalid || (newpurchasednationalid == null && oldpurchasednationalid != null))
                {
                    response.AddResponse(SaveNDCRecord("", "Purchased From National ID", oldBowlerMembership.PurchasedFromNationalId, newBowlerMembership.PurchasedFromNationalId, ndcReportRecordData));
                }

                var npi = newBowlerMembership.PurchasedFromNationalId;
                var opi = oldBowlerMembership.PurchasedFromNationalId;
                if (npi != opi || (npi == null && opi != null))
                {
                    response.AddResponse(SaveNDCRecord("", "Purchased From National ID", oldBowlerMembership.PurchasedFromNationalId, newBowlerMembership.PurchasedFromNationalId, ndcReportRecordData));
                }
                // Product name and owner are compared only when both memberships have their
                // product loaded; a missing product on either side writes no row.
                if (newBowlerMembership.MembershipProduct != null && oldBowlerMembership.MembershipProduct != null && newBowlerMembership.MembershipProduct.NameAndOwner != oldBowlerMembership.MembershipProduct.NameAndOwner)
                {
                    response.AddResponse(SaveNDCRecord("", "Product Name And Owner", oldBowlerMembership.MembershipProduct.NameAndOwner, newBowlerMembership.MembershipProduct.NameAndOwner, ndcReportRecordData));
                }

                // GoodFrom and GoodThrough are formatted with ToString("d") directly, so they
                // always carry a value and any change writes a short-date row.
                if (newBowlerMembership.GoodFrom != oldBowlerMembership.GoodFrom)
                {
                    response.AddResponse(SaveNDCRecord("", "Good From", oldBowlerMembership.GoodFrom.ToString("d"), newBowlerMembership.GoodFrom.ToString("d"), ndcReportRecordData));
                }

                if (newBowlerMembership.GoodThrough != oldBowlerMembership.GoodThrough)
                {
                    response.AddResponse(SaveNDCRecord("", "Good Through", oldBowlerMembership.GoodThrough.ToString("d"), newBowlerMembership.GoodThrough.ToString("d"), ndcReportRecordData));
                }
                // Both dues must be set for a row. A value set or cleared writes nothing. A change
                // is shown as currency in the current culture, e.g. 12.5 becomes $12.50 under
                // en-US.
                if (newBowlerMembership.LocalDues != null && oldBowlerMembership.LocalDues != null && newBowlerMembership.LocalDues != oldBowlerMembership.LocalDues)
                {
                    response.AddResponse(SaveNDCRecord("", "Local Dues", oldBowlerMembership.LocalDues.Value.ToString("C", CultureInfo.CurrentCulture), newBowlerMembership.LocalDues.Value.ToString("C", CultureInfo.CurrentCulture), ndcReportRecordData));
                }
                if (newBowlerMembership.CollectLocalFrom != oldBowlerMembership.CollectLocalFrom)
                {
                    response.AddResponse(SaveNDCRecord("", "Collect Local From", oldBowlerMembership.CollectLocalFrom, newBowlerMembership.CollectLocalFrom, ndcReportRecordData));
                }
                if (newBowlerMembership.NationalDues != null && oldBowlerMembership.NationalDues != null && newBowlerMembership.NationalDues != oldBowlerMembership.NationalDues)
                {
                    response.AddResponse(SaveNDCRecord("", "National Dues", oldBowlerMembership.NationalDues.Value.ToString("C", CultureInfo.CurrentCulture), newBowlerMembership.NationalDues.Value.ToString("C", CultureInfo.CurrentCulture), ndcReportRecordData));
                }
                if (newBowlerMembership.CollectNationalFrom != oldBowlerMembership.CollectNationalFrom)
                {
                    response.AddResponse(SaveNDCRecord("", "Collect National From", oldBowlerMembership.CollectNationalFrom, newBowlerMembership.CollectNationalFrom, ndcReportRecordData));
                }
                if (newBowlerMembership.Voided != oldBowlerMembership.Voided)
                {
                    response.AddResponse(SaveNDCRecord("", "Voided", oldBowlerMembership.Voided, newBowlerMembership.Voided, ndcReportRecordData));
                }

                // Void date uses the same both-sides rule, so voiding a membership that had no
                // void date shows up through the Voided row rather than a Void Date row.
                if (newBowlerMembership.VoidDate != null && oldBowlerMembership.VoidDate != null && newBowlerMembership.VoidDate != oldBowlerMembership.VoidDate)
                {
                    response.AddResponse(SaveNDCRecord("", "Void Date", oldBowlerMembership.VoidDate.Value.ToString("d"), newBowlerMembership.VoidDate.Value.ToString("d"), ndcReportRecordData));
                }
                if (newBowlerMembership.VoidSignature != oldBowlerMembership.VoidSignature)
                {
                    response.AddResponse(SaveNDCRecord("", "Void Signature", oldBowlerMembership.VoidSignature, newBowlerMembership.VoidSignature, ndcReportRecordData));
                }
                if (newBowlerMembership.VoidReason != oldBowlerMembership.VoidReason)
                {
                    response.AddResponse(SaveNDCRecord("", "Void Reason", oldBowlerMembership.VoidReason, newBowlerMembership.VoidReason, ndcReportRecordData));
                }
                // Unlike local and national dues, any change here, including to or from no value,
                // writes a row, and the missing side appears as an empty string.
                if (newBowlerMembership.DuesSentToNational != oldBowlerMembership.DuesSentToNational)
                {
                    response.AddResponse(SaveNDCRecord("", "Dues Sent To National", oldBowlerMembership.DuesSentToNational.HasValue ? oldBowlerMembership.DuesSentToNational.Value.ToString("C", CultureInfo.CurrentCulture) : "", newBowlerMembership.DuesSentToNational.HasValue ? newBowlerMembership.DuesSentToNational.Value.ToString("C", CultureInfo.CurrentCulture) : "", ndcReportRecordData));
                }
                if (newBowlerMembership.LeagueBowlingYear != oldBowlerMembership.LeagueBowlingYear)
                {
                    response.AddResponse(SaveNDCRecord("", "League Bowling Year", oldBowlerMembership.LeagueBowlingYear, newBowlerMembership.LeagueBowlingYear, ndcReportRecordData));
                }
                if (newBowlerMembership.LeagueBowlingSeason != oldBowlerMembership.LeagueBowlingSeason)
                {
                    response.AddResponse(SaveNDCRecord("", "League Bowling Season", oldBowlerMembership.LeagueBowlingSeason, newBowlerMembership.LeagueBowlingSeason, ndcReportRecordData));
                }
                // Date fulfilled and date transmitted follow the same pattern: any change is
                // reported, and a missing side is shown as empty.
                if (newBowlerMembership.DateFulfilled != oldBowlerMembership.DateFulfilled)
                {
                    response.AddResponse(SaveNDCRecord("", "Date Fulfilled", oldBowlerMembership.DateFulfilled.HasValue ? oldBowlerMembership.DateFulfilled.Value.ToString("d") : "", newBowlerMembership.DateFulfilled.HasValue ? newBowlerMembership.DateFulfilled.Value.ToString("d") : "", ndcReportRecordData));
                }
                // Validated and PrimaryMembership are turned into text explicitly, so the rows
                // read True or False on each side.
                if (newBowlerMembership.Validated != oldBowlerMembership.Validated)
                {
                    response.AddResponse(SaveNDCRecord("", "Validated", oldBowlerMembership.Validated.ToString(), newBowlerMembership.Validated.ToString(), ndcReportRecordData));
                }
                if (newBowlerMembership.PrimaryMembership != oldBowlerMembership.PrimaryMembership)
                {
                    response.AddResponse(SaveNDCRecord("", "Primary Membership", oldBowlerMembership.PrimaryMembership.ToString(), newBowlerMembership.PrimaryMembership.ToString(), ndcReportRecordData));
                }

                if (newBowlerMembership.DateTransmitted != oldBowlerMembership.DateTransmitted)
                {
                    response.AddResponse(SaveNDCRecord("", "Date Transmitted", oldBowlerMembership.DateTransmitted.HasValue ? oldBowlerMembership.DateTransmitted.Value.ToString("d") : "", newBowlerMembership.DateTransmitted.HasValue ? newBowlerMembership.DateTransmitted.Value.ToString("d") : "", ndcReportRecordData));
                }
            }
            else
            {
                // New-record branch: the before column carries the fixed text and the after column
                // the new id. The fields below list current values in the after column with no
                // comparison.
                response.AddResponse(SaveNDCRecord("Bowler Membership", "Record ID", "New Bowler Membership", newBowlerMembership.Id.ToString(), ndcReportRecordData));

                if(newBowlerMembership.PersonId >0)
                { 
                    var person = _personService.Get(newBowlerMembership.PersonId, false);
                    if (person != null)
                    {
                        response.AddResponse(SaveNDCRecord("", "Name", "", person.FirstNameFirst, ndcReportRecordData));
                        response.AddResponse(SaveNDCRecord("", "National Id", "", person.NationalId, ndcReportRecordData));
                    }
                    else
                    {
                        response.AddResponse(SaveNDCRecord("", "Name", "", "not found", ndcReportRecordData));
                        response.AddResponse(SaveNDCRecord("", "National Id", "", "not found", ndcReportRecordData));
                    }
                }
                else
                {
                    response.AddResponse(SaveNDCRecord("", "Name", "", "not found", ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "National Id", "", "not found", ndcReportRecordData));
                }

                response.AddResponse(SaveNDCRecord("", "Purchase Date", "", newBowlerMembership.PurchaseDate.ToString("d"), ndcReportRecordData));
                // A membership without a loaded product still gets both product rows, left empty,
                // so every new-membership block has the same rows.
                if (newBowlerMembership.MembershipProduct != null)
                {
                    response.AddResponse(SaveNDCRecord("", "Membership Product", "", newBowlerMembership.MembershipProduct.NameAndOwner, ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "National Code", "", newBowlerMembership.MembershipProduct.NationalCode, ndcReportRecordData));
                }
                else
                {
                    response.AddResponse(SaveNDCRecord("", "Membership Product", "", "", ndcReportRecordData));
                    response.AddResponse(SaveNDCRecord("", "National Code", "", "", ndcReportRecordData));
                }

                response.AddResponse(SaveNDCRecord("", "Good From", "", newBowlerMembership.GoodFrom.ToString("d"), ndcReportRecordData));
                response.AddResponse(SaveNDCRecord("", "Good Through", "", newBowlerMembership.GoodThrough.ToString("d"), ndcReportRecordData));
                // State dues appear only in this new-record branch; the update branch above does
                // not compare them. Each dues row is skipped when its value is null.
                if (newBowlerMembership.LocalDues != null)
                {
                    response.AddResponse(SaveNDCRecord("", "Local Dues", "", DataConverter.GetString(newBowlerMembership.LocalDues), ndcReportRecordData));
                }
                if (newBowlerMembership.StateDues != null)
                {
                    response.AddResponse(SaveNDCRecord("", "State Dues", "", DataConverter.GetString(newBowlerMembership.StateDues), ndcReportRecordData));
                }
                if (newBowlerMembership.NationalDues != null)
                {
                    response.AddResponse(SaveNDCRecord("", "National Dues", "", DataConverter.GetString(newBowlerMembership.NationalDues), ndcReportRecordData));
                }
                  // Written unconditionally, unlike the dues rows above, and converted through
                  // DataConverter.GetString like them.
                  response.AddResponse(SaveNDCRecord("", "Dues Paid to You", "", DataConverter.GetString(newBowlerMembership.TotalDuesFromNational), ndcReportRecordData));
            }

            return response;
        }

        /// <summary>
        /// Save an NDC Report
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="field"></param>
        /// <param name="beforeImport"></param>
        /// <param name="afterImport"></param>
        /// <param name="ndcReportRecordData"></param>
        /// <returns></returns>
        private SaveResponse SaveNDCRecord(string objectName, string field, Object beforeImport, Object afterImport, NDCReportRecordData ndcReportRecordData)
        {
            // Object overload. C# overload resolution picks it whenever either value is not a
            // string, such as ids, dates, bools or nullable numbers. Non-null values are stored as
            // their ToString() text, and null stays null rather than becoming an empty string.
            SaveResponse saveResponse = new SaveResponse();

            NDCReport report = new NDCReport()
            {
                Object = objectName,
                Field = field,
                PackageReceived = ndcReportRecordData.PackageReceivedId,
                SequenceNo = ndcReportRecordData.SequenceNo,
                AfterImport = afterImport != null ? afterImport.ToString() : null,
                BeforeImport = beforeImport != null ? beforeImport.ToString() : null,
                ObjectId = ndcReportRecordData.ObjectID
            };

            // One provider save per row, with no batching. A negative result sets HasError, while
            // any other result, including 0, counts as success. Exceptions from Save are not
            // caught here and reach WriteToNDCReport's catch.
            long saveResult = _provider.Save(report);
            if (saveResult < 0)
            {
                saveResponse.HasError = true;
            }
            return saveResponse;
        }

        /// <summary>
        /// Save an NDC Report
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="field"></param>
        /// <param name="beforeImport"></param>
        /// <param name="afterImport"></param>
        /// <param name="ndcReportRecordData"></param>
        /// <returns></returns>
        private SaveResponse SaveNDCRecord(string objectName, string field, string beforeImport, string afterImport, NDCReportRecordData ndcReportRecordData)
        {
            // String overload, chosen when both values are strings, including literal "" and
            // string properties. They are stored unchanged, so "" stays empty and null stays null.
            SaveResponse saveResponse = new SaveResponse();

            NDCReport report = new NDCReport()
            {
                Object = objectName,
                Field = field,
                PackageReceived = ndcReportRecordData.PackageReceivedId,
                SequenceNo = ndcReportRecordData.SequenceNo,
                AfterImport = afterImport,
                BeforeImport = beforeImport,
                ObjectId = ndcReportRecordData.ObjectID
            };
            // Same result rule as the object overload: only a negative save result marks this row
            // as failed.
            long saveResult = _provider.Save(report);
            if (saveResult < 0)
            {
                saveResponse.HasError = true;
            }
            return saveResponse;
        }

     
        private void CreateErrorMessageIfNeeded(string failedToSaveBowlerMembership)
        {
        }

        /// <summary>
        /// Delegates the whole import of the file at filePath to the provider and returns a new,
        /// empty response. Nothing from the import is checked here, so a failure shows up only as
        /// an exception from ImportFile.
        /// </summary>
        public SaveResponse ImportNDCFile(string filePath)
        {
            SaveResponse response = new SaveResponse();

            _provider.ImportFile(filePath);

            return response;
        }

    }
}
