/*
 * Builds a Windows Forms tab page for a report filter and fills it with the matching filter editor
 * control. The class holds one injected delegate per control type. CreateFilterTab first makes an
 * empty page named after the filter's runtime type. It then tests the filter against each known
 * filter type in turn, and for each match it gets a control from the delegate, gives it the
 * connection string, loads the filter into it and adds it to the page. The fields are readonly and
 * set only in the constructor, so one factory instance can serve repeated calls.
 */
using System;
using System.Windows.Forms;
using FENROVAN.WinLABS.Reporting.Common;
using FENROVAN.WinLABS.Reporting.WinForms.Filters;

namespace FENROVAN.WinLABS.Reporting.WinForms
{
    /// <summary>
    /// Pairs each supported ReportFilter type with one filter control type through delegates
    /// supplied at construction. Supporting another filter type takes four edits that must agree: a
    /// field, a constructor parameter, its assignment, and a type test in CreateFilterTab.
    /// </summary>
    public class FilterTabPageFactory : IFilterTabPageFactory
    {
        /// <summary>
        /// Each delegate below is invoked once per CreateFilterTab call whose filter passes the
        /// matching type test. Whether it hands back a new control or a reused one depends on the
        /// delegate the caller supplied.
        /// </summary>
        private readonly Func<AchievementFilterControl> _achievementFilterControlFactory;
        private readonly Func<AchievementListingFilterControl> _achievementListingFilterControlFactory;
        private readonly Func<AssociationOfficialReportFilterControl> _associationOfficialReportFilterControlFactory;
        private readonly Func<AvailalbeMembershipProductFilterControl> _availalbeMembershipProductFilterControlFactory;
        private readonly Func<AverageFilterControl> _averageFilterControlFactory;
        private readonly Func<AwardFilterControl> _awardFilterControlFactory;
        private readonly Func<AwardListingFiltersControl> _awardListingFiltersControlFactory;
        private readonly Func<BowlerFilterControl> _bowlerFilterControlFactory;
        /// <summary>
        /// Used only by the FirstYearMemberFilter branch, which is the first test in
        /// CreateFilterTab, so its control would be added ahead of any other control on the same
        /// page.
        /// </summary>
        private readonly Func<FiestYearMemberFilterControl> _fiestYearMemberFilterControl;
        private readonly Func<LeagueFilterControl> _leagueFilterControlFactory;
        private readonly Func<MembershipCountAndCompareControl> _membershipCountAndCompareControlFactory;
        private readonly Func<MembershipSoldFilterControl> _membershipSoldFilterControlFactory;
        private readonly Func<PeopleFilterControl> _peopleFilterControlFactory;
        private readonly Func<TransmittalReportFilterControl> _transmittalReportFilterControlFactory;
        private readonly Func<TrnCheckRegistertFilterControl> _trnCheckRegistertFilterControlFactory;
        private readonly Func<TrnFinalPrizeListingFilterControl> _trnFinalPrizeListingFilterControlFactory;
        private readonly Func<TrnPrizePayoutChecksFilterControl> _trnPrizePayoutChecksFilterControlFactory;
        private readonly Func<TournamentEventReportFilterControl> _tournamentEventReportFilterControlFactory;
        private readonly Func<TournamentFilterControl> _tournamentReportFilterControlFactory;
        private readonly Func<Trn1099FilterControl> _trn1099ReportFilterControlFactory;
        private readonly Func<NalAwardFulfillmentFilterControl> _nalAwardFulfillmentFilterControlFactory;

