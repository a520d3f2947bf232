/*
 * GetTransmittal starts from a TransmittalDataPackage whose lists are already set and empty, fills
 * some of them from the injected providers and services according to its three flags, and then
 * calls SetCounts. SetCounts writes the list sizes onto the PackageSent passed in, so the caller's
 * object is changed as a side effect. Progress goes out through the Changed event at fixed steps
 * while the lists are gathered. WriteNewStats only reads counts already held by a PackageSent, so
 * it reflects a package once GetTransmittal has run on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business.Officers;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Data;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    /// <summary>
    /// Gathers what goes into a transmittal. Resending all data takes every record; otherwise the
    /// changed-data choice takes the records flagged as changed since they were last transmitted,
    /// and the awards choice takes the achievement applications flagged for transmittal (with
    /// neither choice the package carries its header only). Memberships kept back from
    /// transmittal never go. The counts of what was gathered are set on the package, where
    /// WriteNewStats reads them.
    /// </summary>
    public class TransmittalDataGetService : BaseService, ITransmittalDataGetService
    {
        /// <summary>
        /// Each dependency is read only inside GetTransmittal or SetCounts; the officials service
        /// feeds only the officer count and never adds records to the package.
        /// </summary>
        private readonly ILocalAssociationService _localAssociationService;
        private readonly ILocalAssociationOfficialService _localAssociationOfficialService;
        private readonly IPersonProvider _personProvider;
        private readonly ICenterService _centerService;
        private readonly ILeagueService _leagueService;
        private readonly ILeagueOfficerService _leagueOfficerService;
        private readonly IOBParticipantService _participantService;
        private readonly IBowlerAverageProvider _bowlerAverageProvider;
        private readonly IBowlerMembershipProvider _bowlerMembershipProvider;
        private readonly IBowlerAchievementProvider _bowlerAchievementProvider;

        /// <summary>
        /// Raised synchronously from OnChanged on the caller's thread, so every handler finishes
        /// before gathering goes on.
        /// </summary>
        public event EventHandler<TransmittalProgressEventArgs> Changed;

        public TransmittalDataGetService(IConfiguration config,
                                         ILocalAssociationService localAssociationService,
                                         ILocalAssociationOfficialService localAssociationOfficialService,
                                         IPersonProvider personProvider,
                                         ICenterService centerService,
                                         ILeagueService leagueService,
                                         ILeagueOfficerService leagueOfficerService,
                                         IOBParticipantService participantService,
                                         IBowlerAverageProvider bowlerAverageProvider,
                                         IBowlerMembershipProvider bowlerMembershipProvider,
                                         IBowlerAchievementProvider bowlerAchievementProvider)
            : base(config)
        {
            _localAssociationService = localAssociationService;
            _localAssociationOfficialService = localAssociationOfficialService;
            _personProvider = personProvider;
            _centerService = centerService;
            _leagueService = leagueService;
            _leagueOfficerService = leagueOfficerService;
            _participantService = participantService;
            _bowlerAverageProvider = bowlerAverageProvider;
            _bowlerMembershipProvider = bowlerMembershipProvider;
            _bowlerAchievementProvider = bowlerAchievementProvider;
        }

        /// <summary>
        /// resendAll overrides the other two flags, which are never read when it is true; with all
        /// three false only the header and LastTransmittalPackage are set, every list stays empty,
        /// and all counts but AssociationOfficerCount come out zero.
        /// </summary>
        public TransmittalDataPackage GetTransmittal(PackageSent package, PackageSent lastTransmittalPackage, bool resendAll, bool changeData, bool newAndChangedAwards)
        {
            // TransmittalOption holds a value only for a full resend; the changed-data and awards
            // choices leave it null.
            var dataPackage = new TransmittalDataPackage
            {
                LastTransmittalPackage = lastTransmittalPackage,
                Header = new TransmittalHeader
                {
                    PackageSent = package,
                    LocalAssociation = _localAssociationService.GetAssociation(),
                    ResendAll = resendAll,
                    TransmittalOption = resendAll ? TransmittalOptions.ResendAllData.Value : (short?)null
                }
            };

            if (resendAll)
            {
                // The percentages are fixed steps, not measured work: 10, 25, 50, 70 and 85 are
                // reported whatever the list sizes, and with neither choice only the final 100 is
                // raised.
                OnChanged(10, "Gathering people");
                dataPackage.People = _personProvider.Get();
                OnChanged(25, "Gathering centers and leagues");
                dataPackage.Centers = _centerService.Get();
                dataPackage.Leagues = _leagueService.Get();
                dataPackage.OBOfficers = _leagueOfficerService.Get();
                dataPackage.OBParticipants = _participantService.Get();
                OnChanged(50, "Gathering averages");
                dataPackage.BowlerAverages = _bowlerAverageProvider.Get();
                OnChanged(70, "Gathering memberships");
                // The DoNotTransmit filter runs here in memory after every membership is loaded;
                // the changed-data branch adds none of its own and keeps SelectAllForTransmittal's
                // result as returned.
                dataPackage.BowlerMemberships = _bowlerMembershipProvider.Get().Where(m => !m.DoNotTransmit).ToList();
                OnChanged(85, "Gathering achievements");
                // A full resend takes every achievement, not only those flagged for transmittal.
                dataPackage.BowlerAchievements = _bowlerAchievementProvider.Get();
            }
            else
            {
                if (changeData)
                {
                    OnChanged(10, "Gathering changed people");
                    // People, averages and memberships come from each provider's own transmittal
                    // query, while centers, leagues, officers and participants are loaded in full
                    // and filtered here on XmitChangeFlag.
                    dataPackage.People = _personProvider.SelectAllForTransmittal();
                    OnChanged(25, "Gathering changed centers and leagues");
                    // A center whose XmitChangeFlag is false stays out of Centers and so is not
                    // counted in CenterCount.
                    dataPackage.Centers = _centerService.Get().Where(c => c.XmitChangeFlag).ToList();
                    dataPackage.Leagues = _leagueService.Get().Where(l => l.XmitChangeFlag).ToList();
                    dataPackage.OBOfficers = _leagueOfficerService.Get().Where(o => o.XmitChangeFlag).ToList();
                    dataPackage.OBParticipants = _participantService.Get().Where(p => p.XmitChangeFlag).ToList();
                    OnChanged(50, "Gathering changed averages");
                    dataPackage.BowlerAverages = _bowlerAverageProvider.SelectAllForTransmittal();
                    OnChanged(70, "Gathering changed memberships");
                    dataPackage.BowlerMemberships = _bowlerMembershipProvider.SelectAllForTransmittal();
                }

                // Award applications go with either choice, so changed data always brings them
                // too; with awards alone only BowlerAchievements is filled and the other lists
                // stay empty.
                if (changeData || newAndChangedAwards)
                {
                    OnChanged(85, "Gathering award applications");
                    dataPackage.BowlerAchievements = _bowlerAchievementProvider.SelectAllForTransmittal();
                }
            }

            // Counts are set before the 100 percent report, so a handler of that report already
            // finds them on package. Membership dollars are rounded with Math.Round's default
            // round-half-to-even: a total of 12.50 gives 12 and 13.50 gives 14.
            SetCounts(package, dataPackage);
            OnChanged(100, "Data gathered");

            return dataPackage;
        }

        /// <summary>
        /// The package's counts, one a line, in the order the next transmittal's header repeats
        /// them (records 0009 to 0018).
        /// </summary>
        public string WriteNewStats(PackageSent packageSent)
        {
            // The order of this list fixes the line order of the result; for example, a package
            // with 3 centers and 12 leagues gives 3 on the second line and 12 on the third.
            var counts = new List<int>
            {
                packageSent.AssociationOfficerCount,
                packageSent.CenterCount,
                packageSent.LeagueCount,
                packageSent.LeagueOfficerCount,
                packageSent.BowlerAverageCount,
                packageSent.BowlerMembershipCount,
                packageSent.BowlerMembershipDollars,
                packageSent.BowlerLeagueBowlers,
                packageSent.BowlerAchievements,
                packageSent.PeopleCount
            };
            // string.Join puts separators only between values, so the ten counts give ten lines
            // with no trailing newline.
            return string.Join(Environment.NewLine, counts);
        }

        /// <summary>
        /// Association officers are not records of the package; their count is the number of the
        /// association's officials. Membership dollars are the dues the memberships still owe
        /// national, in whole dollars.
        /// </summary>
        private void SetCounts(PackageSent package, TransmittalDataPackage dataPackage)
        {
            package.AssociationOfficerCount = _localAssociationOfficialService.Get().Count;
            package.CenterCount = dataPackage.Centers.Count;
            package.LeagueCount = dataPackage.Leagues.Count;
            package.LeagueOfficerCount = dataPackage.OBOfficers.Count;
            package.BowlerAverageCount = dataPackage.BowlerAverages.Count;
            package.BowlerMembershipCount = dataPackage.BowlerMemberships.Count;
            package.BowlerMembershipDollars = (int)Math.Round(dataPackage.BowlerMemberships.Sum(m => m.TotalDuesToNational.GetValueOrDefault() - m.DuesSentToNational.GetValueOrDefault()));
            package.BowlerLeagueBowlers = dataPackage.OBParticipants.Count;
            package.BowlerAchievements = dataPackage.BowlerAchievements.Count;
            package.PeopleCount = dataPackage.People.Count;
        }

        private void OnChanged(int percent, string status)
        {
            // Copying the delegate to a local first means that a handler removed on another thread
            // between the null check and the call cannot leave a null to invoke.
            var handler = Changed;
            // With no subscriber the progress report is simply dropped.
            if (handler != null)
            {
                handler(this, new TransmittalProgressEventArgs(percent, status));
            }
        }
    }
}
