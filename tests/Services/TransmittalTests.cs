/*
 * Tests the send side of transmittals. TransmitService is built from real data-gathering,
 * package-text and attribute services over mocked providers, and it writes real password-protected
 * zip files into a per-test temporary folder that Dispose removes. The constructor stubs two
 * changed people, two centers, one membership and one achievement to transmit, and a previous
 * package. It also stubs a next sequence of 5 and a backup that writes a 7,200-byte file. The
 * tests read zips back with the transmit password to check record lines, package bookkeeping and
 * batch numbers, and what each data choice carries. They also check that unfinished runs leave no
 * files, the NDC confirmation package, duplicate-id NDC reporting, and an achievement lookup whose
 * person is missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.AttributeServices;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.ImportExport.Export.Transmit;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;
using Ionic.Zip;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Services
{
    /// <summary>
    /// Send/Receive ▸ New Transmittal, Upload Backup and the confirmation of an imported national
    /// data changes package: the transmit service with the services that gather the data and
    /// write the package text (the attribute service writing the records), over the providers
    /// and services the container hands them. Files go to temporary folders.
    /// </summary>
    public class TransmittalTests : IDisposable
    {
        /// <summary>
        /// The GUID in "N" format gives each test instance its own folder, so tests never share
        /// files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "winlabs-transmittal-" + Guid.NewGuid().ToString("N"));
        private readonly ApplicationOption _option;
        /// <summary>
        /// Id 42 appears in every package header as fifteen digits, and prefix 123 gives file names
        /// their "000123" start. The March 2024 delete date appears as the "0022:202403" record.
        /// </summary>
        private readonly LocalAssociation _association = new LocalAssociation { Id = 42, NationalIDPrefix = 123, MostRecentMembershipDeleteDate = new DateTime(2024, 3, 9) };
        /// <summary>
        /// Every PackageSent passed to Save is kept here in call order so tests can find it by
        /// topic.
        /// </summary>
        private readonly List<PackageSent> _savedPackages = new List<PackageSent>();

        private readonly Mock<IBackupService> _backup = new Mock<IBackupService>();
        private readonly Mock<ILocalAssociationService> _associationService = new Mock<ILocalAssociationService>();
        private readonly Mock<IApplicationOptionService> _optionService = new Mock<IApplicationOptionService>();
        private readonly Mock<IPackageSentService> _packageSent = new Mock<IPackageSentService>();
        private readonly Mock<IPersonProvider> _people = new Mock<IPersonProvider>();
        private readonly Mock<ICenterService> _centers = new Mock<ICenterService>();
        private readonly Mock<ILeagueService> _leagues = new Mock<ILeagueService>();
        private readonly Mock<ILeagueOfficerService> _officers = new Mock<ILeagueOfficerService>();
        private readonly Mock<IOBParticipantService> _participants = new Mock<IOBParticipantService>();
        private readonly Mock<IBowlerAverageProvider> _averages = new Mock<IBowlerAverageProvider>();
        private readonly Mock<IBowlerMembershipProvider> _memberships = new Mock<IBowlerMembershipProvider>();
        private readonly Mock<IBowlerAchievementProvider> _achievements = new Mock<IBowlerAchievementProvider>();
        private readonly Mock<ILocalAssociationOfficialService> _officials = new Mock<ILocalAssociationOfficialService>();
        private readonly Mock<IXmitChangeProvider> _xmitChange = new Mock<IXmitChangeProvider>();

        public TransmittalTests()
        {
            // The data location is set first, and the outbox and backup folders are then read from
            // the option and created, because the service writes into them.
            _option = new ApplicationOption { LocationOfDataFiles = Directory.CreateDirectory(_folder).FullName };
            Directory.CreateDirectory(_option.OutBoxFolder);
            Directory.CreateDirectory(_option.BackupFolder);
            _associationService.Setup(a => a.GetAssociation()).Returns(_association);
            _associationService.Setup(a => a.Save(It.IsAny<LocalAssociation>())).Returns(new SaveResponse());
            _optionService.Setup(o => o.GetOption()).Returns(_option);
            _optionService.Setup(o => o.Save(It.IsAny<ApplicationOption>())).Returns(new SaveResponse());
            // Sequence 5 becomes the batch number and the end of "00012305.csz". The previous
            // package's Id 77 becomes the "0021" record.
            _packageSent.Setup(p => p.GetNextSequenceNumber()).Returns(5);
            _packageSent.Setup(p => p.GetLastTransmittalPackageSent()).Returns(new PackageSent { Id = 77, SequenceNo = 4, Stats = "1\r\n0\r\n3\r\n0\r\n0\r\n0\r\n0\r\n0\r\n0\r\n9" });
            // A new package (Id 0) gets 500 plus the number already saved, so the first one saved
            // gets 500, the value expected on the "0020" line.
            _packageSent.Setup(p => p.Save(It.IsAny<PackageSent>())).Callback<PackageSent>(p => { if (p.Id == 0) { p.Id = 500 + _savedPackages.Count; } _savedPackages.Add(p); }).Returns(new SaveResponse());
            // A backup is 7,200 bytes, two seconds at 28,800 bps.
            _backup.Setup(b => b.GetDestinationZipFilePath(It.IsAny<string>(), It.IsAny<string>())).Returns<string, string>(Path.Combine);
            _backup.Setup(b => b.BackUp(It.IsAny<BackupOptions>())).Callback<BackupOptions>(o =>
            {
                // Without a name, the backup is named from the prefix the service passes, and
                // 7,200 zero bytes are written into the backup folder.
                o.ZipFileName = o.ZipFileName ?? o.FileNamePrefix + "_Lakeview.zip";
                File.WriteAllBytes(Path.Combine(_option.BackupFolder, o.ZipFileName), new byte[7200]);
            }).Returns(new SaveResponse());

            // Only these two people are flagged as changed, while Get returns three, which lets
            // the theory tell a changed-data run from a resend of everything.
            _people.Setup(p => p.SelectAllForTransmittal()).Returns(new List<Person>
            {
                new Person { Id = 1001, LastName = "Smith", FirstName = "Ann", XmitChangeFlag = true },
                new Person { Id = 1002, LastName = "Jones", FirstName = "Bo", XmitChangeFlag = true }
            });
            _people.Setup(p => p.Get()).Returns(new List<Person> { new Person { Id = 1001 }, new Person { Id = 1002 }, new Person { Id = 1003 } });
            // Only center 1 is flagged, so only its "0300" record should appear in a changed-data
            // package.
            _centers.Setup(c => c.Get()).Returns(new List<Center> { new Center { Id = 1, XmitChangeFlag = true }, new Center { Id = 2 } });
            _leagues.Setup(l => l.Get()).Returns(new List<League>());
            _officers.Setup(o => o.Get()).Returns(new List<OBOfficer>());
            _participants.Setup(p => p.Get()).Returns(new List<OBParticipant>());
            _averages.Setup(a => a.SelectAllForTransmittal()).Returns(new List<BowlerAverage>());
            _averages.Setup(a => a.Get()).Returns(new List<BowlerAverage>());
            _memberships.Setup(m => m.SelectAllForTransmittal()).Returns(new List<BowlerMembership> { new BowlerMembership { Id = 70, TotalDuesToNational = 30.4f, DuesSentToNational = 10 } });
            // Membership 71 is marked DoNotTransmit, so a resend of all data must still carry only
            // membership 70.
            _memberships.Setup(m => m.Get()).Returns(new List<BowlerMembership> { new BowlerMembership { Id = 70 }, new BowlerMembership { Id = 71, DoNotTransmit = true } });
            _achievements.Setup(a => a.SelectAllForTransmittal()).Returns(new List<BowlerAchievement> { new BowlerAchievement { Id = 90 } });
            // Achievement 90 is the changed one, while a full resend has both 90 and 91.
            _achievements.Setup(a => a.Get()).Returns(new List<BowlerAchievement> { new BowlerAchievement { Id = 90 }, new BowlerAchievement { Id = 91 } });
            _officials.Setup(o => o.Get()).Returns(new List<LocalAssociationOfficial> { new LocalAssociationOfficial() });
        }

        public void Dispose()
        {
            // Deletes the temporary folder and every zip written into it; xUnit calls this after
            // each test.
            Directory.Delete(_folder, true);
        }

        private TransmittalDataGetService CreateDataGetService()
        {
            return new TransmittalDataGetService(new Mock<IConfiguration>().Object, _associationService.Object, _officials.Object, _people.Object,
                _centers.Object, _leagues.Object, _officers.Object, _participants.Object, _averages.Object, _memberships.Object, _achievements.Object);
        }

        /// <summary>
        /// When no package service is given, the real one is built over a real AttributeService
        /// whose lookups rest on empty mocks, so records are written by the production attribute
        /// code.
        /// </summary>
        private TransmitService CreateService(ITransmittalDataPackageService packageService = null)
        {
            var config = new Mock<IConfiguration>().Object;
            var lookups = new AttributeLookupService(new Mock<IPersonService>().Object, new Mock<IOrganizedBowlingService>().Object, new AttributeFactory(),
                new Mock<IAttributeLookupBowlerMembershipService>().Object, new Mock<IAttributeLookupBowlerAchievementService>().Object);
            return new TransmitService(config, _associationService.Object, _optionService.Object, _packageSent.Object, _backup.Object, new TransmitFileService(),
                CreateDataGetService(), packageService ?? new TransmittalDataPackageService(config, new AttributeService(config, lookups, new AttributeFactory())), _xmitChange.Object);
        }

        /// <summary>
        /// Opens the first entry of the zip, sets its password from TransmitPassword for the key
        /// each test passes, and decodes the extracted bytes as UTF-8.
        /// </summary>
        private static string ReadZippedText(string zipPath, string key)
        {
            using (var zip = ZipFile.Read(zipPath))
            using (var content = new MemoryStream())
            {
                var entry = zip[0];
                entry.Password = new TransmitFileService().TransmitPassword(key);
                entry.Extract(content);
                return System.Text.Encoding.UTF8.GetString(content.ToArray());
            }
        }

        [Fact]
        public void A_new_transmittal_of_changed_data_is_zipped_in_the_outbox_and_becomes_the_last_batch()
        {
            // The callback records the transmit time it is offered and returns false; the backup
            // is still expected in the outbox afterwards.
            long? backupSeconds = null;
            var progress = new List<int>();
            var service = CreateService();
            // Every Changed event's percent is kept so the last one can be checked.
            service.Changed += (s, e) => progress.Add(e.Percent);

            var response = service.CreateTransmittal(new CreateTransmittalParams
            {
                IsSendAllDataChangedSinceLastTransmittal = true,
                UploadPostTransmittalBackUp = true,
                TransmitBackupToHqCallBack = info => { backupSeconds = info.DatabaseTransmitTimeInSeconds; return false; }
            });

            Assert.True(response.IsSuccessful, response.ErrorMessage);
            var text = ReadZippedText(Path.Combine(_option.OutBoxFolder, "00012305.csz"), "00012305");
            // Splitting on both line endings and dropping empty entries keeps the checks
            // independent of how lines end.
            var lines = text.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Header: sequence 5 as seven digits, association 42 as fifteen digits, then P.
            Assert.Equal("0001:0000005,000000000000042,P", lines[0]);
            Assert.Contains("0009:+000000000000001", lines);
            Assert.Contains("0018:+000000000000009", lines);
            Assert.Contains("0020:000000000000500", lines);
            Assert.Contains("0021:000000000000077", lines);
            Assert.Contains("0022:202403", lines);
            // Person 1001 and Jones are the two changed people.
            Assert.Contains("1000:000000000001001", lines);
            Assert.Contains("1008:Jones", lines);
            Assert.Contains("0300:000000000000001", lines);
            Assert.DoesNotContain("0300:000000000000002", lines);
            Assert.Contains("0700:000000000000070", lines);
            Assert.Contains("0900:000000000000090", lines);
            Assert.Equal("end:", lines.Last());
            // A copy of the same package is also kept in the data files folder.
            Assert.True(File.Exists(Path.Combine(_option.LocationOfDataFiles, "00012305.csz")));

            var package = _savedPackages.First(p => p.Topic == "Transmittal");
            // 5 records traces to 2 people, 1 center, 1 membership and 1 achievement.
            Assert.Equal("5 records $0.00", package.Contents);
            // Stats is ten values joined by Environment.NewLine.
            Assert.Equal(new[] { "1", "1", "0", "0", "0", "1", "20", "0", "1", "2" }, package.Stats.Split(new[] { Environment.NewLine }, StringSplitOptions.None));
            Assert.Equal((short)PackageSentStatus.FileCreated.Rank, package.Status);
            // The new batch number 5 is recorded on both the association and the application
            // option.
            Assert.Equal(5, _association.LastTransmittalBatchNo);
            Assert.Equal(5, _option.LastTransmittalBatchNo);
            Assert.True(_option.HasCreatedWinLABS12TransmittalFile);
            // Transmit flags are reset once, after the package is written.
            _xmitChange.Verify(x => x.ResetXmitFlags(), Times.Once());

            Assert.Equal(2, backupSeconds);
            // The backup is saved as its own package and copied into the outbox under the
            // prefix-based name.
            Assert.Contains(_savedPackages, p => p.Topic == "Backup" && p.CSZFileName == "000123BU.zip");
            Assert.True(File.Exists(Path.Combine(_option.OutBoxFolder, "000123BU.zip")));
            // Progress ends at 100 once both the transmittal and the backup are done.
            Assert.Equal(100, progress.Last());
        }

        [Theory]
        [InlineData(true, false, false, 3, 2, 1, 2)]
        [InlineData(false, true, false, 2, 1, 1, 1)]
        [InlineData(false, false, true, 0, 0, 0, 1)]
        [InlineData(false, false, false, 0, 0, 0, 0)]
        public void What_a_transmittal_carries_follows_the_data_chosen(bool resendAll, bool changedData, bool awards, int people, int centers, int memberships, int achievements)
        {
            // The package is passed in so the gathering step can fill in its counts, checked
            // through PeopleCount.
            var package = new PackageSent { Id = 1, SequenceNo = 1, LocalAssociationId = 42 };

            // Arguments after the package are resend-all, changed data and awards. Resend-all uses
            // each provider's Get, changed data uses SelectAllForTransmittal, and awards alone
            // bring only achievements.
            var data = CreateDataGetService().GetTransmittal(package, null, resendAll, changedData, awards);

            Assert.Equal(people, data.People.Count);
            Assert.Equal(centers, data.Centers.Count);
            Assert.Equal(memberships, data.BowlerMemberships.Count);
            Assert.DoesNotContain(data.BowlerMemberships, m => m.DoNotTransmit);
            Assert.Equal(achievements, data.BowlerAchievements.Count);
            Assert.Equal(people, package.PeopleCount);
            // Only a resend of all data marks the header with the ResendAllData option; otherwise
            // it stays null.
            Assert.Equal(resendAll ? TransmittalOptions.ResendAllData.Value : (short?)null, data.Header.TransmittalOption);
        }

        [Theory]
        [InlineData("no backup")]
        [InlineData("failure while gathering")]
        [InlineData("cancelled")]
        public void A_transmittal_that_does_not_finish_leaves_no_file_and_no_new_batch_number(string how)
        {
            var transmittalParams = new CreateTransmittalParams { IsSendAllDataChangedSinceLastTransmittal = true };
            switch (how)
            {
                case "no backup":
                    var refused = new SaveResponse();
                    refused.AddErrorMessage("No database name given for backup");
                    _backup.Setup(b => b.BackUp(It.IsAny<BackupOptions>())).Returns(refused);
                    break;
                case "failure while gathering":
                    // The provider throws while people are gathered; the test still receives a
                    // failed response, so CreateTransmittal does not let the exception escape.
                    _people.Setup(p => p.SelectAllForTransmittal()).Throws(new InvalidOperationException("connection lost"));
                    break;
                default:
                    // Cancelled is set before the run starts.
                    transmittalParams.Cancelled = true;
                    break;
            }

            var response = CreateService().CreateTransmittal(transmittalParams);

            Assert.False(response.IsSuccessful);
            // In every case no zip is left in the outbox or data folder, the association is never
            // saved and no batch number is set.
            Assert.Empty(Directory.GetFiles(_option.OutBoxFolder));
            Assert.Empty(Directory.GetFiles(_option.LocationOfDataFiles));
            _associationService.Verify(a => a.Save(It.IsAny<LocalAssociation>()), Times.Never());
            Assert.Null(_association.LastTransmittalBatchNo);
            if (how == "no backup")
            {
                // A refused backup stops the run before any package record is saved.
                _packageSent.Verify(p => p.Save(It.IsAny<PackageSent>()), Times.Never());
            }
        }

        [Fact]
        public void Importing_national_data_changes_is_confirmed_with_a_package_of_the_same_sequence()
        {
            // The received package's sequence 17 must carry over to the confirmation.
            var response = CreateService().CreateNDCConfirmationPackage(new PackageReceived { Id = 3, SequenceNo = 17, Topic = "National Data Changes" });

            Assert.True(response.IsSuccessful, response.ErrorMessage);
            var package = (PackageSent)response.Payload;
            Assert.Equal("National Data Changes", package.Topic);
            Assert.Equal(17, package.SequenceNo);
            Assert.Equal("000123N7.csz", package.CSZFileName);
            // The key passed is the lowercase form of the file name's base.
            var text = ReadZippedText(Path.Combine(_option.OutBoxFolder, package.CSZFileName), "000123n7");
            // The header carries sequence 17 and association 42, and the text ends with "end:" and
            // a line break.
            Assert.StartsWith("0001:0000017,000000000000042,P", text);
            Assert.EndsWith("end:" + Environment.NewLine, text);
        }

        [Fact]
        public void A_national_record_with_the_same_id_as_the_record_before_it_is_reported_against_its_own_old_copy()
        {
            var person = new Person { Id = 5, LastName = "Smith" };
            var processing = new Mock<IImportEntityProcessingService>();
            // Both records carry id 5: the membership comes first and the person follows it, so a
            // report matched by id alone would pair the person with the membership.
            processing.Setup(p => p.ProcessEntity("0700", "0700", "5", null)).Returns(new ProcessedEntity(new BowlerMembership { Id = 5 }, EntityState.Existing));
            processing.Setup(p => p.ProcessEntity("1000", "1000", "5", null)).Returns(new ProcessedEntity(person, EntityState.Existing));
            var configurations = new Mock<FENROVAN.WinLABS.Business.ImportExport.ITransmitConfigurationService>();
            configurations.Setup(c => c.GetDictionaryByTransmitCode()).Returns(new Dictionary<string, TransmitConfiguration> { { "0700", new TransmitConfiguration() }, { "1000", new TransmitConfiguration() } });
            var saves = new Mock<IImportSaveService>();
            // Both update steps hand the entity back unchanged and every save succeeds, so only
            // the report call varies.
            saves.Setup(s => s.ProcessMidSeasonBowlerAverageUpdate(It.IsAny<EntityBase>())).Returns<EntityBase>(e => e);
            saves.Setup(s => s.ProcessBowlingYear(It.IsAny<EntityBase>())).Returns<EntityBase>(e => e);
            saves.Setup(s => s.SaveEntity(It.IsAny<EntityBase>(), It.IsAny<int?>(), It.IsAny<PackageReceived>(), It.IsAny<Action<int>>())).Returns(new SaveResponse());
            var report = new Mock<INDCReportService>();
            // The package file holds one membership record and one person record, both with id 5.
            File.WriteAllText(Path.Combine(_folder, "N17.txt"), "0700:5\r\n1000:5\r\n");

            new NDCTransmittalService(new Mock<IConfiguration>().Object, new Mock<FENROVAN.WinLABS.Business.ImportExport.CleanupRules.IImportExportScrubService>().Object, report.Object, processing.Object,
                saves.Object, configurations.Object, null, null, null, null, null, null).RebuildDatabase(new PackageReceived { Id = 3, SequenceNo = 17, FileName = "N17.txt" }, _folder);

            // The person must be reported against an old copy that is itself a Person, with
            // package id 3 and sequence 17.
            report.Verify(r => r.WriteToNDCReport(person, It.Is<EntityBase>(o => o is Person), 3, 17));
        }

        [Fact]
        public void A_bowler_achievement_whose_person_is_not_found_sends_no_mail_to_values()
        {
            var people = new Mock<IPersonService>();
            // No person is found for any id, and no ring design tops exist.
            people.Setup(p => p.Get(It.IsAny<IEnumerable<long>>())).Returns(new List<Person>());
            var awards = new Mock<IAwardService>();
            awards.Setup(a => a.GetRingDesignTops()).Returns(new List<RingDesignTop>());
            var lookup = new AttributeLookupBowlerAchievementService(new Mock<IAttributeFactory>().Object, new Mock<IAchievementService>().Object, awards.Object,
                new Mock<ILookupService>().Object, people.Object);
            var bowlerAchievement = new BowlerAchievement { Id = 4, PersonId = 8 };
            // PrepareFor loads what the lookups need for this achievement before any attribute is
            // asked for.
            lookup.PrepareFor(new List<BowlerAchievement> { bowlerAchievement });

            // The property is found by name through reflection, and its lookup attributes must be
            // empty when the achievement's person is missing.
            Assert.Empty(lookup.GetBowlerAchievementLookUpAttributes(typeof(BowlerAchievement).GetProperty("SecondPlusAwardOfSeason"), bowlerAchievement));
        }
    }
}
