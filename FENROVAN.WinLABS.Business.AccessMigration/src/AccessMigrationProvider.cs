using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using FENROVAN.Common.Data;
using FENROVAN.WinLABS.Business.AccessMigration.AccessReaders;
using FENROVAN.WinLABS.Business.AccessMigration.Manifests;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.AccessServiceBases;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.Core.WriteServices;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.ReadServices;
using FENROVAN.WinLABS.Business.AccessMigration.MigrationServices.WriteServices;
using FENROVAN.WinLABS.Business.AccessMigration.Notifications;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Data.Interfaces;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.AccessMigration
{
  /// <summary>
  /// Migrates an old Access installation (an .mdb file through OLE DB, or an ODBC data source) into
  /// the association database: the tables first, then the links restored after them, then the
  /// data folders and the files of the old data folder.
  /// </summary>
  public class AccessMigrationProvider : MigrationProvider
  {
    private const string OleDbProviderName = "System.Data.OleDb";

    private readonly List<IAccessMigrationProcessService> _tables = new List<IAccessMigrationProcessService>();
    private readonly List<IWriteMigrationProcessService> _writeServices = new List<IWriteMigrationProcessService>();

    /// <summary>
    /// Only for the source connection (AccessDbService); it has no steps to run.
    /// </summary>
    public AccessMigrationProvider()
    {
    }

    public AccessMigrationProvider(MigrationProviderParameters parameters, ISaveMigrationProvider saveMigrationProvider, IAccessReaderService accessReaderService,
      PersonProvider personProvider, TrnEventProvider trnEventProvider, ApplicationOptionProvider applicationOptionProvider,
      NDCReportProvider ndcReportProvider, TransmittalReportProvider transmittalReportProvider, IDataFileService dataFileService, FileService fileService)
      : base(parameters)
    {
      // One relationship store for the readers that record links and the steps that restore them.
      var relationships = new AccessUpdateRelationshipService();

      // Each table is read into its entity and saved through its provider on the association
      // database, in dependency order: a row comes after the rows it points to, except the links
      // that the relationship steps below restore.
      void Table<TEntity>(IProvider<TEntity> provider, IAccessMigrationService<TEntity> reader = null) where TEntity : EntityBase, new()
      {
        _tables.Add(new AccessMigrationProcessService<TEntity>(saveMigrationProvider, provider, reader ?? new AccessEntityMigrationService<TEntity>(), accessReaderService));
      }
      var config = parameters.DestinationConfig;

      Table(new LocalAssociationProvider(config));
      Table(applicationOptionProvider);
      Table(personProvider, new AccessPersonMigrationService(relationships));
      Table(new LocalAssociationOfficialProvider(config));
      Table(new CenterProvider(config));
      Table(new OrganizedBowlingProvider(config));
      Table(new OBSessionProvider(config));
      Table(new OBOfficerProvider(config));
      Table(new BowlerAverageProvider(config));
      Table(new OBParticipantProvider(config));
      Table(new MembershipProductProvider(config));
      Table(new BowlerMembershipProvider(config));
      Table(new AchievementProvider(config));
      Table(new AwardProvider(config));
      Table(new BowlerAchievementProvider(config));
      Table(new BulletPointProvider(config));
      Table(new AssociationBulletPointProvider(config));
      Table(new MailingGroupProvider(config));
      Table(new MailingGroupMemberProvider(config));
      Table(trnEventProvider, new AccessTrnEventMigrationService(relationships));
      Table(new TrnIncludedEventProvider(config));
      Table(new TrnDivisionProvider(config));
      Table(new TrnDivisionPrizeProvider(config));
      Table(new TrnSquadProvider(config));
      Table(new TrnEntryProvider(config));
      Table(new TrnEntryAcctTransactionProvider(config));
      Table(new TrnTeamProvider(config));
      Table(new TrnRosterParticipantProvider(config));
      Table(new TrnTeamParticipantProvider(config));
      Table(new TrnIndividualGameScoreProvider(config));
      Table(new TrnCheckProvider(config));
      Table(new TrnIndividualPrizeProvider(config));
      Table(new PackageReceivedProvider(config));
      Table(new PackageSentProvider(config));

      _writeServices.Add(new AccessPeopleRelationshipService(personProvider, relationships, saveMigrationProvider));
      _writeServices.Add(new AccessTrnEventRelationshipService(trnEventProvider, relationships, saveMigrationProvider));
      // The data folders are set up before the old files are copied into them.
      _writeServices.Add(new AccessDataFolderService(applicationOptionProvider, saveMigrationProvider, dataFileService));
      _writeServices.Add(new AccessCopyFileService(saveMigrationProvider, applicationOptionProvider, fileService, parameters));
      _writeServices.Add(new AccessNDCReportService(ndcReportProvider, saveMigrationProvider, parameters));
      _writeServices.Add(new AccessTransmittalReportService(transmittalReportProvider, saveMigrationProvider, parameters));
    }

    protected override void BuildManifest()
    {
      var tableMappingFactory = new TableMappingFactory();
      foreach (var table in _tables)
      {
        tableMappingFactory.Add(table.EntityType, table.SourceTable, table.DestinationTable);
      }

      var manifestFactory = new ManifestFactory(tableMappingFactory.CreateList());
      foreach (var table in _tables)
      {
        manifestFactory.AddToManifest(table.EntityType);
      }

      foreach (var writeService in _writeServices)
      {
        manifestFactory.AddToManifest(writeService.Description, writeService.MigrationProcessType);
      }

      NotificationManifest = manifestFactory.GetList().Cast<FENROVAN.Common.Notifications.Process>().ToList();
    }

    /// <summary>
    /// Runs the steps in manifest order. A step that reports failures is noted in FailedItems and
    /// the next step still runs; an exception stops the migration.
    /// </summary>
    protected override bool TransferEntities()
    {
      var manifest = NotificationManifest.OfType<MigrationProcessBase>().ToList();

      foreach (var process in manifest)
      {
        bool success;
        var tableProcess = process as MigrationProcess;

        if (tableProcess != null)
        {
          // The saving entry of a table is reported while its reading entry runs.
          if (!tableProcess.IsReading)
          {
            continue;
          }

          var savingProcess = manifest.OfType<MigrationProcess>().First(x => !x.IsReading && x.EntityType == tableProcess.EntityType);
          var table = _tables.First(x => x.EntityType == tableProcess.EntityType);
          success = ReadAndSave(table, tableProcess, savingProcess);
        }
        else
        {
          var itemProcess = (ItemMigrationProcess)process;
          var writeService = _writeServices.First(x => x.Description == itemProcess.ItemName);
          success = Save(writeService, itemProcess);
        }

        if (!success)
        {
          FailedItems.Add(process);
        }
      }

      return FailedItems.Count == 0;
    }

    private bool ReadAndSave(IAccessMigrationProcessService table, MigrationProcess readingProcess, MigrationProcess savingProcess)
    {
      var lastSave = new SaveMigrationProgress(0, 0, 0);

      Action<SaveMigrationProgress> onSaveProgress = progress =>
      {
        if (progress.Index == SaveMigrationProvider.CleanupForImportIndex)
        {
          SendNotification(new MigrationSaveCleanUpProcess(savingProcess), 0, progress.Total, 0, 0);
          return;
        }

        lastSave = progress;
        SendNotification(savingProcess, progress.Index, progress.Total, progress.Index, progress.Failures);
      };

      return table.ReadAndSave(readingProcess,
        progress => SendNotification(progress.Process, progress.CurrentRowNumber, progress.TotalRecords, progress.ProcessedRecords, progress.Failures),
        progress => SendCompletionNotification(progress.Process, progress.TotalRecords, progress.ProcessedRecords, progress.Failures),
        onSaveProgress,
        () => SendCompletionNotification(savingProcess, lastSave.Total, lastSave.Index, lastSave.Failures),
        ConnectionProvider);
    }

    private bool Save(IWriteMigrationProcessService writeService, ItemMigrationProcess process)
    {
      var lastSave = new SaveMigrationProgress(0, 0, 0);

      return writeService.Save(process,
        progress =>
        {
          lastSave = progress;
          SendNotification(process, progress.Index, progress.Total, progress.Index, progress.Failures);
        },
        () => SendCompletionNotification(process, lastSave.Total, lastSave.Index, lastSave.Failures));
    }

    /// <summary>
    /// A data source name goes through ODBC; an Access file through OLE DB.
    /// </summary>
    public override ConnectionProvider CreateConnectionProvider(string sourceConnection)
    {
      if (IsDataSourceName(sourceConnection))
      {
        return new ConnectionProvider(sourceConnection, true);
      }

      return new ConnectionProvider(sourceConnection, GetConnectionProviderName());
    }

    /// <summary>
    /// Sets the OLE DB provider that this process can load on an Access file's connection string; a
    /// data source name is returned unchanged.
    /// </summary>
    public override string CreateSourceConnection(string sourceConnection)
    {
      if (IsDataSourceName(sourceConnection))
      {
        return sourceConnection;
      }

      var builder = new DbConnectionStringBuilder { ConnectionString = sourceConnection };
      builder["Provider"] = GetConnectionProvider();
      return builder.ConnectionString;
    }

    /// <summary>
    /// Jet exists only for 32-bit processes; a 64-bit process needs ACE.
    /// </summary>
    protected override string GetConnectionProvider()
    {
      if (Environment.Is64BitProcess)
      {
        return @"Microsoft.ACE.OLEDB.12.0";
      }
      return @"Microsoft.Jet.Oledb.4.0";
    }

    protected override string GetConnectionProviderName()
    {
      return OleDbProviderName;
    }

    private static bool IsDataSourceName(string sourceConnection)
    {
      return sourceConnection.ToLower().Contains("dsn");
    }
  }
}
