using System.Diagnostics;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Common;

using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Business.Tournament;

namespace FENROVAN.WinLABS.WinForms
{
	/// <summary>
	/// Resolves each business service once through the service locator so a missing or broken
	/// container registration fails at startup rather than on first use.
	/// </summary>
	public class BootstrapTester
	{
		/// <summary>
		/// Test creation of all your services so if there is a configuration error it will be found right away.
		/// This makes sure that the configuration for IOC is ok.
		/// Make call to this in all projects that use the common one (UI and Batch jobs)
		/// You will only see this missing in QA testing e.g. you forgot to update the config for a new service.
		/// It will fail for sure and then you should see that is took down the UI.
		/// </summary>
		[Conditional("DEBUG")]
		public static void TestCreateServices()
		{
			// get the services to make sure they are working
			ServiceLocator.Retrieve<IConfiguration>();
			// Every service interface added to the container belongs in this list; one left out is
			// only caught when a screen first asks for it.
			ServiceLocator.Retrieve<IAchievementService>();
			ServiceLocator.Retrieve<IApplicationOptionService>();
			ServiceLocator.Retrieve<IAssociationOfficialRolesService>();
			ServiceLocator.Retrieve<IAttributeService>();
			ServiceLocator.Retrieve<IAverageConversionService>();
			ServiceLocator.Retrieve<IAwardService>();
			ServiceLocator.Retrieve<IBowlerAchievementService>();
			ServiceLocator.Retrieve<IBowlerAverageService>();
			ServiceLocator.Retrieve<IBowlerMembershipService>();
			ServiceLocator.Retrieve<IBuildUpService>();
			ServiceLocator.Retrieve<ICenterService>();
			ServiceLocator.Retrieve<ICountryStateService>();
			ServiceLocator.Retrieve<IExportMergingAssociationDataService>();
			ServiceLocator.Retrieve<IExportTournamentService>();
			ServiceLocator.Retrieve<IFixBrokenMergerService>();
			ServiceLocator.Retrieve<IGameFormatService>();
			ServiceLocator.Retrieve<IImportAssociationPeopleService>();
			ServiceLocator.Retrieve<IImportCharteredAssociationsService>();
			ServiceLocator.Retrieve<IImportLeagueService>();
			ServiceLocator.Retrieve<IImportMergingAssociationDataService>();
			ServiceLocator.Retrieve<ILaneConditionService>();
			ServiceLocator.Retrieve<ILeagueAccountTransactionService>();
			ServiceLocator.Retrieve<ILeagueImportMapService>();
			ServiceLocator.Retrieve<ILeagueSeasonService>();
			ServiceLocator.Retrieve<ILeagueService>();
			ServiceLocator.Retrieve<ILeagueTypeService>();
			ServiceLocator.Retrieve<ILocalAssociationOfficialService>();
			ServiceLocator.Retrieve<ILocalAssociationService>();
			ServiceLocator.Retrieve<ILookupService>();
			ServiceLocator.Retrieve<IMailingGroupDetailService>();
			ServiceLocator.Retrieve<IMailingGroupMembersService>();
			ServiceLocator.Retrieve<IMembershipProductService>();
			ServiceLocator.Retrieve<IOBParticipantService>();
			ServiceLocator.Retrieve<IOBSessionService>();
			ServiceLocator.Retrieve<ILeagueOfficerService>();
			ServiceLocator.Retrieve<IOrganizedBowlingService>();
			ServiceLocator.Retrieve<IPackageReceivedService>();
			ServiceLocator.Retrieve<IPackageSentService>();
			ServiceLocator.Retrieve<IPersonService>();
			ServiceLocator.Retrieve<IResolveDuplicatesService>();
			ServiceLocator.Retrieve<IRoleService>();
			ServiceLocator.Retrieve<ISequenceNumberService>();
			ServiceLocator.Retrieve<ISystemOfIdCountService>();
			ServiceLocator.Retrieve<IToolService>();
			ServiceLocator.Retrieve<ITrnEntryService>();
			ServiceLocator.Retrieve<ITournamentRegisterService>();
			ServiceLocator.Retrieve<ITournamentService>();
			ServiceLocator.Retrieve<ITournamentSessionService>();
			ServiceLocator.Retrieve<IZipCodeService>();
		}
	}
}
