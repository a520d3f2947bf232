/*
 * Sets up the WinForms application at startup: it loads the configuration, fills the service
 * locator and a second start-new-season container with the application's services, and then sets
 * up file logging. Register(main) calls GetInitialConfig, then Register(main, config) and then
 * ConfigureLogger, in that order. Register(main, config) scans assemblies into
 * ServiceLocator.Container and copies the result into ServiceLocator.StartNewSeasonContainer. It
 * then runs RegisterSpecificConfigurations once on each container, so both get the same mappings
 * of views, reports, validators and services. All state lives in the static ServiceLocator and the
 * log4net repository, not in this class.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Common.Configurations;
using FENROVAN.WinLABS.Common.Services;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Reporting.WinForms.Filters;
using FENROVAN.WinLABS.Common.Events;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.EntityEvents;
using FENROVAN.WinLABS.Common.Deployment;
using FENROVAN.WinLABS.WinForms.Forms;
using FENROVAN.WinLABS.WinForms.Forms.Reporting;
using FENROVAN.WinLABS.WinForms.Forms.Tools;
using FENROVAN.WinLABS.WinForms.PersonForms;
using FENROVAN.WinLABS.WinForms.Services;
using FENROVAN.WinLABS.WinForms.Utility;
using FENROVAN.WinLABS.Common.WinForms.Services;
using FENROVAN.WinLABS.Data.AccessMigration;
using FENROVAN.WinLABS.Business.Tools;
using FENROVAN.WinLABS.Business.FENROVANSystem;
using FENROVAN.WinLABS.Business.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.Views.Tools.StartNewSeasons;
using FENROVAN.WinLabs.Presenters.Presenters.Main;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Setup;
using FENROVAN.WinLabs.Presenters.Views.Tools;
using FENROVAN.WinLabs.Presenters.Workflow.ApplicationWorkflow;
using FENROVAN.WinLABS.Reporting.Common.ReportServices;

namespace FENROVAN.WinLABS.WinForms
{
    /// <summary>
    /// Holds no fields; every method writes to the static ServiceLocator, its containers or the
    /// log4net root logger.
    /// </summary>
    public static class Bootstrap
    {

        /// <summary>
        /// Entry point that needs no existing configuration. main may be null: IsAdmin is then not
        /// set, and RegisterSpecificConfigurations skips registering IMainView. The logger is
        /// configured only after registration, because its file path comes from
        /// config.CommonAppPath.
        /// </summary>
        public static void Register(Main main, bool handleScanException = true)
        {
            // Loads, saves and prepares the configuration before anything is registered, so every
            // container gets this same instance.
            var config = GetInitialConfig();

            if (main != null)
            {
                main.IsAdmin = config.IsAdmin;
            }

            Register(main, config, handleScanException);

            ConfigureLogger(config);
        }

        /// <summary>
        /// Builds the configuration from the application's startup folder and the report DLL named
        /// by the main form's report utility. It writes the configuration back at once and then
        /// makes sure its CommonAppPath folder is accessible. ConfigureLogger later puts the log
        /// file in that folder.
        /// </summary>
        public static IConfiguration GetInitialConfig()
        {
            var configurationService = CreateFenrovanConfigurationManager();

            var config = configurationService.GetInitialConfiguration(Application.StartupPath, Forms.MainForm.MainReportUtility.GetReportDll());

            // Saves immediately, so the stored configuration matches the values just built from
            // the startup path and report DLL.
            configurationService.SaveConfiguration(config);

            DirectoryUtility.GrantAccessIfNeeded(config.CommonAppPath);

            return config;
        }

        /// <summary>
        /// Creates a new manager on each call, with fresh file, encryption and JSON services;
        /// nothing is cached between calls.
        /// </summary>
        public static FENROVANConfigurationManager CreateFenrovanConfigurationManager()
        {
            var configurationService = new FENROVANConfigurationManager(new FileService(), new EncryptionService(), new JSONService());
            return configurationService;
        }

        /// <summary>
        /// Resolves an ApplicationStateMachine from the locator and registers that object back as
        /// an instance, then returns it. The locator must already be able to build the type, so
        /// this is meant to run after Register.
        /// </summary>
        public static ApplicationStateMachine RegisterStateMachine()
        {
            var applicationStateMachine = ServiceLocator.Retrieve<ApplicationStateMachine>();
            ServiceLocator.RegisterInstance(applicationStateMachine);
            return applicationStateMachine;
        }

        /// <summary>
        /// Overload for callers that already have a configuration. The assembly scan replaces
        /// ServiceLocator.Container. The start-new-season container is copied from it before any of
        /// the explicit registrations below, so those registrations are made separately on each
        /// container.
        /// </summary>
        public static void Register(Main main, IConfiguration config, bool handleScanException = true)
        {
            try
            {
                // If Scan throws, the assignment never happens and Container keeps whatever value
                // it held before this call.
                ServiceLocator.Container = ServiceLocator.Scan(new List<TypeRegistration>()
                                                          { new TypeRegistration(typeof(FENROVAN.WinLABS.Reporting.Common.IReport), true, false) }.ToArray());

            }
            catch (System.Exception ex)
            {

                // With handleScanException true, the error is logged and shown, and execution goes
                // on to CopyScan. With false, the bare throw passes the original exception, with
                // its stack trace, to the caller.
                if (handleScanException)
                {
                    ApplicationLogger.LogAndShowError(ex);
                }
                else
                {
                    throw;
                }
            }
           

            // The copy gets a callback on IStartNewSeasonProcess that sets RunningStartNewSeason
            // to true. Processes resolved from this container are flagged as running a
            // start-new-season, while those from the main container are not.
            var specificContainer = ServiceLocator.Container.CopyScan();
            specificContainer.AddCallBack<IStartNewSeasonProcess>(new System.Action<IStartNewSeasonProcess>((s) => s.RunningStartNewSeason = true));
            ServiceLocator.StartNewSeasonContainer = specificContainer;

            // These three import/export services go through the locator's static Register after
            // the copy is taken, not through either container variable.
            ServiceLocator.Register<IExportMergingAssociationDataService, ExportMergingAssociationDataService>();
            ServiceLocator.Register<IImportMergingAssociationDataService, FENROVAN.WinLABS.Business.ImportExport.Import.MergeAssociations.ImportMergingAssociationDataService>();
            ServiceLocator.Register<IExportTournamentService, ExportTournamentService>();
            // Runs the same registrations on both containers. Each call creates its own
            // CacheService, DomainEvents, EntityDomainEvents and LastSelectionService, so the two
            // containers do not share those objects.
            RegisterSpecificConfigurations(config, main, FENROVAN.WinLABS.Common.ServiceLocator.Container);
            RegisterSpecificConfigurations(config, main, FENROVAN.WinLABS.Common.ServiceLocator.StartNewSeasonContainer);
        }

        /// <summary>
        /// Replaces the root logger's appenders with one size-based rolling file appender in
        /// config.CommonAppPath. Removing all appenders first stops a repeat call from stacking
        /// extra file appenders.
        /// </summary>
        public static void ConfigureLogger(IConfiguration config, string fileName = @"winlabs.log.txt")
        {
            Hierarchy hier = (Hierarchy)LogManager.GetRepository();
            hier.Root.RemoveAllAppenders();

            var appender = new RollingFileAppender();
            hier.Root.AddAppender(appender);

            var layout = new PatternLayout();
            // Produces lines such as a timestamp, then the level, a dash and the message, followed
            // by any exception text on the next lines.
            layout.ConversionPattern = "%date %level - %message%newline%exception";
            // The layout has to be activated before the appender uses it; log4net applies the
            // pattern only on ActivateOptions.
            layout.ActivateOptions();

            appender.Layout = layout;
            // With the default fileName, the log is written to winlabs.log.txt directly under
            // CommonAppPath.
            appender.File = System.IO.Path.Combine(config.CommonAppPath, fileName);
            appender.AppendToFile = true;
            appender.RollingStyle = RollingFileAppender.RollingMode.Size;
            // Five backups of 10MB each, plus the active file, cap the logs at about 60MB; the
            // oldest backup is dropped when a new roll happens.
            appender.MaxSizeRollBackups = 5;
            appender.MaximumFileSize = "10MB";
            // The active file always keeps its name (winlabs.log.txt). Rolled files get numbered
            // suffixes.
            appender.StaticLogFileName = true;
            // Must come after all the properties above: log4net reads File, rolling settings and
            // layout only when the appender is activated.
            appender.ActivateOptions();

            // Marks the hierarchy as configured, so log4net treats the programmatic setup as
            // complete.
            hier.Configured = true;

            BasicConfigurator.Configure(appender);
        }



        /// <summary>
        /// Called once for each container. IMainView and the LastSelectionService go to the static
        /// ServiceLocator, whatever container is passed. Everything else is registered on the given
        /// container, so the second call's LastSelectionService is the last one registered with the
        /// locator.
        /// </summary>
        private static void RegisterSpecificConfigurations(IConfiguration config, Main main, ServiceLocatorContainer container)
        {
            if (main != null) { ServiceLocator.RegisterInstance<IMainView>(main); }
            var lastSelectionService = new LastSelectionService();
            ServiceLocator.RegisterInstance(lastSelectionService);
            ServiceLocator.RegisterInstance<ILastSelectionService>(lastSelectionService);

            // The one configuration object serves both as IConfiguration and as
            // IDatabaseConfiguration, so database settings and general settings always agree.
            container.RegisterInstance<IConfiguration, IConfiguration>(config);
            container.RegisterInstance<IDatabaseConfiguration, IConfiguration>(config);
            container.Register<IUSBCConfigurationManager, FENROVANConfigurationManager>();
            // UploadErrorsToHqService is given the FTP settings from config.MigrationErrorFtp as
            // its IFtpConfiguration argument.
            container.Register<IUploadErrorsToHqService, UploadErrorsToHqService, IFtpConfiguration>(config.MigrationErrorFtp);
            // One CacheService instance for this container; every resolution of ICacheService from
            // it gets this object.
            var cacheService = new CacheService();
            container.RegisterInstance<ICacheService, CacheService>(cacheService);

            // Context items are registered as factories rather than instances. The sync adapter's
            // lambda captures main, which may be null when Register was called without a form.
            container.RegisterContextItem<IProcessesService<StartNewSeasonRequest>, ProcessesService<StartNewSeasonRequest>>(() => new ProcessesService<StartNewSeasonRequest>());
            container.RegisterContextItem<IWinFormSyncService, WinFormSyncAdapter>(() => new WinFormSyncAdapter(new WinFormSyncService(main)));

            // Each container gets its own event dispatchers, so handlers registered on one
            // container's IDomainEvents are not seen through the other.
            container.RegisterSingleton<IDomainEvents>(new DomainEvents());
            container.RegisterSingleton<IEntityDomainEvents>(new EntityDomainEvents());


            // Views, reports and validators are registered in that order, after the shared
            // services above.
            ConfigureViews(container);
            ConfigureReports(container);
            ConfigureValidators(container);


            // Each entity type is registered under both the generic IExistsService interface and
            // the non-generic one. The non-generic one ends up registered three times, for Person,
            // OBSession and Center in that order, and ServiceLocatorContainer decides how repeated
            // registrations resolve.
            container.Register<FENROVAN.WinLABS.Business.ImportExport.CleanupRules.IExistsService<Person>, FENROVAN.WinLABS.Business.ImportExport.CleanupRules.ExistsService<Person>>();
            container.Register<FENROVAN.WinLABS.Business.ImportExport.CleanupRules.IExistsService, FENROVAN.WinLABS.Business.ImportExport.CleanupRules.ExistsService<Person>>();

            container.Register<FENROVAN.WinLABS.Business.ImportExport.CleanupRules.IExistsService<OBSession>, FENROVAN.WinLABS.Business.ImportExport.CleanupRules.ExistsService<OBSession>>();
            container.Register<FENROVAN.WinLABS.Business.ImportExport.CleanupRules.IExistsService, FENROVAN.WinLABS.Business.ImportExport.CleanupRules.ExistsService<OBSession>>();

            container.Register<FENROVAN.WinLABS.Business.ImportExport.CleanupRules.IExistsService<Center>, FENROVAN.WinLABS.Business.ImportExport.CleanupRules.ExistsService<Center>>();
            container.Register<FENROVAN.WinLABS.Business.ImportExport.CleanupRules.IExistsService, FENROVAN.WinLABS.Business.ImportExport.CleanupRules.ExistsService<Center>>();

            container.Register<IImporExportErrorLoggger, ImporExportErrorLogService>();
        }

        /// <summary>
        /// Maps each presenter view interface to the WinForms form that implements it, so
        /// presenters can ask the container for a view without referring to form classes.
        /// </summary>
        private static void ConfigureViews(ServiceLocatorContainer container)
        {
            container.Register<IAssociationRestoreView, WinForms.Forms.Association.AssociationRestore>();
            container.Register<IAssociationOptionsView, AssociationOptions>();
            container.Register<ILeagueOfficerView, Forms.League.LeagueOfficer>();
            container.Register<IAssociationOfficialSearchView, Forms.Association.AssociationOfficerSearch>();
            container.Register<IAssociationOfficialDetailView, Forms.Association.AssociationOfficer>();
            container.Register<IAssociationSearchView, AssociationSearch>();
            container.Register<IRebuildDatabaseView, RebuildDatabase>();
            container.Register<IBowlerDetailManagerView, BowlerDetail>();
            container.Register<IBowlerAverageUpdateView, WinForms.Forms.Bowler.BowlerAverageUpdate>();
            container.Register<IBowlerAverageHistoryDetailView, WinForms.Forms.Bowler.BowlerAverageHistoryDetail>();
            container.Register<IBowlerAverageHistorySearchView, WinForms.Forms.Bowler.BowlerAverageHistorySearch>();
            container.Register<IInventoryAdjustmentView, WinForms.Forms.Setup.InventoryAdjustmentForm>();
            container.Register<IInventoryAdjustmentDetailView, WinForms.Forms.Setup.InventoryAdjustmentDetail>();
            container.Register<ILeagueSelectionView, LeagueSearch>();
            container.Register<ICenterSearchView, CenterSearch>();
            container.Register<IMembershipProductDetailView, WinForms.Forms.Setup.MembershipProductDetail>();
            container.Register<IBowlerMembershipHistorySearchView, WinForms.Forms.Bowler.BowlerMembershipHistorySearch>();
            container.Register<IBowlerMembershipHistoryDetailView, WinForms.Forms.Bowler.BowlerMembershipHistoryDetail>();
            container.Register<FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement.IBowlerAchievementApplicationView, WinForms.Forms.Bowler.Achievement.BowlerAchievementApplication>();
            container.Register<IPersonSearchView, PersonSearch>();
            container.Register<FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement.IHighScoreInfoView, WinForms.Forms.Bowler.Achievement.HighScoreInfo>();
            container.Register<FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement.INationalAwardOrderingView, WinForms.Forms.Bowler.Achievement.NationalAwardOrdering>();
            container.Register<FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement.IMerchandiseOrderingView, WinForms.Forms.Bowler.Achievement.MerchandiseOrderForm>();
            container.Register<FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement.IFulfillmentShippingAddressView, WinForms.Forms.Bowler.Achievement.FulfillmentShippingAddress>();
            container.Register<IAchievementDetailView, WinForms.Forms.Setup.AchievementDetail>();
            container.Register<IStartNewSeasonView, StartNewSeason>();
            container.Register<IProcessingView, ProcessingForm>();
            container.Register<ISplashView, SplashForm>();
            container.Register<FENROVAN.WinLabs.Presenters.Views.Setup.IMembershipProductWizardView, WinForms.Forms.Setup.MembershipProductWizard>();
            container.Register<IDuplicatePersonReconciliationView, DuplicatePersonReconciliation>();
            container.Register<IAssociationDetailsView, AssociationDetails>();
            container.Register<FENROVAN.WinLabs.Presenters.Views.Tournaments.SignUp.ISignUpManagerView, WinForms.Forms.Tournaments.SignUpManager>();
            container.Register<FENROVAN.WinLabs.Presenters.Views.Tournaments.ISetupEventsManagerView, WinForms.Forms.Tournaments.SetupEventsManager>();
            container.Register<FENROVAN.WinLabs.Presenters.Views.Tournaments.ITournamentProgressBarView, WinForms.Forms.Tournaments.TournamentProgressBar>();
            container.Register<IAwardDetailView, WinForms.Forms.Setup.AwardDetail>();
            container.Register<IAchievementDetailView, WinForms.Forms.Setup.AchievementDetail>();
            container.Register<IAssociationOpenView, AssociationOpen>();
            container.Register<IConnectionStringBuilderView, WinForms.Forms.Setup.ConnectionStringBuilder>();
            container.Register<IAwardSearchView, WinForms.Forms.Setup.AwardSearch>();
            container.Register<IAchievementSearchView, WinForms.Forms.Setup.AchievementSearch>();
            container.Register<ILeagueDetailView, Forms.League.LeagueDetail>();
            container.Register<ILeagueRegisterDetailView, Forms.League.LeagueRegisterDetail>();
            container.Register<IBowlerAchievementHistorySearchView, WinForms.Forms.Bowler.BowlerAchievementHistorySearch>();
            container.Register<IPersonDetailView, PersonDetailForm>();
            container.Register<IZipCodeSearchView, WinForms.Forms.Setup.ZipCodeSearch>();
            container.Register<IZipCodeDetailView, WinForms.Forms.Setup.ZipCodeDetail>();
            container.Register<FENROVAN.WinLabs.Presenters.Views.Bowler.Achievement.IBowlerAchievementDetailView, WinForms.Forms.Bowler.Achievement.BowlerAchievementDetail>();
            container.Register<IAssociationDeleteView, AssociationDelete>();
            container.Register<IMembershipProductSearchView, WinForms.Forms.Setup.MembershipProductSearch>();
            container.Register<IUserPasswordView, WinForms.Forms.Setup.UserPasswordForm>();
            container.Register<ITransmitOptionsView, WinForms.Forms.Transmittal.TransmitOptions>();
            container.Register<ITransmitFilesView, WinForms.Forms.Transmittal.TransmitFiles>();
            container.Register<IAssociationImportData, Forms.Association.AssociationImportData>();
        }

        /// <summary>
        /// Registers the report factory and the business services used as report data sources.
        /// </summary>
        private static void ConfigureReports(ServiceLocatorContainer container)
        {
            container.Register<IReportFactory, Forms.Reporting.ReportFactory>();

            container.Register<IRoleReportService, RoleService>();
            container.Register<IBowlerAchievementReportService, BowlerAchievementService>();
            container.Register<ILocalAssociationReportService, LocalAssociationService>();
            container.Register<ILeagueReportService, LeagueService>();
            container.Register<IPersonReportService, Business.PersonService>();
            container.Register<IBowlerAverageReportService, Business.BowlerAverageService>();

            // Registered as its own concrete type so the filter control can be resolved from the
            // container directly.
            container.Register<LeagueFilterControl, LeagueFilterControl>();
        }

        /// <summary>
        /// Runs the four validator groups in a fixed order. Person gets IValidator registrations
        /// from both the country/state group and the transmittal group, in that order.
        /// </summary>
        private static void ConfigureValidators(ServiceLocatorContainer container)
        {
            ConfigureXmitValidators(container);
            ConfigureYouthOnlineValidators(container);
            ConfigureCountryStateValidators(container);
            ConfigureTransmittalValidators(container);
        }

        /// <summary>
        /// Registers one XmitChangeService per entity type. An entity type that is not listed here
        /// has no IXmitChangeService registration from this method.
        /// </summary>
        private static void ConfigureXmitValidators(ServiceLocatorContainer container)
        {
            container.Register<IXmitChangeService<TrnIndividualGameScore>, XmitChangeService<TrnIndividualGameScore>>();
            container.Register<IXmitChangeService<TrnIndividualPrize>, XmitChangeService<TrnIndividualPrize>>();
            container.Register<IXmitChangeService<TrnRosterParticipant>, XmitChangeService<TrnRosterParticipant>>();
            container.Register<IXmitChangeService<TrnSquad>, XmitChangeService<TrnSquad>>();
            container.Register<IXmitChangeService<TrnTeam>, XmitChangeService<TrnTeam>>();
            container.Register<IXmitChangeService<TrnTeamParticipant>, XmitChangeService<TrnTeamParticipant>>();
            container.Register<IXmitChangeService<Achievement>, XmitChangeService<Achievement>>();
            container.Register<IXmitChangeService<Award>, XmitChangeService<Award>>();
            container.Register<IXmitChangeService<BowlerAchievement>, XmitChangeService<BowlerAchievement>>();
            container.Register<IXmitChangeService<BowlerAverage>, XmitChangeService<BowlerAverage>>();
            container.Register<IXmitChangeService<BowlerMembership>, XmitChangeService<BowlerMembership>>();
            container.Register<IXmitChangeService<BulletPoint>, XmitChangeService<BulletPoint>>();
            container.Register<IXmitChangeService<Center>, XmitChangeService<Center>>();
            container.Register<IXmitChangeService<FDImportMap>, XmitChangeService<FDImportMap>>();
            container.Register<IXmitChangeService<InventoryAdjustment>, XmitChangeService<InventoryAdjustment>>();
            container.Register<IXmitChangeService<LeagueAccountTransaction>, XmitChangeService<LeagueAccountTransaction>>();
            container.Register<IXmitChangeService<LocalAssociation>, XmitChangeService<LocalAssociation>>();
            container.Register<IXmitChangeService<LocalAssociationOfficial>, XmitChangeService<LocalAssociationOfficial>>();
            container.Register<IXmitChangeService<MembershipProduct>, XmitChangeService<MembershipProduct>>();
            container.Register<IXmitChangeService<OBOfficer>, XmitChangeService<OBOfficer>>();
            container.Register<IXmitChangeService<OBParticipant>, XmitChangeService<OBParticipant>>();
            container.Register<IXmitChangeService<OBSession>, XmitChangeService<OBSession>>();
            container.Register<IXmitChangeService<OrganizedBowling>, XmitChangeService<OrganizedBowling>>();
            container.Register<IXmitChangeService<Person>, XmitChangeService<Person>>();
            container.Register<IXmitChangeService<TrnCheck>, XmitChangeService<TrnCheck>>();
            container.Register<IXmitChangeService<TrnDivision>, XmitChangeService<TrnDivision>>();
            container.Register<IXmitChangeService<TrnDivisionPrize>, XmitChangeService<TrnDivisionPrize>>();
            container.Register<IXmitChangeService<TrnEntry>, XmitChangeService<TrnEntry>>();
            container.Register<IXmitChangeService<TrnEntryAcctTransaction>, XmitChangeService<TrnEntryAcctTransaction>>();
            container.Register<IXmitChangeService<TrnEvent>, XmitChangeService<TrnEvent>>();
            container.Register<IXmitChangeService<TrnIncludedEvent>, XmitChangeService<TrnIncludedEvent>>();
            container.Register<IXmitChangeService<Tournament>, XmitChangeService<Tournament>>();
            container.Register<IXmitChangeService<League>, XmitChangeService<League>>();
        }

        private static void ConfigureYouthOnlineValidators(ServiceLocatorContainer container)
        {
            // OBOfficer records are checked by YouthOnlineValidator.
            container.Register<IValidator<OBOfficer>, YouthOnlineValidator>();
        }

        private static void ConfigureCountryStateValidators(ServiceLocatorContainer container)
        {
            // One CountryStateValidator class serves both LocalAssociation and ZipCode. Person
            // uses its own PersonCountryStateValidator.
            container.Register<IValidator<LocalAssociation>, CountryStateValidator>();
            container.Register<IValidator<ZipCode>, CountryStateValidator>();
            container.Register<IValidator<Person>, PersonCountryStateValidator>();
        }

        private static void ConfigureTransmittalValidators(ServiceLocatorContainer container)
        {
            // Most entity types use the generic TransmittalValidator; BowlerMembership uses its
            // own BowlerMembershipTransmittalValidator instead.
            container.Register<IValidator<BowlerAchievement>, TransmittalValidator<BowlerAchievement>>();
            container.Register<IValidator<BowlerAverage>, TransmittalValidator<BowlerAverage>>();
            container.Register<IValidator<BowlerMembership>, BowlerMembershipTransmittalValidator>();
            // This is the second IValidator<Person> registration; the first,
            // PersonCountryStateValidator, was made in ConfigureCountryStateValidators.
            container.Register<IValidator<Person>, TransmittalValidator<Person>>();
            container.Register<IValidator<OBSession>, TransmittalValidator<OBSession>>();
        }
    }
}
