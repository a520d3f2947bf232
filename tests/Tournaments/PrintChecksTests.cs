/*
 * Tests the Print Checks builder and presenter against mocked check, prize and tournament
 * services. The mocks read in-memory lists of checks, prizes and entries on every call, so changes
 * made by callbacks or by the builder show up in later reads. AddPrize and AddCheck seed those
 * lists, and each test starts from empty ones. Export tests write to a per-instance temp file that
 * Dispose removes. The last test drives the real WinForms control and answers its starting-number
 * dialog with a timer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.Builders.Tournaments;
using FENROVAN.WinLabs.Presenters.Tournaments;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;
using FENROVAN.WinLabs.Presenters.Views;
using FENROVAN.WinLabs.Presenters.Views.Tournaments;
using Moq;
using Xunit;

namespace FENROVAN.WinLABS.Tests.Tournaments
{
    /// <summary>
    /// The Print Checks tab through its presenter and builder: prize checks are created for the
    /// unpaid prizes, a range of printed checks is reconciled, outstanding checks are deleted, and
    /// the check register is exported.
    /// </summary>
    public class PrintChecksTests : IDisposable
    {
        /// <summary>
        /// Every service setup matches only this session id; calls with any other id get Moq
        /// defaults.
        /// </summary>
        private const long SessionId = 4;

        private readonly Mock<ITrnCheckService> _checks = new Mock<ITrnCheckService>();
        private readonly Mock<ITrnIndividualPrizeService> _prizes = new Mock<ITrnIndividualPrizeService>();
        private readonly Mock<ITournamentService> _tournaments = new Mock<ITournamentService>();
        private readonly List<TrnCheck> _storedChecks = new List<TrnCheck>();
        private readonly List<TrnIndividualPrize> _storedPrizes = new List<TrnIndividualPrize>();
        private readonly List<TrnEntry> _entries = new List<TrnEntry>();
        /// <summary>
        /// A unique name per test instance keeps export files from different tests apart.
        /// </summary>
        private readonly string _exportFile = Path.Combine(Path.GetTempPath(), "PrintChecks_" + Guid.NewGuid().ToString("N") + ".txt");

        public PrintChecksTests()
        {
            // The lambda form re-reads the store on each call, and ToList hands out a new list of
            // the same objects. Edits to a check or prize are therefore visible to the test, while
            // list changes by the builder leave the store alone.
            _checks.Setup(s => s.GetTrnChecksByOBSessionId(SessionId)).Returns(() => _storedChecks.ToList());
            _prizes.Setup(s => s.GetTrnIndividualPrizesBySessionId(SessionId)).Returns(() => _storedPrizes.ToList());
            // Prizes paid by a check are found by filtering the store on TrnCheckId, so clearing
            // that field frees a prize.
            _prizes.Setup(s => s.GetTrnIndividualPrizesByTrnCheckId(It.IsAny<long>())).Returns<long>(id => _storedPrizes.Where(p => p.TrnCheckId == id).ToList());
            _tournaments.Setup(s => s.GetTrnEntriesBySessionId(SessionId)).Returns(() => _entries.ToList());
        }

        public void Dispose()
        {
            // File.Delete does not throw when the file is missing, so tests that never export need
            // no check.
            File.Delete(_exportFile);
        }

        private TournamentPrintChecksBuilder CreateBuilder()
        {
            return new TournamentPrintChecksBuilder(_checks.Object, _prizes.Object, _tournaments.Object);
        }

        /// <summary>
        /// Ids are derived so that one prize resolves to its entry through a chain. Example: prize
        /// 2 with entry number 3 maps to team participant 702, then roster participant 802, then
        /// entry 903, whose EntryNumber is 3. With no entry number the chain is not set up, so that
        /// prize's entry cannot be found.
        /// </summary>
        private TrnIndividualPrize AddPrize(long id, long personId, int? entryNumber, long? checkId = null)
        {
            var prize = new TrnIndividualPrize { Id = id, PersonId = personId, TrnTeamParticipantId = 700 + id, CashAmount = 25, TrnCheckId = checkId };
            _storedPrizes.Add(prize);
            if (entryNumber.HasValue)
            {
                var entry = new TrnEntry { Id = 900 + entryNumber.Value, OBSessionId = SessionId, EntryNumber = entryNumber };
                // Several prizes share an entry number; the entry is stored once so entry lookups
                // do not return duplicates.
                if (_entries.All(e => e.Id != entry.Id))
                {
                    _entries.Add(entry);
                }
                _tournaments.Setup(s => s.GetTrnTeamParticipantByID(700 + id)).Returns(new TrnTeamParticipant { Id = 700 + id, TrnRosterParticipantId = 800 + id });
                _tournaments.Setup(s => s.GetTrnRosterParticipantByID(800 + id)).Returns(new TrnRosterParticipant { Id = 800 + id, TrnEntryId = entry.Id, PersonId = personId });
            }
            return prize;
        }

        /// <summary>
        /// Every check has the same date, payee, memo and address (Address3 empty), which the
        /// export tests below expect to see.
        /// </summary>
        private TrnCheck AddCheck(long id, int checkNumber, string status, float amount = 35)
        {
            var check = new TrnCheck
            {
                Id = id,
                OBSessionId = SessionId,
                CheckNumber = checkNumber,
                CheckDate = new DateTime(2026, 3, 7),
                CheckPayee = "Smith, Pat",
                CheckAmount = amount,
                CheckMemo = "$25.00 + $10.00",
                Address1 = "Pat Smith",
                Address2 = "12 Main St",
                Address3 = "",
                Address4 = "Springfield, IL 62701",
                Address5 = "USA",
                CheckStatus = status,
                EntryNumber = 3
            };
            _storedChecks.Add(check);
            return check;
        }

        [Fact]
        public void Creating_checks_hands_the_unpaid_prizes_over_in_entry_and_bowler_order()
        {
            // Prize 4 is already on check 77 and prize 5 has no entry. Only prizes 3, 2 and 1
            // should be handed over, sorted by entry number and then by bowler: entry 3 with
            // person 4, entry 3 with person 9, then entry 12.
            var late = AddPrize(1, personId: 5, entryNumber: 12);
            var second = AddPrize(2, personId: 9, entryNumber: 3);
            var first = AddPrize(3, personId: 4, entryNumber: 3);
            AddPrize(4, personId: 4, entryNumber: 3, checkId: 77);
            AddPrize(5, personId: 6, entryNumber: null);
            List<TrnIndividualPrize> handedOver = null;
            // The callback stands in for the service: it records the handed-over list, stores
            // check 50 numbered 1001, and marks those prizes as paid by it. Its type arguments
            // follow the CreateChecks parameter order.
            _checks.Setup(s => s.CreateChecks(It.IsAny<List<TrnIndividualPrize>>(), It.IsAny<List<TrnEntry>>(), 1001, SessionId))
                .Callback<List<TrnIndividualPrize>, List<TrnEntry>, long, long>((prizes, entries, start, session) =>
                {
                    handedOver = prizes;
                    AddCheck(50, 1001, TournamentCheckStatus.NotPrinted.Code);
                    prizes.ForEach(p => p.TrnCheckId = 50);
                });

            var view = new Mock<ITournamentPrintChecksView>();
            TournamentPrintChecksViewModel bound = null;
            // The binding view remembers the last model bound, so GetBoundViewModel returns
            // whatever the presenter bound most recently.
            var bindingView = new Mock<IBindingView<TournamentPrintChecksViewModel>>();
            bindingView.Setup(b => b.Bind(It.IsAny<TournamentPrintChecksViewModel>())).Callback<TournamentPrintChecksViewModel>(v => bound = v);
            bindingView.Setup(b => b.GetBoundViewModel()).Returns(() => bound);
            view.SetupGet(v => v.BindingView).Returns(bindingView.Object);
            var presenter = new TournamentPrintChecksPresenter(CreateBuilder(), new Mock<IApplicationOptionService>().Object) { View = view.Object };

            // Reload must run first, so the test can confirm that creation was enabled before
            // checks existed.
            presenter.Reload(SessionId);
            Assert.True(bound.CreateChecksEnabled);
            presenter.CreateChecks(SessionId, 1001);

            Assert.Equal(new[] { first, second, late }, handedOver);
            Assert.Equal(1001, bound.TrnChecks.Single().CheckNumber);
            // The prize whose entry cannot be found is still waiting for a check.
            Assert.True(bound.CreateChecksEnabled);
        }

        [Fact]
        public void Updating_checks_reconciles_only_the_printed_checks_numbered_in_the_range()
        {
            AddCheck(1, 99, TournamentCheckStatus.Printed.Code);
            AddCheck(2, 100, TournamentCheckStatus.Printed.Code);
            AddCheck(3, 101, TournamentCheckStatus.NotPrinted.Code);
            AddCheck(4, 102, TournamentCheckStatus.Printed.Code);
            AddCheck(5, 103, TournamentCheckStatus.Printed.Code);
            AddCheck(6, 101, TournamentCheckStatus.Voided.Code);

            // The range is inclusive at both ends. Printed checks 100 and 102 become reconciled
            // ("C") and are saved, which makes exactly two saves. Printed checks 99 and 103 stay
            // "B", and the not-printed ("A") and voided ("D") checks numbered 101 are untouched.
            var viewModel = CreateBuilder().UpdateChecks(new TournamentPrintChecksViewModel(), SessionId, 100, 102);

            // The result is ordered by check number, and the two checks numbered 101 keep the
            // order they were stored in.
            Assert.Equal(new[] { "B", "C", "A", "D", "C", "B" }, viewModel.TrnChecks.Select(c => c.CheckStatus));
            _checks.Verify(s => s.Save(It.IsAny<TrnCheck>()), Times.Exactly(2));
        }

        [Fact]
        public void Deleting_checks_frees_their_prizes_and_keeps_reconciled_and_voided_checks()
        {
            var notPrinted = AddCheck(1, 100, TournamentCheckStatus.NotPrinted.Code);
            var printed = AddCheck(2, 101, TournamentCheckStatus.Printed.Code);
            var reconciled = AddCheck(3, 102, TournamentCheckStatus.Reconciled.Code);
            var voided = AddCheck(4, 103, TournamentCheckStatus.Voided.Code);
            var paidByPrinted = AddPrize(1, 5, 3, checkId: 2);
            var paidByReconciled = AddPrize(2, 6, 3, checkId: 3);
            // Deleting removes the check from the store, so the builder's reload shows only the
            // survivors.
            _checks.Setup(s => s.Delete(It.IsAny<TrnCheck>())).Callback<TrnCheck>(c => _storedChecks.Remove(c));

            // The not-printed and printed checks go, and the prize paid by the printed check is
            // freed and saved once. The prize on the reconciled check keeps its check, and with a
            // prize unpaid, creation is enabled again.
            var viewModel = CreateBuilder().DeleteChecks(new TournamentPrintChecksViewModel(), SessionId);

            Assert.Equal(new[] { reconciled, voided }, viewModel.TrnChecks);
            Assert.Null(paidByPrinted.TrnCheckId);
            Assert.Equal(3, paidByReconciled.TrnCheckId);
            _prizes.Verify(s => s.Save(paidByPrinted), Times.Once());
            Assert.True(viewModel.CreateChecksEnabled);
        }

        [Fact]
        public void The_QIF_export_writes_one_payment_for_each_not_printed_or_printed_check()
        {
            // Checks are stored out of order on purpose: the export must list 1001 before 1002 and
            // leave out the reconciled and voided checks.
            AddCheck(1, 1002, TournamentCheckStatus.Printed.Code, 10);
            AddCheck(2, 1001, TournamentCheckStatus.NotPrinted.Code, 35);
            AddCheck(3, 1003, TournamentCheckStatus.Reconciled.Code);
            AddCheck(4, 1004, TournamentCheckStatus.Voided.Code);

            CreateBuilder().CreateExport(new TournamentPrintChecksViewModel(), SessionId, "City Open", _exportFile);

            var text = File.ReadAllText(_exportFile);
            // Each payment shows the amount negated to two decimals, the date as MM/dd/yyyy, one A
            // line per non-empty address line (blank Address3 dropped), the tournament name as L,
            // and ends with ^.
            Assert.Equal("!Type:Bank\r\n"
                + "D03/07/2026\r\nT-35.00\r\nN1001\r\nPSmith, Pat\r\nM$25.00 + $10.00\r\nAPat Smith\r\nA12 Main St\r\nASpringfield, IL 62701\r\nAUSA\r\nLCity Open\r\n^\r\n"
                + "D03/07/2026\r\nT-10.00\r\nN1002\r\nPSmith, Pat\r\nM$25.00 + $10.00\r\nAPat Smith\r\nA12 Main St\r\nASpringfield, IL 62701\r\nAUSA\r\nLCity Open\r\n^\r\n", text);
        }

        [Fact]
        public void The_IIF_export_moves_each_check_from_the_account_to_the_split_account()
        {
            AddCheck(1, 1001, TournamentCheckStatus.Printed.Code, 35.5f);
            AddCheck(2, 1002, TournamentCheckStatus.Voided.Code);

            // The four account arguments appear in order as the transaction account and class,
            // then the split account and class. The voided check is left out.
            CreateBuilder().CreateExportIIF(new TournamentPrintChecksViewModel(), SessionId, "City Open", _exportFile, "Checking", "Tournaments", "Prize Fund", "Awards");

            var lines = File.ReadAllText(_exportFile).Split(new[] { "\r\n" }, StringSplitOptions.None);
            // The check debits the account with -35.50 and tournament-name memo, and the split
            // credits 35.50 with the check memo. Unlike QIF, empty ADDR3 keeps its empty tab
            // field. The trailing empty string comes from the final CRLF.
            Assert.Equal(new[]
            {
                "!TRNS\tTRNSTYPE\tDATE\tACCNT\tNAME\tCLASS\tAMOUNT\tDOCNUM\tMEMO\tADDR1\tADDR2\tADDR3\tADDR4\tADDR5",
                "!SPL\tTRNSTYPE\tDATE\tACCNT\tNAME\tCLASS\tAMOUNT\tDOCNUM\tMEMO",
                "!ENDTRNS",
                "TRNS\tCHECK\t03/07/2026\tChecking\tSmith, Pat\tTournaments\t-35.50\t1001\tCity Open\tPat Smith\t12 Main St\t\tSpringfield, IL 62701\tUSA",
                "SPL\tCHECK\t03/07/2026\tPrize Fund\tSmith, Pat\tAwards\t35.50\t1001\t$25.00 + $10.00",
                "ENDTRNS",
                ""
            }, lines);
        }

        [Fact]
        public void A_second_create_checks_run_left_without_a_starting_number_creates_no_checks()
        {
            var builder = new Mock<ITournamentPrintChecksBuilder>();
            // Each reload yields one prize, so the control always has something to create checks
            // for.
            builder.Setup(b => b.GetViewModel(It.IsAny<long?>())).Returns(() => new TournamentPrintChecksViewModel { TrnIndividualPrizes = new List<TrnIndividualPrize> { new TrnIndividualPrize { Id = 1 } } });
            var starts = new List<long>();
            builder.Setup(b => b.CreateChecks(It.IsAny<TournamentPrintChecksViewModel>(), SessionId, It.IsAny<long>()))
                   .Callback<TournamentPrintChecksViewModel, long, long>((v, session, start) => starts.Add(start));
            // The selected tournament list sits inside the nav pane set up below, with the session
            // as its selected item.
            var tournaments = new System.Windows.Forms.ListBox();
            tournaments.Items.Add(new Tournament { Id = SessionId, OBType = OBSessionTypes.Tournament.Code });
            tournaments.SelectedIndex = 0;
            var navPane = new FENROVAN.WinLABS.WinForms.Forms.MainForm.MainNavPaneManager(new VIBlend.WinForms.Controls.vNavPane());
            navPane.CreateNavigationPanel(FENROVAN.WinLABS.WinForms.Forms.MainForm.MainNavPaneManager.TournamentKey, "Tournaments", item => item.ItemPanel.Controls.Add(tournaments));
            var main = FENROVAN.WinLABS.WinForms.Main.Instance;
            // A Main built without running its constructor stands in for the application object.
            // Its finalizer is suppressed because none of its fields were set, and reflection
            // plants only the nav pane.
            FENROVAN.WinLABS.WinForms.Main.Instance = (FENROVAN.WinLABS.WinForms.Main)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(FENROVAN.WinLABS.WinForms.Main));
            GC.SuppressFinalize(FENROVAN.WinLABS.WinForms.Main.Instance);
            typeof(FENROVAN.WinLABS.WinForms.Main).GetField("_navPaneManager", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(FENROVAN.WinLABS.WinForms.Main.Instance, navPane);
            var saved = FENROVAN.WinLABS.Common.ServiceLocator.Container;
            // The global container is swapped for a fresh one so the registrations below do not
            // leak. The finally block restores it and Main.Instance.
            FENROVAN.WinLABS.Common.ServiceLocator.Container = new FENROVAN.WinLABS.Common.ServiceLocatorContainer(new StructureMap.Container(), true);
            // The first dialog gets 1001, the second is left empty; both are closed with OK.
            var answers = new Queue<string>(new[] { "1001", "" });
            // A Windows Forms timer ticks on the UI thread, which the modal dialog's message loop
            // keeps pumping; each tick fills the visible starting-number dialog and presses OK.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (o, e) =>
            {
                var popup = System.Windows.Forms.Application.OpenForms.OfType<FENROVAN.WinLABS.WinForms.Forms.Tournaments.TournamentStartingCheckNumber>().FirstOrDefault(f => f.Visible);
                // Ticks do nothing until a dialog is showing, and nothing after both answers are
                // used.
                if (popup == null || answers.Count == 0) return;
                popup.Controls.Find("textBoxCheckNumber", true)[0].Text = answers.Dequeue();
                ((System.Windows.Forms.Button)popup.Controls.Find("buttonOK", true)[0]).PerformClick();
            };
            try
            {
                FENROVAN.WinLABS.Common.ServiceLocator.RegisterInstance(builder.Object);
                FENROVAN.WinLABS.Common.ServiceLocator.RegisterInstance(new Mock<IApplicationOptionService>().Object);
                FENROVAN.WinLABS.Common.ServiceLocator.RegisterInstance(new Mock<IWinFormSyncService>().Object);
                using (var host = new FENROVAN.WinLABS.WinForms.Forms.Base.BaseForm { ShowInTaskbar = false })
                {
                    var control = new FENROVAN.WinLABS.WinForms.UserControls.Tournaments.TournamentPrintChecksControl();
                    host.Controls.Add(control);
                    host.ShowNonDialog();
                    control.Reload(SessionId);
                    var create = (System.Windows.Forms.Button)control.Controls.Find("buttonCreateChecks", true)[0];
                    timer.Start();
                    // Two clicks open two dialogs: the first gets 1001, the second an empty
                    // number.
                    create.PerformClick();
                    create.PerformClick();
                }
            }
            finally
            {
                timer.Dispose();
                FENROVAN.WinLABS.Common.ServiceLocator.Container = saved;
                FENROVAN.WinLABS.WinForms.Main.Instance = main;
            }

            // Both answers were consumed, so both dialogs appeared, but only the first run reached
            // the builder's CreateChecks.
            Assert.Empty(answers);
            Assert.Equal(new long[] { 1001 }, starts);
        }
    }
}