        /// <summary>
        /// Stores the delegates without invoking them, so no control is built until a filter needs
        /// one. No argument is checked for null; a null delegate only throws, as a
        /// NullReferenceException, when its branch in CreateFilterTab runs. The parameter order
        /// differs from the field order and puts the first-year member delegate last, so callers
        /// passing arguments by position must follow this list.
        /// </summary>
        public FilterTabPageFactory(
            Func<AchievementFilterControl> achievementFilterControlFactory, 
            Func<AchievementListingFilterControl> achievementListingFilterControlFactory, 
            Func<AssociationOfficialReportFilterControl> associationOfficialReportFilterControlFactory, 
            Func<AvailalbeMembershipProductFilterControl> availalbeMembershipProductFilterControlFactory, 
            Func<AverageFilterControl> averageFilterControlFactory, 
            Func<AwardFilterControl> awardFilterControlFactory, 
            Func<AwardListingFiltersControl> awardListingFiltersControlFactory, 
            Func<BowlerFilterControl> bowlerFilterControlFactory,
            Func<LeagueFilterControl> leagueFilterControlFactory, 
            Func<MembershipCountAndCompareControl> membershipCountAndCompareControlFactory, 
            Func<MembershipSoldFilterControl> membershipSoldFilterControlFactory, 
            Func<PeopleFilterControl> peopleFilterControlFactory, 
            Func<TransmittalReportFilterControl> transmittalReportFilterControlFactory, 
            Func<TrnCheckRegistertFilterControl> trnCheckRegistertFilterControlFactory, 
            Func<TrnFinalPrizeListingFilterControl> trnFinalPrizeListingFilterControlFactory, 
            Func<TrnPrizePayoutChecksFilterControl> trnPrizePayoutChecksFilterControlFactory, 
            Func<TournamentEventReportFilterControl> tournamentEventReportFilterControlFactory, 
            Func<TournamentFilterControl> tournamentReportFilterControlFactory,
            Func<Trn1099FilterControl> trn1099ReportFilterControlFactory,
            Func<NalAwardFulfillmentFilterControl> nalAwardFulfillmentFilterControlFactory,
            Func<FiestYearMemberFilterControl> fiestYearMemberFilterControl)
        {
            // Assigned first although it is the last parameter. The order of these assignments has
            // no effect, since each one writes its own field.
            _fiestYearMemberFilterControl = fiestYearMemberFilterControl;
            _achievementFilterControlFactory = achievementFilterControlFactory;
            _achievementListingFilterControlFactory = achievementListingFilterControlFactory;
            _associationOfficialReportFilterControlFactory = associationOfficialReportFilterControlFactory;
            _availalbeMembershipProductFilterControlFactory = availalbeMembershipProductFilterControlFactory;
            _averageFilterControlFactory = averageFilterControlFactory;
            _awardFilterControlFactory = awardFilterControlFactory;
            _awardListingFiltersControlFactory = awardListingFiltersControlFactory;
            _bowlerFilterControlFactory = bowlerFilterControlFactory;
            _leagueFilterControlFactory = leagueFilterControlFactory;
            _membershipCountAndCompareControlFactory = membershipCountAndCompareControlFactory;
            _membershipSoldFilterControlFactory = membershipSoldFilterControlFactory;
            _peopleFilterControlFactory = peopleFilterControlFactory;
            _transmittalReportFilterControlFactory = transmittalReportFilterControlFactory;
            _trnCheckRegistertFilterControlFactory = trnCheckRegistertFilterControlFactory;
            _trnFinalPrizeListingFilterControlFactory = trnFinalPrizeListingFilterControlFactory;
            _trnPrizePayoutChecksFilterControlFactory = trnPrizePayoutChecksFilterControlFactory;
            _tournamentEventReportFilterControlFactory = tournamentEventReportFilterControlFactory;
            _tournamentReportFilterControlFactory = tournamentReportFilterControlFactory;
            _trn1099ReportFilterControlFactory = trn1099ReportFilterControlFactory;
            _nalAwardFulfillmentFilterControlFactory = nalAwardFulfillmentFilterControlFactory;
        }

