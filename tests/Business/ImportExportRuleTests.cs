/*
 * Tests the cleanup rules of ImportExportScrubService on imported and exported entities, the
 * record order of a tournament export, and how transmittal and merge files are read into entities
 * line by line. The scrub service is built once per test instance from mocks: the center provider
 * returns fixed youth and traveling centers and both national lists start empty, so each test sets
 * up only the data its rule reads. The transmittal helpers log every ProcessEntity call and every
 * entity saved into instance lists, and the assertions read from them the sequence the importer
 * produced.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.ImportExport;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Business
{
    /// <summary>
    /// The cleanup rules run on every imported and exported entity, and the reading of a
    /// transmittal file into records.
    /// </summary>
    public class ImportExportRuleTests : IDisposable
    {
        /// <summary>
        /// Ids the center mock gives for the youth and traveling centers; the 55 in the theories is
        /// an ordinary center the rules leave alone.
        /// </summary>
        private const long YouthCenterId = 901;
        private const long TravelingCenterId = 902;

        private readonly Mock<IYouthDataChecker> _youthChecker = new Mock<IYouthDataChecker>();
        private readonly Mock<IOrganizedBowlingProvider> _organizedBowling = new Mock<IOrganizedBowlingProvider>();
        private readonly Mock<IDB2AchievementProvider> _db2Achievements = new Mock<IDB2AchievementProvider>();
        private readonly Mock<IDB2AwardProvider> _db2Awards = new Mock<IDB2AwardProvider>();
        private readonly ImportExportScrubService _scrub;
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "winlabs-import-" + Guid.NewGuid().ToString("N"));

        public ImportExportRuleTests()
        {
            var centers = new Mock<IYouthTravelingCenterProvider>();
            centers.Setup(c => c.GetYouthCenter()).Returns(new Center { Id = YouthCenterId });
            centers.Setup(c => c.GetTravelingCenter()).Returns(new Center { Id = TravelingCenterId });
            // Empty national lists by default mean no import is linked unless a test replaces
            // these setups, as the linking theory does.
            _db2Achievements.Setup(p => p.Get()).Returns(new List<DB2Achievement>());
            _db2Awards.Setup(p => p.Get()).Returns(new List<DB2Award>());
            _scrub = new ImportExportScrubService(centers.Object, _youthChecker.Object, _db2Achievements.Object, _db2Awards.Object, _organizedBowling.Object);
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            // The logger's FilePath is static, so it is reset to null here or a path set in one
            // test would stay for the next.
            ImporExportErrorLoggger.FilePath = null;
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Cases: a session that has a center keeps it; without one, a league session (L) gets the
        /// traveling center, or the youth center when the youth checker says it came from Youth
        /// Online; a tournament (T) stays without a center.
        /// </summary>
        [Theory]
        [InlineData(55L, "L", false, 55L)]
        [InlineData(null, "L", false, TravelingCenterId)]
        [InlineData(null, "L", true, YouthCenterId)]
        [InlineData(null, "T", false, null)]
        public void An_imported_session_without_a_center_gets_the_youth_or_traveling_center_unless_it_is_a_tournament(long? centerId, string obType, bool fromYouthOnline, long? expectedCenterId)
        {
            var session = new OBSession { CenterId = centerId, OrganizedBowlingId = 4 };
            // The rule finds the session's type through the organized bowling provider by
            // OrganizedBowlingId, which is 4 here.
            _organizedBowling.Setup(p => p.Get(4)).Returns(new OrganizedBowling { OBType = obType });
            _youthChecker.Setup(y => y.IsImportedFromYouthOnline(It.IsAny<DatabaseEntity>())).Returns(fromYouthOnline);

            var cleaned = _scrub.CleanupEntityForImport<OBSession>(session);

            // The cleanup changes the session in place and returns that same object; IsYouth
            // copies the youth checker's answer.
            Assert.Same(session, cleaned);
            Assert.Equal(expectedCenterId, cleaned.CenterId);
            Assert.Equal(fromYouthOnline, cleaned.IsYouth);
        }

        /// <summary>
        /// On export the placeholder ids 901 and 902 become null, while any other center, such as
        /// 55, passes through.
        /// </summary>
        [Theory]
        [InlineData(YouthCenterId, null)]
        [InlineData(TravelingCenterId, null)]
        [InlineData(55L, 55L)]
        public void An_exported_session_leaves_out_the_youth_and_traveling_placeholder_centers(long centerId, long? expectedCenterId)
        {
            var sessions = _scrub.CleanupListForExport(new List<OBSession> { new OBSession { CenterId = centerId } });

            Assert.Equal(expectedCenterId, sessions.Single().CenterId);
        }

        /// <summary>
        /// Linking needs the national code, matched without regard to case, and the same
        /// AvailableFrom; a start one day later or another code leaves every link null.
        /// </summary>
        [Theory]
        [InlineData("ABC300", "2020-08-01", true)]
        [InlineData("abc300", "2020-08-01", true)]
        [InlineData("ABC300", "2020-08-02", false)]
        [InlineData("XYZ", "2020-08-01", false)]
        public void Imported_achievements_and_awards_are_linked_to_the_national_record_with_the_same_code_and_dates(string code, string from, bool linked)
        {
            var thru = new DateTime(2021, 7, 31);
            // One national achievement, Id 70, and one national award, Id 80, that points to it,
            // with the same code and availability as the first case.
            _db2Achievements.Setup(p => p.Get()).Returns(new List<DB2Achievement> { new DB2Achievement { Id = 70, NationalCode = "ABC300", AvailableFrom = new DateTime(2020, 8, 1), AvailableThru = thru } });
            _db2Awards.Setup(p => p.Get()).Returns(new List<DB2Award> { new DB2Award { Id = 80, AchievementId = 70, NationalCode = "ABC300", AvailableFrom = new DateTime(2020, 8, 1), AvailableThru = thru } });
            var achievement = new Achievement { NationalCode = code, AvailableFrom = DateTime.Parse(from), AvailableThru = thru };
            var award = new Award { NationalCode = code, AvailableFrom = DateTime.Parse(from), AvailableThru = thru };

            _scrub.CleanupListForImport(new List<EntityBase> { achievement, award });

            Assert.Equal(linked ? 70 : (long?)null, achievement.DB2AchievementId);
            Assert.Equal(linked ? 80 : (long?)null, award.DB2AwardId);
            // A linked award gets both its national award id and, through that award's
            // AchievementId, the national achievement id 70.
            Assert.Equal(linked ? 70 : (long?)null, award.DB2AchievementId);
        }

        [Fact]
        public void A_tournament_export_writes_the_division_prizes_after_the_divisions()
        {
            var config = new Mock<IConfiguration>().Object;
            var organizedBowling = new Mock<IOrganizedBowlingService>();
            organizedBowling.Setup(o => o.Get(It.IsAny<long>(), true)).Returns(new OrganizedBowling { Name = "Spring Open", OBType = "T" });
            var lookups = new FENROVAN.WinLABS.Business.AttributeServices.AttributeLookupService(new Mock<IPersonService>().Object, organizedBowling.Object,
                new AttributeFactory(), new Mock<FENROVAN.WinLABS.Business.AttributeServices.IAttributeLookupBowlerMembershipService>().Object,
                new Mock<FENROVAN.WinLABS.Business.AttributeServices.IAttributeLookupBowlerAchievementService>().Object);
            // The mocks give one active tournament, Id 5, with one event 6, one division 7 and one
            // prize 8 and nothing else, so the output holds one division and one prize record.
            var sessions = new Mock<ITournamentSessionService>();
            sessions.Setup(t => t.GetActiveTournaments()).Returns(new List<FENROVAN.WinLABS.Entities.Tournament> { new FENROVAN.WinLABS.Entities.Tournament { Id = 5 } });
            var centers = new Mock<ICenterService>();
            centers.Setup(c => c.GetCentersByLocalAssociationId(It.IsAny<long>())).Returns(new List<Center>());
            var officers = new Mock<FENROVAN.WinLABS.Business.Officers.ILeagueOfficerService>();
            officers.Setup(o => o.GetBySessionId(5)).Returns(new List<OBOfficer>());
            var events = new Mock<ITrnEventService>();
            events.Setup(e => e.GetTrnEventsByOBsessionID(5)).Returns(new List<TrnEvent> { new TrnEvent { Id = 6, OBSessionId = 5 } });
            var divisions = new Mock<ITrnDivisionService>();
            divisions.Setup(d => d.GetTrnDivisionsByEventID(6)).Returns(new List<TrnDivision> { new TrnDivision { Id = 7, TrnEventId = 6, Name = "Open", OtherEligibilityRequirements = "" } });
            var squads = new Mock<ITrnSquadService>();
            squads.Setup(q => q.GetTrnSquadsByEventID(6)).Returns(new List<TrnSquad>());
            var included = new Mock<ITrnIncludedEventService>();
            included.Setup(i => i.Get()).Returns(new List<TrnIncludedEvent>());
            var prizes = new Mock<ITrnDivisionPrizeService>();
            prizes.Setup(p => p.GetTrnDivisionPrizesByDivisionId(7)).Returns(new List<TrnDivisionPrize> { new TrnDivisionPrize { Id = 8, TrnDivisionId = 7, WinningRank = 1, CashAmount = 250 } });
            var entries = new Mock<ITrnEntryService>();
            entries.Setup(e => e.GetTrnEntriesBySessionId(5)).Returns(new List<TrnEntry>());
            var checks = new Mock<ITrnCheckService>();
            checks.Setup(c => c.GetTrnChecksByOBSessionId(5)).Returns(new List<TrnCheck>());
            var zipCodes = new Mock<IZipCodeService>();
            zipCodes.Setup(z => z.Get()).Returns(new List<ZipCode>());
            var service = new ExportTournamentService(config, centers.Object, new AttributeService(config, lookups, new AttributeFactory()), sessions.Object,
                new Mock<ILookupService>().Object, new Mock<IPersonService>().Object, officers.Object, zipCodes.Object, events.Object, divisions.Object, squads.Object,
                included.Object, prizes.Object, entries.Object, new Mock<ITrnRosterParticipantService>().Object, new Mock<ITrnTeamService>().Object,
                new Mock<ITrnTeamParticipantService>().Object, new Mock<ITrnIndividualGameScoreService>().Object, checks.Object,
                new Mock<ITrnEntryAcctTransactionService>().Object, _scrub);

            // The progress callback is ignored; the result's text is split on CRLF or LF with
            // empty lines dropped, leaving one code-prefixed record per line.
            var lines = service.GetTournamentDataById(new TournamentDataRequest { TournamentId = 5 }, p => { }).ToString()
                .Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

            var prizeLine = lines.FindIndex(l => l.StartsWith("2000:"));
            // The division line (1900) must come before the prize line (2000); if either is
            // missing, FindIndex gives -1 and the range check fails.
            Assert.InRange(lines.FindIndex(l => l.StartsWith("1900:")), 0, prizeLine - 1);
            Assert.Equal(8, long.Parse(lines[prizeLine].Substring(5)));
            Assert.Equal(7, long.Parse(lines.Single(l => l.StartsWith("2002:")).Substring(5)));
        }

        // ---- reading a transmittal file ----

        private readonly List<string> _processed = new List<string>();
        /// <summary>
        /// Every processed line, as owner:code=value (owner:code in the merge test), and every
        /// entity handed to a save, in call order.
        /// </summary>
        private readonly List<EntityBase> _saved = new List<EntityBase>();

        /// <summary>
        /// Only these seven codes are configured, so 0999 in a file is unknown. ProcessEntity
        /// returns the previous line's entity, or a new Person for a record's first line, so one
        /// entity gathers each record's lines; each save succeeds unless saveSucceeds is false.
        /// </summary>
        private ImportTransmittalService TransmittalImport(bool saveSucceeds = true)
        {
            var configurations = new Mock<ITransmitConfigurationService>();
            configurations.Setup(c => c.GetDictionaryByTransmitCode()).Returns(
                new[] { "0100", "0101", "0114", "0400", "0401", "1200", "1201" }.ToDictionary(code => code, code => new TransmitConfiguration()));
            var processing = new Mock<IImportEntityProcessingService>();
            processing.Setup(p => p.ProcessEntity(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<string>(), It.IsAny<ProcessedEntity>()))
                .Returns((string owner, string code, string value, ProcessedEntity last) =>
                {
                    _processed.Add(owner + ":" + code + "=" + value);
                    return last ?? new ProcessedEntity(new Person(), EntityState.New);
                });
            var save = new Mock<IImportTransmittalSaveService>();
            save.Setup(s => s.SaveEntity(It.IsAny<EntityBase>(), It.IsAny<int>(), It.IsAny<string>()))
                .Returns((EntityBase entity, int line, string format) =>
                {
                    _saved.Add(entity);
                    var response = new SaveResponse();
                    if (!saveSucceeds)
                    {
                        response.AddErrorMessage("not saved");
                    }
                    return response;
                });
            return new ImportTransmittalService(processing.Object, configurations.Object, save.Object, new Mock<ICacheService>().Object);
        }

        /// <summary>
        /// Writes the lines as transmittal.txt in the test folder and puts the log file beside it.
        /// </summary>
        private ImportTransmittalRequest Request(bool peopleOnly, params string[] lines)
        {
            var file = Path.Combine(_folder, "transmittal.txt");
            File.WriteAllLines(file, lines);
            return new ImportTransmittalRequest
            {
                TransmittalFilePath = file,
                LogFilePath = Path.Combine(_folder, "import.log"),
                LogFileTimestampFormat = "yyyy-MM-dd HH:mm:ss",
                ImportPeopleOnly = peopleOnly
            };
        }

        [Fact]
        public void Each_record_runs_from_its_key_line_to_the_next_and_is_saved_once()
        {
            var progress = new List<ProgressInfo>();
            // Two records, a person from 0100 to 0114 and a league from 0400 to 0401, then a blank
            // line and the end marker.
            var request = Request(false, "0100:1", "0101:Smith", "0114:USA", "0400:7", "0401:Monday Men", "", "end:");

            var saved = TransmittalImport().ImportTransmittalFromFile(request, progress.Add);

            Assert.Equal(2, saved);
            Assert.Equal(2, _saved.Count);
            // Each line is processed with its record's key code as owner, and the value USA
            // reaches processing as US.
            Assert.Equal(new[] { "0100:0100=1", "0100:0101=Smith", "0100:0114=US", "0400:0400=7", "0400:0401=Monday Men" }, _processed);
            Assert.Equal("Complete", progress.Last().Description);
            // TotalItems counts all seven lines of the file, the blank line and end marker
            // included, and the last report reads Complete.
            Assert.Equal(7, progress.Last().TotalItems);
        }

        [Fact]
        public void A_people_only_import_skips_the_league_records()
        {
            // With ImportPeopleOnly the 0400 and 1200 records are never processed, so the one
            // person is the only save.
            var request = Request(true, "0100:1", "0101:Smith", "0400:7", "0401:Monday Men", "1200:3", "1201:x");

            var saved = TransmittalImport().ImportTransmittalFromFile(request, p => { });

            Assert.Equal(1, saved);
            Assert.DoesNotContain(_processed, p => p.StartsWith("0400") || p.StartsWith("1200"));
        }

        [Fact]
        public void The_import_stops_at_the_first_record_that_fails_to_save()
        {
            var request = Request(false, "0100:1", "0101:Smith", "0400:7", "0401:Monday Men");

            var saved = TransmittalImport(saveSucceeds: false).ImportTransmittalFromFile(request, p => { });

            // The failed save makes the whole import return -1, and the league record after it is
            // never saved.
            Assert.Equal(-1, saved);
            Assert.Single(_saved);
        }

        [Fact]
        public void An_imported_amount_without_a_sign_is_read_as_positive_cents()
        {
            var configurations = new Mock<ITransmitConfigurationService>();
            configurations.Setup(c => c.GetDictionaryByTransmitCode()).Returns(
                new Dictionary<string, TransmitConfiguration> { { "3209", new TransmitConfiguration { Property = "Amount" } } });
            var transaction = new TrnEntryAcctTransaction();

            new ImportEntityValueService(configurations.Object).SetImportPropertyValue(transaction, "3209", "2500");

            Assert.Equal(25f, transaction.Amount);
        }

        /// <summary>
        /// Both cases end person 1 with a line that adds nothing: an unknown code 0999, or 0102,
        /// which processing answers with null, followed by a 0200 record that no processor handles.
        /// </summary>
        [Theory]
        [InlineData("0100:1|0101:Smith|0999:not known here|0100:2|0101:Jones")]
        [InlineData("0100:1|0101:Smith|0102:not processed|0200:5|0201:no processor|0100:2|0101:Jones")]
        public void A_merging_import_saves_each_record_before_the_next_key_record_whatever_its_last_line(string lines)
        {
            var configurations = new Mock<ITransmitConfigurationService>();
            configurations.Setup(c => c.GetDictionaryByTransmitCode()).Returns(new[] { "0100", "0101", "0102", "0200", "0201" }.ToDictionary(code => code, code => new TransmitConfiguration()));
            var processing = new Mock<IImportEntityProcessingService>();
            processing.Setup(p => p.ProcessEntity(It.IsAny<string>(), It.IsAny<string>(), It.IsAny<string>(), It.IsAny<ProcessedEntity>()))
                .Returns((string owner, string code, string value, ProcessedEntity last) =>
                {
                    _processed.Add(owner + ":" + code);
                    // Owner 0200 and code 0102 give null; any other first line of a record makes a
                    // Person whose Id is the key line's value, so the saved ids show which records
                    // were saved.
                    return owner == "0200" || code == "0102" ? null : last ?? new ProcessedEntity(new Person { Id = long.Parse(value) }, EntityState.New);
                });
            var duplicates = new Mock<IResolveDuplicatesService>();
            // Duplicate resolution and scrub pass the entity through unchanged, so the save
            // receives exactly what processing built.
            duplicates.Setup(d => d.ResolveDuplicateEntity(It.IsAny<EntityBase>())).Returns((EntityBase e) => new ResolveDuplicateResponse { Entity = e });
            var scrub = new Mock<IImportExportScrubService>();
            scrub.Setup(c => c.CleanupEntityForImport(It.IsAny<EntityBase>())).Returns((EntityBase e) => e);
            var save = new Mock<IImportSaveService>();
            save.Setup(c => c.SaveEntity(It.IsAny<EntityBase>(), It.IsAny<int?>(), It.IsAny<PackageReceived>(), It.IsAny<Action<int>>()))
                .Returns((EntityBase entity, int? line, PackageReceived package, Action<int> count) =>
                {
                    _saved.Add(entity);
                    return new SaveResponse();
                });
            var file = Path.Combine(_folder, "merge.txt");
            File.WriteAllLines(file, lines.Split('|'));
            var service = new FENROVAN.WinLABS.Business.ImportExport.Import.MergeAssociations.ImportMergingAssociationDataService(new Mock<IConfiguration>().Object, duplicates.Object,
                scrub.Object, processing.Object, save.Object, configurations.Object, new Mock<ICacheService>().Object, new Mock<IImporExportErrorLoggger>().Object);

            var result = service.ImportMergingAssociationDataByFileName(new ImportMergingAssociationRequest { MergingAssociationDataFilePath = file }, p => { });

            Assert.Equal(2, result.SuccessCount);
            // Exactly persons 1 and 2 are saved, in file order, whatever line ended the first
            // record.
            Assert.Equal(new long[] { 1, 2 }, _saved.Select(e => e.Id));
            // The last two processing calls are the second person's lines, so the file was read to
            // its end.
            Assert.Equal(new[] { "0100:0100", "0100:0101" }, _processed.Skip(_processed.Count - 2));
        }

        [Fact]
        public void The_last_record_is_saved_when_the_end_marker_follows_it_directly()
        {
            // No blank line comes between the last data line and end:, yet both records are saved.
            var request = Request(false, "0100:1", "0101:Smith", "0400:7", "0401:Monday Men", "end:");

            var saved = TransmittalImport().ImportTransmittalFromFile(request, p => { });

            Assert.Equal(2, saved);
            Assert.Equal(2, _saved.Count);
        }

        [Fact]
        public void A_record_whose_last_line_has_an_unknown_code_is_saved_before_the_next_record()
        {
            // 0999 is not configured, so the person record ends on an unknown line and is still
            // saved before the league record starts.
            var request = Request(false, "0100:1", "0101:Smith", "0999:not known here", "0400:7", "0401:Monday Men");

            var saved = TransmittalImport().ImportTransmittalFromFile(request, p => { });

            Assert.Equal(2, saved);
            Assert.Equal(2, _saved.Count);
        }

        [Fact]
        public void An_imported_membership_takes_the_product_its_import_id_was_mapped_to_not_a_center_with_that_id()
        {
            var maps = new Mock<FENROVAN.WinLABS.Business.Unimplemented.IMergingImportMapService>();
            // Both maps share import id 77 and differ only by ImportObjectType: the center map
            // points to 12, the membership product map to 5.
            maps.Setup(m => m.Get()).Returns(new List<MergingImportMap>
            {
                new MergingImportMap { SystemOfRecordId = 0, ImportObjectId = 77, ImportObjectType = new Center().BaseTransmittalCodeNumber, ObjectId = 12 },
                new MergingImportMap { SystemOfRecordId = 0, ImportObjectId = 77, ImportObjectType = new MembershipProduct().BaseTransmittalCodeNumber, ObjectId = 5 }
            });
            var service = new ResolveDuplicatesService(new Mock<IConfiguration>().Object, new Mock<IPersonService>().Object, new Mock<ICenterService>().Object,
                new Mock<IMembershipProductService>().Object, new Mock<IOBSessionService>().Object, new Mock<IZipCodeService>().Object,
                new Mock<IMultiExistsService>().Object, maps.Object);

            var response = service.ResolveDuplicateEntity(new BowlerMembership { PersonId = 3, MembershipProductId = 77 });

            // The membership's product id 77 is replaced with 5, the product map's target, not the
            // center's 12.
            Assert.Equal(5, ((BowlerMembership)response.Entity).MembershipProductId);
        }
    }
}
