/*
 * Builds the Access migration through the scanned service container, with the test's configuration
 * and source parameters. It then runs the whole provider or single steps and reads what they
 * report through notifications, completion arguments and log files under a temporary folder. The
 * association database connection string points at port 1 with a one-second timeout, and the tests
 * assert how failures to save there are counted and logged. Row input comes from the nested
 * Source, which answers each table query with the given people or one made-up row. A real Access
 * source throws NotSupportedException at OLE DB.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using FENROVAN.Common.Data;
using FENROVAN.Common.Notifications;
using FENROVAN.WinLABS.Business.AccessMigration;
using FENROVAN.WinLABS.Business.AccessMigration.AccessReaders;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Business.ImportExport.CleanupRules;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Entities;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Migration
{
    /// <summary>
    /// The migration from an old Access installation, built as the migration program's container
    /// builds it. Neither Access/Jet nor SQL Server runs here: an Access source stops at OLE DB,
    /// rows enter through the reader service, and the association database (127.0.0.1 on a closed
    /// port) refuses, so each job is followed up to the provider it calls.
    /// </summary>
    public class AccessMigrationTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own folder; Dispose removes
        /// it.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "winlabs-migration-" + Guid.NewGuid().ToString("N"));
        private readonly FENROVAN.WinLabs.Presenters.Configuration _config;
        private readonly MigrationProviderParameters _parameters;

        public AccessMigrationTests()
        {
            Directory.CreateDirectory(_folder);
            // CommonAppPath points at the temp folder, so migration logs and the record of
            // migrated files are written there. The one-second timeout keeps each refused
            // connection short.
            _config = new FENROVAN.WinLabs.Presenters.Configuration
            {
                ActiveConnectionString = "Data Source=127.0.0.1,1;Initial Catalog=Lakeview;User ID=winlabs;Password=test;Connect Timeout=1",
                ProviderName = "System.Data.SqlClient",
                LocalAssociationName = "Lakeview",
                CommonAppPath = _folder
            };
            // The source names labs.mdb in the temp folder, which the tests never create. The path
            // is what the file-record test expects back.
            _parameters = new MigrationProviderParameters
            {
                SourceConnectionString = new FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.AccessConnectionStringBuilder().CreateAccessConnection(Path.Combine(_folder, "labs.mdb")),
                SourceFolderLocation = _folder,
                DestinationConfig = _config
            };
            // Gives the error logger this configuration, so the log files checked below land under
            // the temp folder and carry the association name.
            DataMigrationErrorLogger.Configurate(_config);
        }

        public void Dispose()
        {
            // Recursive, so logs and the csv files written by the tests go with the folder.
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Starts from the scanned container. It adds the optional youth checker and the caller's
        /// registrations, then the test configuration, parameters and save provider.
        /// </summary>
        private ServiceLocatorContainer Container(IYouthDataChecker youthDataChecker = null, Action<ServiceLocatorContainer> register = null)
        {
            var container = ServiceLocator.Scan();
            if (youthDataChecker != null)
            {
                container.RegisterInstance(youthDataChecker);
            }
            register?.Invoke(container);
            container.RegisterInstance<IConfiguration>(_config);
            container.RegisterInstance<IDatabaseConfiguration>(_config);
            container.RegisterInstance<IUSBCConfigurationManager>(new FENROVANConfigurationManager(new FileService(), new EncryptionService(), new JSONService()));
            container.RegisterInstance(_parameters);
            // Saving goes through the scrub wrapper, so rows are scrubbed by the container's
            // ImportExportScrubService before SaveMigrationProvider writes them.
            container.RegisterInstance<ISaveMigrationProvider>(new SaveMigrationDataScrubWrapper(new SaveMigrationProvider(_parameters), container.Retrieve<ImportExportScrubService>()));
            return container;
        }

        /// <summary>
        /// Flattens an exception into itself and its inner exceptions. An AggregateException is
        /// expanded into its inner exceptions and is not itself returned, and null gives an empty
        /// sequence. E.g. an aggregate of A, with A wrapping B, yields A then B.
        /// </summary>
        private static IEnumerable<Exception> Chain(Exception exception)
        {
            var aggregate = exception as AggregateException;
            if (aggregate != null)
            {
                return aggregate.InnerExceptions.SelectMany(Chain);
            }
            return exception == null ? Enumerable.Empty<Exception>() : new[] { exception }.Concat(Chain(exception.InnerException));
        }

        [Fact]
        public void Migrating_an_Access_file_under_Mono_ends_unsuccessful_with_a_Critical_note_and_no_OLE_DB_object()
        {
            using (var container = Container())
            {
                // The full provider with every step, resolved from the container.
                var migration = container.Retrieve<AccessMigrationProvider>();
                migration.Startup();
                // Tables first, their links after them, the data folders before the files copied into them.
                var steps = migration.NotificationManifest.Select(p => p.ProcessName).ToList();
                // Takes from two steps before the relationship step to the end. The eight names
                // pin down the tail of the run: PackageSent read and saved, then relationships,
                // folders, files and reports.
                Assert.Equal(new[] { "Reading PackageSent", "Saving PackageSent", "Saving People Relationships", "Saving Tournament Event Relationships", "Saving Data Folders", "Saving Files", "Saving NDC Reports", "Saving Transmittal Reports" },
                    steps.Skip(steps.IndexOf("Saving People Relationships") - 2));

                var notes = new List<INotification>();
                // Subscribed before DoWork, so no note is missed.
                migration.Notify += (s, e) => notes.Add(e.Notification);
                NotificationCompletionArgs completion = null;
                // Completion is signalled from the event, which the test waits for, capped at 60
                // seconds, rather than relying on DoWork to block.
                var done = new ManualResetEventSlim();
                migration.MigrationCompleted += (s, e) => { completion = e; done.Set(); };

                migration.DoWork();

                Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
                Assert.False(completion.IsSuccessful);
                // The completion's exception chain must contain a NotSupportedException, and the
                // last note must be a critical ExceptionNotification.
                Assert.Contains(Chain(completion.Exception), e => e is NotSupportedException);
                Assert.Equal(NotificationStatus.Critical, Assert.IsType<ExceptionNotification>(notes.Last()).Status);
                // Forces a collection and waits for finalizers before the container is disposed.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        [Fact]
        public void Person_rows_are_read_by_column_name_saved_without_their_membership_link_and_failed_rows_logged()
        {
            var people = new DataTable();
            people.Columns.Add("ID", typeof(int));
            people.Columns.Add("FirstName", typeof(string));
            // Lower case, yet the log below shows "LastName :: Lee", so the person reader matches
            // this column regardless of case.
            people.Columns.Add("lastname", typeof(string));
            people.Columns.Add("PrimaryMembershipId", typeof(int));
            // One person, id 7, with a membership link of 70 that is expected not to be saved.
            people.Rows.Add(7, "Ann", "Lee", 70);

            // The scrub before saving asks whether a person came from youth online; that provider answers no.
            var youthDataChecker = new Mock<IYouthDataChecker>();
            youthDataChecker.Setup(c => c.IsImportedFromYouthOnline(It.IsAny<DatabaseEntity>())).Returns(false);

            using (var container = Container(youthDataChecker.Object))
            {
                // Registered after the container is built, so this Source supplies every read of
                // the run.
                container.RegisterInstance<IAccessReaderService>(new Source(people));
                var migration = container.Retrieve<AccessMigrationProvider>();
                migration.Startup();
                var notes = new List<INotification>();
                migration.Notify += (s, e) => notes.Add(e.Notification);

                // The relationship step after the tables asks the refused database for the people.
                Assert.ThrowsAny<Exception>(() => migration.MigrateData(_parameters.SourceConnectionString));

                // The last Person save notice is critical, with its one row counted as failed.
                var savedPerson = notes.OfType<MigrationNotification>().Last(n => n.Message == "Processed Person" && n.NotificationID == "Saving Person");
                Assert.Equal(NotificationStatus.Critical, savedPerson.Status);
                Assert.Equal(1, savedPerson.FailedRecords);

                // The error log is named after the association, Lakeview.
                var log = File.ReadAllText(Path.Combine(_folder, "MigrationLogs", "MigrationLog_Lakeview.txt"));
                Assert.Contains("Error importing Person", log);
                Assert.Contains("Id :: 7", log);
                Assert.Contains("FirstName :: Ann", log);
                Assert.Contains("LastName :: Lee", log);
                // The membership link is logged with nothing after its name, so the failed person
                // carried no link to 70.
                Assert.Contains("PrimaryMembershipId :: " + Environment.NewLine, log);
            }
        }

        /// <summary>
        /// A source read through the services' own row readers: the people given and no other rows,
        /// or else one row a table (its ID and a center).
        /// </summary>
        private class Source : IAccessReaderService
        {
            /// <summary>
            /// Every SQL string received, in order, for the dependency-order test.
            /// </summary>
            public readonly List<string> Queries = new List<string>();
            private readonly DataTable _people;

            /// <summary>
            /// Without people, each table is answered with one made-up row.
            /// </summary>
            public Source(DataTable people = null)
            {
                _people = people;
            }

            /// <summary>
            /// Without people, each query gets a one-row table whose ID is the count of queries so
            /// far and whose CenterId is 1, so every table's row has a distinct id. With people,
            /// only a Person read gets rows and every other entity gets an empty list. Rows become
            /// entities through the caller's own process delegate.
            /// </summary>
            public List<TEntity> GetItemsFromReader<TEntity>(MigrationProcessBase readingProcess, string sql, Func<IDataReader, TEntity> process, int total, ConnectionProvider connectionProvider, Action<ReadMigrationProgress> onProgress, Action<ReadMigrationProgress> onCompleted) where TEntity : EntityBase
            {
                Queries.Add(sql);
                var table = _people;
                if (table == null)
                {
                    table = new DataTable();
                    table.Columns.Add("ID", typeof(int));
                    table.Columns.Add("CenterId", typeof(int));
                    table.Rows.Add(Queries.Count, 1);
                }
                var items = new List<TEntity>();
                using (var rows = table.CreateDataReader())
                {
                    while ((_people == null || typeof(TEntity) == typeof(Person)) && rows.Read()) items.Add(process(rows));
                }
                return items;
            }

            /// <summary>
            /// One record per table, matching the single row each read returns.
            /// </summary>
            public int GetRecordCount(string tableName, string fieldName, ConnectionProvider connectionProvider) => 1;

            /// <summary>
            /// Throws, so any step that opens a reader of its own fails here.
            /// </summary>
            public IDataReader CreateReader(System.Data.Common.DbConnection con, string sql, ConnectionProvider connectionProvider) => throw new NotSupportedException();
        }

        [Fact]
        public void Every_table_of_the_association_is_read_and_saved_in_dependency_order()
        {
            // No people given, so every table gets one row.
            var source = new Source();
            var youthDataChecker = new Mock<IYouthDataChecker>();
            var db2Achievements = new Mock<IDB2AchievementProvider>();
            // The DB2 achievement and award providers answer with empty lists.
            db2Achievements.Setup(p => p.Get()).Returns(new List<DB2Achievement>());
            var db2Awards = new Mock<IDB2AwardProvider>();
            db2Awards.Setup(p => p.Get()).Returns(new List<DB2Award>());

            using (var container = Container(youthDataChecker.Object, c => { c.RegisterInstance(db2Achievements.Object); c.RegisterInstance(db2Awards.Object); }))
            {
                container.RegisterInstance<IAccessReaderService>(source);
                var migration = container.Retrieve<AccessMigrationProvider>();
                migration.Startup();
                var notes = new List<INotification>();
                migration.Notify += (s, e) => notes.Add(e.Notification);

                // The relationship step after the tables asks the refused database for the people.
                Assert.ThrowsAny<Exception>(() => migration.MigrateData(_parameters.SourceConnectionString));

                // Tables are expected in dependency order: e.g. Person before BowlerMembership,
                // Achievement and Award before BowlerAchievement, TrnEvent before TrnEntry.
                var tables = new[] { "LocalAssociation", "ApplicationOption", "Person", "LocalAssociationOfficial", "Center", "OrganizedBowling", "OBSession", "OBOfficer", "BowlerAverage",
                    "OBParticipant", "MembershipProduct", "BowlerMembership", "Achievement", "Award", "BowlerAchievement", "BulletPoint", "AssociationBulletPoint", "MailingGroup", "MailingGroupMember",
                    "TrnEvent", "TrnIncludedEvent", "TrnDivision", "TrnDivisionPrize", "TrnSquad", "TrnEntry", "TrnEntryAcctTransaction", "TrnTeam", "TrnRosterParticipant", "TrnTeamParticipant",
                    "TrnIndividualGameScore", "TrnCheck", "TrnIndividualPrize", "PackageReceived", "PackageSent" };
                // Each table is queried once, with SELECT *, in exactly this order, and no other
                // query is made.
                Assert.Equal(tables.Select(t => "SELECT * FROM [" + t + "]"), source.Queries);
                // Each row reached its provider, which the refused database turned down.
                Assert.All(tables, t => Assert.Equal(1, notes.OfType<MigrationNotification>().Last(n => n.NotificationID == "Saving " + t).FailedRecords));
            }
        }

        [Theory]
        [InlineData("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=C:\\Labs\\labs.mdb", true)]
        [InlineData("Dsn=OldLabs", false)]
        public void An_Access_file_gets_the_OLE_DB_provider_of_this_process_and_a_data_source_name_stays_as_given(string source, bool isFile)
        {
            // Needs no container: the connection string is built from the given source alone.
            var connection = new AccessMigrationProvider().CreateSourceConnection(source);

            if (!isFile)
            {
                // A data source name comes back unchanged.
                Assert.Equal(source, connection);
                return;
            }
            // Parsed with DbConnectionStringBuilder, so the provider and data source are read by
            // key.
            var builder = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connection };
            // A 64-bit process gets the ACE 12.0 provider and a 32-bit one Jet 4.0, whatever
            // provider the input named. The data source path is kept.
            Assert.Equal(Environment.Is64BitProcess ? "Microsoft.ACE.OLEDB.12.0" : "Microsoft.Jet.Oledb.4.0", builder["Provider"]);
            Assert.Equal("C:\\Labs\\labs.mdb", builder["Data Source"]);
        }

        [Fact]
        public void Marking_an_association_as_non_transmitting_finds_the_file_it_was_migrated_from_and_stops_at_OLE_DB_under_Mono()
        {
            // Records migrated files through the JSON service, in the configuration's
            // CommonAppPath.
            var files = new MigrationAccessFileService(new JSONService());
            // Records labs.mdb as the file Lakeview was migrated from.
            files.MigrationFinished(_parameters, _config);
            // A later migration from a data source name records no file.
            files.MigrationFinished(new MigrationProviderParameters { SourceConnectionString = "Dsn=OldLabs", DestinationConfig = _config }, _config);

            // The labs.mdb record for Lakeview survives the later data-source-name run. An
            // association with no record gets null.
            var accessFile = files.GetAccessFile(_config);
            Assert.Equal(Path.Combine(_folder, "labs.mdb"), accessFile);
            Assert.Null(files.GetAccessFile(new FENROVAN.WinLabs.Presenters.Configuration { LocalAssociationName = "Oakridge", CommonAppPath = _folder }));

            // Marking needs OLE DB, which throws NotSupportedException here.
            Assert.Throws<NotSupportedException>(() => new AccessDbService(new AccessMigrationProvider()).MarkAccessFileAsNonTransmitting(accessFile));
            // Forces a collection and waits for finalizers before the test ends.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        [Fact]
        public void Only_csv_files_named_National_Data_Changes_are_imported_and_each_goes_to_the_report_provider()
        {
            // Of the four files, only "2019 National Data Changes(3).csv" counts, as a Total of 1
            // shows. The lower-case name, the .txt and the Transmittal file are all left out.
            foreach (var name in new[] { "2019 National Data Changes(3).csv", "national data changes(4).csv", "National Data Changes(5).txt", "Transmittal(6).csv" })
            {
                // Only the header row, so the file itself has no data lines.
                File.WriteAllText(Path.Combine(_folder, name), "Object,Field,BeforeImport,AfterImport" + Environment.NewLine);
            }

            using (var container = Container())
            {
                var progress = new List<SaveMigrationProgress>();
                // A single step of the migration, resolved on its own.
                var step = container.Retrieve<AccessNDCReportService>();

                // Each progress report is collected for the checks below.
                var saved = step.Save(new ItemMigrationProcess { ItemName = step.Description }, progress.Add, () => { });

                // The one matching file reaches the provider, which cannot find its package in the refused database.
                Assert.False(saved);
                // Every report counts the one matching file as the whole job.
                Assert.All(progress, p => Assert.Equal(1, p.Total));
                // That file fails, since its package cannot be found in the refused database.
                Assert.Equal(1, progress.Last().Failures);
            }
        }

        [Theory]
        [InlineData(2000, true)]
        [InlineData(1500, false)]
        public void A_transmittal_report_that_fails_to_import_is_only_a_warning_when_older_than_five_years(int daysOld, bool saved)
        {
            // A transmittal report with a header and one row for batch 12.
            var file = Path.Combine(_folder, "Transmittal Report(12).csv");
            File.WriteAllText(file, "LastTransmittalBatchNo,RecordType,Name" + Environment.NewLine + "12,A,Lee" + Environment.NewLine);
            // Backdates the file: 2000 days is over five years (about 1826 days), 1500 is under.
            File.SetLastWriteTime(file, DateTime.Now.AddDays(-daysOld));

            using (var container = Container())
            {
                var step = container.Retrieve<AccessTransmittalReportService>();

                // The old file's failure still lets the step return true; the recent one's makes
                // it return false.
                Assert.Equal(saved, step.Save(new ItemMigrationProcess { ItemName = step.Description }, p => { }, () => { }));
            }

            // The warning log exists, naming the file after "File error: ", only for the old file.
            var warnings = Path.Combine(_folder, "MigrationLogs", "MigrationLog_Lakeview_Warning.txt");
            Assert.Equal(saved, File.Exists(warnings) && File.ReadAllText(warnings).Contains("File error: " + file));
        }
    }
}