        /// <summary>
        /// Returns the page from CreateTabPage with zero or more controls added. A null filter
        /// gives a null page, and every `is` test is false for null, so null is returned without
        /// any delegate being called. A filter that matches no test yields a page with Name and
        /// Text set but no controls. The tests are separate if statements rather than an else-if
        /// chain, so a filter object that passes several tests gets one control per passing test,
        /// added in the order the tests appear.
        /// </summary>
        public TabPage CreateFilterTab(ReportFilter filter, string connectionString)
        {
            // Created before any control so that each branch can add to it. For a null filter this
            // is null, which causes no failure below only because no type test can match null.
            TabPage tabPage = CreateTabPage(filter);

            if (filter is Common.Filters.Shared.FirstYearMemberFilter)
            {
                // Every branch follows the same order: get the control, set ConnectionString, then
                // call LoadData with the filter cast to the tested type. The connection string is
                // therefore already set when LoadData runs, and the control is added to the page
                // last.
                var firstYearMemberControl = _fiestYearMemberFilterControl();
                firstYearMemberControl.ConnectionString = connectionString;
                // The explicit cast cannot fail here because the `is` test just above has passed
                // for the same object.
                firstYearMemberControl.LoadData((Common.Filters.Shared.FirstYearMemberFilter)filter);
                tabPage.Controls.Add(firstYearMemberControl);
            }

            // The branches that follow repeat the same pattern for the other filter types; only
            // the delegate and the cast target change.
            if (filter is AssociationOfficialReportFilter)
            {
                var ctrl = _associationOfficialReportFilterControlFactory();
                ctrl.ConnectionString = connectionString;
                ctrl.LoadData((AssociationOfficialReportFilter) filter);
                tabPage.Controls.Add(ctrl);
            }
            if (filter is Common.Filters.Shared.AchievementFilter)
            {
                AchievementFilterControl ctrl = _achievementFilterControlFactory();
                ctrl.ConnectionString = connectionString;
                ctrl.LoadData((Common.Filters.Shared.AchievementFilter)filter);
                tabPage.Controls.Add(ctrl);
            }
            if (filter is AchievementListingFilter)
            {
                AchievementListingFilterControl ctrl = _achievementListingFilterControlFactory();
                ctrl.ConnectionString = connectionString;
                ctrl.LoadData((AchievementListingFilter)filter);
                tabPage.Controls.Add(ctrl);
            }
            if (filter is AvailableMembershipProductFilter)
            {
                AvailalbeMembershipProductFilterControl ctrl = _availalbeMembershipProductFilterControlFactory();
                ctrl.ConnectionString = connectionString;
                ctrl.LoadData((AvailableMembershipProductFilter)filter);
                tabPage.Controls.Add(ctrl);
            }
            if (filter is Common.Filters.Shared.AwardFilter)
            {
                AwardFilterControl awardFilterControl = _awardFilterControlFactory();
                awardFilterControl.ConnectionString = connectionString;
                awardFilterControl.LoadData((Common.Filters.Shared.AwardFilter) filter);
                tabPage.Controls.Add(awardFilterControl);
            }
            if (filter is AwardListingFilter)
            {
                AwardListingFiltersControl awardListingFiltersControl = _awardListingFiltersControlFactory();
                awardListingFiltersControl.ConnectionString = connectionString;
                awardListingFiltersControl.LoadData((AwardListingFilter) filter);
                tabPage.Controls.Add(awardListingFiltersControl);
            }
            // TournamentEventReportFilter and the shared TournamentFilter are tested
            // independently, so an object satisfying both would receive both controls, event
            // control first.
            if (filter is TournamentEventReportFilter)
            {
                var tournamentEventReportFilterControl = _tournamentEventReportFilterControlFactory();
                tournamentEventReportFilterControl.ConnectionString = connectionString;
                tournamentEventReportFilterControl.LoadData((TournamentEventReportFilter) filter);
                tabPage.Controls.Add(tournamentEventReportFilterControl);
            }
            if (filter is Common.Filters.Shared.TournamentFilter)
            {
                TournamentFilterControl tournamentFilterControl = _tournamentReportFilterControlFactory();
                tournamentFilterControl.ConnectionString = connectionString;
                tournamentFilterControl.LoadData((Common.Filters.Shared.TournamentFilter) filter);
                tabPage.Controls.Add(tournamentFilterControl);
            }
            if (filter is TransmittalReportFilter)
            {
                TransmittalReportFilterControl transmittalReportFilterControl = _transmittalReportFilterControlFactory();
                transmittalReportFilterControl.ConnectionString = connectionString;
                transmittalReportFilterControl.LoadData((TransmittalReportFilter) filter);
                tabPage.Controls.Add(transmittalReportFilterControl);
            }
            if (filter is Common.Filters.Shared.BowlerFilter)
            {
                BowlerFilterControl filterControl = _bowlerFilterControlFactory();
                filterControl.ConnectionString = connectionString;
                filterControl.LoadData((Common.Filters.Shared.BowlerFilter)filter);
                tabPage.Controls.Add(filterControl);
            }
            if (filter is LeagueFilter)
            {
                LeagueFilterControl filterControl = _leagueFilterControlFactory();
                // The cast is taken into a local before ConnectionString is set, unlike the other
                // branches. The result is the same because the cast has no side effects.
                var leagueFilter = (LeagueFilter)filter;
                filterControl.ConnectionString = connectionString;
                filterControl.LoadData(leagueFilter);
                tabPage.Controls.Add(filterControl);
            }
            if (filter is Common.Filters.Shared.MembershipSoldFilter)
            {
                MembershipSoldFilterControl membershipSoldFilterControl = _membershipSoldFilterControlFactory();
                membershipSoldFilterControl.ConnectionString = connectionString;
                membershipSoldFilterControl.LoadData((Common.Filters.Shared.MembershipSoldFilter)filter);
                tabPage.Controls.Add(membershipSoldFilterControl);
            }
            if (filter is Common.Filters.Shared.AverageFilter)
            {
                var averageFilterControl = _averageFilterControlFactory();
                averageFilterControl.ConnectionString = connectionString;
                averageFilterControl.LoadData((Common.Filters.Shared.AverageFilter)filter);
                tabPage.Controls.Add(averageFilterControl);
            }

            // The filter type here is TrnCheckRegisterFilter and the delegate is
            // _trnCheckRegistertFilterControlFactory. This branch is where the two are tied
            // together.
            if (filter is TrnCheckRegisterFilter)
            {
                var trnCheckRegistertFilterControl = _trnCheckRegistertFilterControlFactory();
                trnCheckRegistertFilterControl.ConnectionString = connectionString;
                trnCheckRegistertFilterControl.LoadData((TrnCheckRegisterFilter)filter);
                tabPage.Controls.Add(trnCheckRegistertFilterControl);
            }

            if (filter is PeopleFilter)
            {
                var peopleFilterUserControl = _peopleFilterControlFactory();
                peopleFilterUserControl.ConnectionString = connectionString;
                peopleFilterUserControl.LoadData((PeopleFilter)filter);
                tabPage.Controls.Add(peopleFilterUserControl);
            }

            if (filter is Common.Filters.TrnFinalPrizeListingFilter)
            {
                var filterControl = _trnFinalPrizeListingFilterControlFactory();
                filterControl.ConnectionString = connectionString;
                filterControl.LoadData((Common.Filters.TrnFinalPrizeListingFilter)filter);
                tabPage.Controls.Add(filterControl);
            }

            if (filter is TrnPrizePayoutChecksFilter)
            {
                var filterControl = _trnPrizePayoutChecksFilterControlFactory();
                filterControl.ConnectionString = connectionString;
                filterControl.LoadData((TrnPrizePayoutChecksFilter)filter);
                tabPage.Controls.Add(filterControl);
            }

            // MemberCountAndCompareFilter is served by the MembershipCountAndCompareControl
            // delegate. This branch is the only place the two differently named types are paired.
            if (filter is Common.Filters.MemberCountAndCompareFilter)
            {
                var filterControl = _membershipCountAndCompareControlFactory();
                filterControl.ConnectionString = connectionString;
                filterControl.LoadData((Common.Filters.MemberCountAndCompareFilter)filter);
                tabPage.Controls.Add(filterControl);
            }

            if(filter is Common.Filters.Trn1099Filter)
            {
                var filterControl = _trn1099ReportFilterControlFactory();
                filterControl.ConnectionString = connectionString;
                filterControl.LoadData((Common.Filters.Trn1099Filter)filter);
                tabPage.Controls.Add(filterControl);
            }

            // NatlAwardFulfillmentFilter is served by _nalAwardFulfillmentFilterControlFactory.
            // This is the last test, so its control would come after any other matched control.
            if (filter is Common.Filters.NatlAwardFulfillmentFilter)
            {
                var filterControl = _nalAwardFulfillmentFilterControlFactory();
                filterControl.ConnectionString = connectionString;
                filterControl.LoadData((Common.Filters.NatlAwardFulfillmentFilter)filter);
                tabPage.Controls.Add(filterControl);
            }

            // Returned whether or not a control was added. For an unrecognised non-null filter
            // type the caller receives an empty page rather than an exception.
            return tabPage;
        }

        /// <summary>
        /// Returns null for a null filter. Otherwise it returns a new page whose Name is "tab"
        /// followed by the filter's runtime type name and whose Text is the filter's TabName. For
        /// example, a filter whose runtime type is LeagueFilter gives the Name "tabLeagueFilter".
        /// Because GetType is used, a subclass of a tested type contributes its own class name, not
        /// the name of the type it was matched as.
        /// </summary>
        private TabPage CreateTabPage(ReportFilter filter)
        {
            TabPage tabPage = null;
            if (filter != null)
            {
                // Name uses the simple type name without its namespace, so filter classes sharing
                // a name across namespaces would produce pages with the same Name. Text comes
                // straight from the filter, so the visible tab caption is whatever TabName holds.
                tabPage = new TabPage
                {
                    Name = string.Format("tab{0}", filter.GetType().Name),
                    Text = filter.TabName
                };
            }

            // Only Name and Text are set here. Any controls come from the branches in
            // CreateFilterTab.
            return tabPage;
        }
    }
}
