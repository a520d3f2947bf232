/*
 * Follows tab jobs from their controls down to storage. One test parses a stored procedure's SQL
 * with ScriptDom and inspects a select column. One puts mocked services into ServiceLocator, hosts
 * the WinForms record-results control and fires its grid edit handler. One runs the
 * entering-averages presenter and builder against a mocked tournament service. One calls
 * TrnSquadService.AutoAssignLanes directly. Each test that replaces ServiceLocator.Container puts
 * the old container back in finally.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.WinForms.UserControls.Tournaments;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tournaments
{
    /// <summary>
    /// Jobs of the Tournament Manager's tabs followed from their controls to the database.
    /// </summary>
    public class TournamentTabTests
    {
        /// <summary>Determine Winners and Award Prizes parse the event division's Code as its event id.</summary>
        [Fact]
        public void An_event_division_lookup_carries_its_event_id_as_the_code()
        {
            // Climbs from the test assembly's folder to the folder that holds WinLABS.sln; if no
            // such folder exists, dir eventually becomes null and the loop throws.
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(TournamentTabTests).Assembly.Location));
            while (!File.Exists(Path.Combine(dir.FullName, "WinLABS.sln"))) dir = dir.Parent;
            var file = Path.Combine(dir.FullName, "FENROVAN.WinLABS.Data", "Database", "Procedures", "dbo.usp_EventDivision_SelectBySession.sql");
            IList<ParseError> errors;
            TSqlFragment script;
            // The parser reports syntax problems through errors instead of throwing, so the test
            // asserts that the list is empty.
            using (var reader = new StreamReader(file)) script = new TSql160Parser(true).Parse(reader, out errors);
            var columns = new SelectColumns();
            script.Accept(columns);

            // Token indexes are inclusive, hence the +1; this rebuilds the Code expression's
            // source text and throws if the script has no column aliased Code.
            var code = columns.Code.ScriptTokenStream.Skip(columns.Code.FirstTokenIndex).Take(columns.Code.LastTokenIndex - columns.Code.FirstTokenIndex + 1);
            Assert.Empty(errors);
            // The Code text must refer to the ID column of the alias e.
            Assert.Contains("e.ID", string.Concat(code.Select(t => t.Text)));
        }

        private class SelectColumns : TSqlFragmentVisitor
        {
            public ScalarExpression Code;

            public override void Visit(SelectScalarExpression node)
            {
                // Keeps the last select column aliased Code that the visitor meets.
                if (node.ColumnName != null && node.ColumnName.Value == "Code") Code = node.Expression;
            }
        }

        /// <summary>Record Results: an Entering Average edit goes to the bowler's averages, not to the game scores.</summary>
        [Fact]
        public void An_entering_average_edit_is_saved_to_the_bowler_and_writes_no_scores()
        {
            var world = new SquadWorld();
            world.AddEvent(10, 1, 3, HandicapMethods.TeamMethod.Code);
            world.AddTeam(1, 10, entryNumber: 7, recapSheetNumber: 1);
            world.AddBowler(11, 1, 1, "Smith", 150);
            var roster = new Mock<ITrnRosterParticipantService>();
            // Both saves return an empty SaveResponse so the control receives a response object.
            roster.Setup(s => s.Save(It.IsAny<TrnRosterParticipant>())).Returns(new SaveResponse());
            var participants = new Mock<ITrnTeamParticipantService>();
            participants.Setup(s => s.Save(It.IsAny<TrnTeamParticipant>())).Returns(new SaveResponse());
            var saved = ServiceLocator.Container;
            // A fresh StructureMap container holds only the registrations below, which the
            // record-results control resolves through the locator.
            ServiceLocator.Container = new ServiceLocatorContainer(new StructureMap.Container(), true);
            try
            {
                // The builder reads through the world's tournament service and row builder, so the
                // grid rows come from the team and bowler added above.
                ServiceLocator.RegisterInstance<ITournamentRecordResultsBuilder>(new TournamentRecordResultsBuilder(world.Tournaments.Object,
                    new Mock<ICenterService>().Object, new Mock<IPersonService>().Object, world.CreateRowBuilder()));
                ServiceLocator.RegisterInstance(world.Tournaments.Object);
                ServiceLocator.RegisterInstance(world.GameScores.Object);
                ServiceLocator.RegisterInstance(roster.Object);
                ServiceLocator.RegisterInstance(participants.Object);
                ServiceLocator.RegisterInstance(new Mock<ITrnTeamService>().Object);
                ServiceLocator.RegisterInstance(new Mock<ITrnEventService>().Object);
                ServiceLocator.RegisterInstance(new Mock<FENROVAN.WinLabs.Presenters.Views.IWinFormSyncService>().Object);
                using (var host = new FENROVAN.WinLABS.WinForms.Forms.Base.BaseForm())
                {
                    var control = new TournamentRecordResultsControl();
                    host.Controls.Add(control);
                    // Under Mono the squad combo's SelectedValue binding throws while it has no list (README, known under Mono).
                    control.Controls.Find("comboBoxEventSquad", true)[0].DataBindings.Clear();
                    // Loads the squad from SquadWorld; the grid's DataSource is then a list of
                    // BaseRecord rows.
                    control.Reload(SquadWorld.SessionId, null, SquadWorld.SquadId);
                    var grid = (DataGridView)control.Controls.Find("recordResultsGrid1", true)[0];
                    var column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "EnteringAverage");
                    // The edit goes into the row model directly, with no grid editor, and cell row
                    // 0 is expected to show this participant 11.
                    var row = ((IList)grid.DataSource).Cast<BaseRecord>().First(r => r.TeamParticipantId == 11);
                    row.EnteringAverage = 170;
                    grid.CurrentCell = grid.Rows[0].Cells[column.Index];
                    // Calls the private CellEndEdit handler as if the average cell of row 0 had
                    // just been edited.
                    typeof(TournamentRecordResultsControl).GetMethod("recordResultsGrid1_CellEndEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(control, new object[] { grid, new DataGridViewCellEventArgs(column.Index, 0) });
                }
            }
            finally
            {
                ServiceLocator.Container = saved;
            }

            // The roster save must carry the new average of 170, and no game score may be saved or
            // deleted.
            roster.Verify(s => s.Save(It.Is<TrnRosterParticipant>(r => r.EnteringAverage == 170)));
            world.GameScores.Verify(s => s.Save(It.IsAny<TrnIndividualGameScore>()), Times.Never());
            world.GameScores.Verify(s => s.Delete(It.IsAny<TrnIndividualGameScore>()), Times.Never());
        }

        /// <summary>Define tab: the entering-average rules are stored on the tournament, seasons included.</summary>
        [Fact]
        public void Entering_average_rules_are_stored_on_the_tournament_with_the_seasons_chosen()
        {
            var tournaments = new Mock<ITournamentService>();
            var tournament = new Tournament { Id = 12, Name = "City Open", CurrentAvgYear = 2025 };
            tournaments.Setup(s => s.Get(12)).Returns(tournament);
            // Save returns the id 12, which the ItemChanged check below expects.
            tournaments.Setup(s => s.Save(tournament)).Returns(12);
            var associations = new Mock<ILocalAssociationService>();
            associations.Setup(a => a.GetOptions()).Returns(new LocalAssociationOptions());
            var bound = new Tools.BoundView<FENROVAN.WinLabs.Presenters.Views.Tournaments.ITournamentEnteringAveragesView, TournamentEnteringAveragesViewModel>();
            bound.View.SetupProperty(v => v.TournamentId, 12L);
            bound.View.SetupProperty(v => v.ItemChanged);
            // Mock.Of with a bool expression sets ValidateControls to return true, so Save goes
            // past validation.
            bound.View.SetupGet(v => v.ValidatingView).Returns(Mock.Of<FENROVAN.WinLabs.Presenters.Views.IValidatingView<TournamentEnteringAveragesViewModel>>(v => v.ValidateControls()));
            var changed = false;
            // changed becomes true only if ItemChanged fires with id 12.
            bound.View.Object.ItemChanged = (sender, args) => changed = args.Id == 12;
            var presenter = new FENROVAN.WinLabs.Presenters.Presenters.Tournaments.TournamentEnteringAveragesPresenter(
                new TournamentEnteringAveragesBuilder(new Mock<ILookupService>().Object, associations.Object, tournaments.Object), tournaments.Object) { View = bound.View.Object };

            presenter.Load();
            // Clearing Winter and choosing SummerNoWinter must store the SummerIfNoWinter code in
            // EstAvgSeasons.
            bound.ViewModel.Winter = false;
            bound.ViewModel.SummerNoWinter = true;
            presenter.Save();

            tournaments.Verify(s => s.Save(tournament));
            Assert.Equal(DefaultAverageSeasons.SummerIfNoWinter.Code, tournament.EstAvgSeasons);
            Assert.True(changed);
        }

        /// <summary>Prepare for Squad: Auto-Assign Lanes for an event whose teams per pair of lanes is not set.</summary>
        [Fact]
        public void Auto_assigning_lanes_of_an_event_without_teams_per_pair_of_lanes_assigns_none()
        {
            var events = new Mock<ITrnEventService>();
            events.Setup(e => e.GetTrnEventByID(4)).Returns(new TrnEvent { Id = 4, Type = EventTypes.EventBowled.Code });
            var teams = new Mock<ITrnTeamService>();
            // Squad 100 holds two teams, both in event 4.
            teams.Setup(t => t.GetTrnTeamsBySquadID(100)).Returns(new List<TrnTeam> { new TrnTeam { Id = 1, TrnEventId = 4 }, new TrnTeam { Id = 2, TrnEventId = 4 } });
            // The lazy services that AutoAssignLanes is not expected to use return null, so
            // reaching any of them would throw NullReferenceException.
            var squads = new TrnSquadService(new Mock<IConfiguration>().Object, new Mock<ICacheService>().Object, new Mock<FENROVAN.WinLABS.Business.Validation.Tournament.ITrnSquadValidationService>().Object,
                new Mock<FENROVAN.WinLABS.Data.ITrnSquadProvider>().Object, new Mock<IPersonService>().Object, new Mock<ITrnIndividualGameScoreService>().Object,
                new Mock<IBowlerMembershipService>().Object, new Mock<IMembershipProductService>().Object, new Mock<ILocalAssociationService>().Object,
                new Mock<IBowlerAverageService>().Object, new System.Lazy<ITrnRosterParticipantService>(() => null), new System.Lazy<ITrnTeamParticipantService>(() => null),
                new System.Lazy<ITournamentService>(() => null), new System.Lazy<ITrnEventService>(() => events.Object), new System.Lazy<ITrnEntryService>(() => null),
                new System.Lazy<ITrnTeamService>(() => teams.Object), new Mock<IDeletedObjectService>().Object, new Mock<IXmitChangeService<TrnSquad>>().Object);

            // Event 4 has no teams per pair of lanes set, so over lanes 1 to 8 the call must
            // return false and save no team.
            Assert.False(squads.AutoAssignLanes(new TrnSquad { Id = 100, TrnEventId = 4, StartingLane = 1, EndingLane = 8 }, 1,
                AssignLanesMethod.LowToHigh.Code, AssignLanesSortedBy.EnteringAverage.Code, AssignLanesStartingPosition.StartingLow.Code));
            teams.Verify(t => t.Save(It.IsAny<TrnTeam>()), Times.Never());
        }
    }
}
