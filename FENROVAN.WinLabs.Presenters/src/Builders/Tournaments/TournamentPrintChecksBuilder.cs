using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels.Tournaments;

namespace FENROVAN.WinLabs.Presenters.Builders.Tournaments
{
    /// <summary>
    /// Builds the print-checks screen of a session (its checks, individual prizes and entries)
    /// and does the screen's check jobs: create checks for the unpaid prizes, reconcile a range of
    /// printed checks, delete the outstanding checks, and export the check register as a QIF or
    /// IIF file.
    /// </summary>
    public class TournamentPrintChecksBuilder : ViewModelBuilder, ITournamentPrintChecksBuilder
    {
        private const string ExportDateFormat = "MM/dd/yyyy";

        private readonly ITrnCheckService _checkService;
        private readonly ITrnIndividualPrizeService _individualPrizeService;
        private readonly ITournamentService _tournamentService;

        public TournamentPrintChecksBuilder(ITrnCheckService checkService, ITrnIndividualPrizeService individualPrizeService, ITournamentService tournamentService)
        {
            _checkService = checkService;
            _individualPrizeService = individualPrizeService;
            _tournamentService = tournamentService;
        }

        /// <summary>
        /// With no session id the model stays empty.
        /// </summary>
        public TournamentPrintChecksViewModel GetViewModel(long? sessionId = null)
        {
            var viewModel = new TournamentPrintChecksViewModel();

            if (sessionId.HasValue)
            {
                viewModel.TrnEntries = _tournamentService.GetTrnEntriesBySessionId(sessionId.Value);
                LoadChecksAndPrizes(viewModel, sessionId.Value);
            }

            return viewModel;
        }

        /// <summary>
        /// Puts the session's prizes that have no check yet onto checks numbered from
        /// startingCheckNo. The check service joins consecutive prizes of one bowler and entry onto
        /// one check, so the prizes are handed over in entry number and bowler order; a prize whose
        /// entry cannot be found is left without a check.
        /// </summary>
        public void CreateChecks(TournamentPrintChecksViewModel viewModel, long sessionId, long startingCheckNo)
        {
            var entries = _tournamentService.GetTrnEntriesBySessionId(sessionId);

            var prizes = new List<KeyValuePair<TrnIndividualPrize, TrnEntry>>();
            foreach (var prize in _individualPrizeService.GetTrnIndividualPrizesBySessionId(sessionId).Where(x => x.TrnCheckId == null))
            {
                var teamParticipant = _tournamentService.GetTrnTeamParticipantByID(prize.TrnTeamParticipantId.GetValueOrDefault());
                if (teamParticipant == null)
                {
                    continue;
                }

                var rosterParticipant = _tournamentService.GetTrnRosterParticipantByID(teamParticipant.TrnRosterParticipantId);
                var entry = rosterParticipant != null ? entries.FirstOrDefault(x => x.Id == rosterParticipant.TrnEntryId) : null;
                if (entry == null)
                {
                    continue;
                }

                prizes.Add(new KeyValuePair<TrnIndividualPrize, TrnEntry>(prize, entry));
            }

            var orderedPrizes = prizes.OrderBy(x => x.Value.EntryNumber.GetValueOrDefault())
                .ThenBy(x => x.Key.PersonId)
                .ThenBy(x => x.Key.Id)
                .Select(x => x.Key)
                .ToList();

            _checkService.CreateChecks(orderedPrizes, entries, startingCheckNo, sessionId);

            LoadChecksAndPrizes(viewModel, sessionId);
        }

        /// <summary>
        /// Marks the session's printed checks numbered from firstCheckNo to lastCheckNo (both
        /// included) as reconciled; checks in any other status keep it.
        /// </summary>
        public TournamentPrintChecksViewModel UpdateChecks(TournamentPrintChecksViewModel viewModel, long sessionId, int firstCheckNo, int lastCheckNo)
        {
            var checks = _checkService.GetTrnChecksByOBSessionId(sessionId)
                .Where(x => x.CheckStatus == TournamentCheckStatus.Printed.Code && x.CheckNumber >= firstCheckNo && x.CheckNumber <= lastCheckNo);

            foreach (var check in checks)
            {
                check.CheckStatus = TournamentCheckStatus.Reconciled.Code;
                _checkService.Save(check);
            }

            viewModel.TrnChecks = ReloadChecks(sessionId);
            return viewModel;
        }

        public SortableBindingList<TrnCheck> ReloadChecks(long sessionId)
        {
            return new SortableBindingList<TrnCheck>(_checkService.GetTrnChecksByOBSessionId(sessionId).OrderBy(x => x.CheckNumber).ThenBy(x => x.Id));
        }

        /// <summary>
        /// Deletes the session's not printed and printed checks; reconciled and voided checks stay.
        /// The prizes paid by a deleted check lose their check, so new checks can be created for
        /// them.
        /// </summary>
        public TournamentPrintChecksViewModel DeleteChecks(TournamentPrintChecksViewModel viewModel, long sessionId)
        {
            var checks = _checkService.GetTrnChecksByOBSessionId(sessionId)
                .Where(x => x.CheckStatus == TournamentCheckStatus.NotPrinted.Code || x.CheckStatus == TournamentCheckStatus.Printed.Code);

            foreach (var check in checks)
            {
                foreach (var prize in _individualPrizeService.GetTrnIndividualPrizesByTrnCheckId(check.Id))
                {
                    prize.TrnCheckId = null;
                    _individualPrizeService.Save(prize);
                }

                _checkService.Delete(check);
            }

            LoadChecksAndPrizes(viewModel, sessionId);
            return viewModel;
        }

        /// <summary>
        /// Writes the check register (the session's not printed and printed checks, as the Check
        /// Register report lists them) as a QIF bank register: one payment a check, with the
        /// tournament as its category.
        /// </summary>
        public TournamentPrintChecksViewModel CreateExport(TournamentPrintChecksViewModel viewModel, long sessionId, string tournament, string exportFile)
        {
            using (var writer = CreateExportWriter(exportFile))
            {
                writer.WriteLine("!Type:Bank");
                foreach (var check in GetRegisterChecks(sessionId))
                {
                    writer.WriteLine("D" + FormatDate(check));
                    writer.WriteLine("T" + FormatAmount(-GetAmount(check)));
                    writer.WriteLine("N" + check.CheckNumber);
                    writer.WriteLine("P" + Clean(check.CheckPayee));
                    writer.WriteLine("M" + Clean(check.CheckMemo));
                    foreach (var addressLine in GetAddressLines(check).Where(x => !string.IsNullOrEmpty(x)))
                    {
                        writer.WriteLine("A" + addressLine);
                    }
                    writer.WriteLine("L" + Clean(tournament));
                    writer.WriteLine("^");
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Writes the check register as IIF check transactions: the check's amount leaves the
        /// given account (and class) and goes to the split account (and class), with the
        /// tournament as the check's memo and the prize memo on the split.
        /// </summary>
        public TournamentPrintChecksViewModel CreateExportIIF(TournamentPrintChecksViewModel viewModel, long sessionId, string tournament, string exportFile, string account,
                string accountClass, string splitAccount, string splitAccountClass)
        {
            using (var writer = CreateExportWriter(exportFile))
            {
                writer.WriteLine(string.Join("\t", "!TRNS", "TRNSTYPE", "DATE", "ACCNT", "NAME", "CLASS", "AMOUNT", "DOCNUM", "MEMO", "ADDR1", "ADDR2", "ADDR3", "ADDR4", "ADDR5"));
                writer.WriteLine(string.Join("\t", "!SPL", "TRNSTYPE", "DATE", "ACCNT", "NAME", "CLASS", "AMOUNT", "DOCNUM", "MEMO"));
                writer.WriteLine("!ENDTRNS");
                foreach (var check in GetRegisterChecks(sessionId))
                {
                    var transaction = new List<string> { "TRNS", "CHECK", FormatDate(check), Clean(account), Clean(check.CheckPayee), Clean(accountClass), FormatAmount(-GetAmount(check)), check.CheckNumber.ToString(), Clean(tournament) };
                    transaction.AddRange(GetAddressLines(check));
                    writer.WriteLine(string.Join("\t", transaction));
                    writer.WriteLine(string.Join("\t", "SPL", "CHECK", FormatDate(check), Clean(splitAccount), Clean(check.CheckPayee), Clean(splitAccountClass), FormatAmount(GetAmount(check)), check.CheckNumber.ToString(), Clean(check.CheckMemo)));
                    writer.WriteLine("ENDTRNS");
                }
            }

            return viewModel;
        }

        /// <summary>
        /// Create Checks is offered while some prize of the session has no check.
        /// </summary>
        private void LoadChecksAndPrizes(TournamentPrintChecksViewModel viewModel, long sessionId)
        {
            viewModel.TrnChecks = ReloadChecks(sessionId);
            viewModel.TrnIndividualPrizes = _individualPrizeService.GetTrnIndividualPrizesBySessionId(sessionId);
            viewModel.CreateChecksEnabled = viewModel.TrnIndividualPrizes.Any(x => x.TrnCheckId == null);
        }

        private List<TrnCheck> GetRegisterChecks(long sessionId)
        {
            return ReloadChecks(sessionId)
                .Where(x => x.CheckStatus == TournamentCheckStatus.NotPrinted.Code || x.CheckStatus == TournamentCheckStatus.Printed.Code)
                .ToList();
        }

        /// <summary>
        /// Both formats are read by Windows accounting programs: lines end in CR LF and the text
        /// is in the system's code page.
        /// </summary>
        private static StreamWriter CreateExportWriter(string exportFile)
        {
            return new StreamWriter(exportFile, false, Encoding.Default) { NewLine = "\r\n" };
        }

        private static decimal GetAmount(TrnCheck check)
        {
            return decimal.Round((decimal)check.CheckAmount.GetValueOrDefault(), 2);
        }

        private static string FormatAmount(decimal amount)
        {
            return amount.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static string FormatDate(TrnCheck check)
        {
            return check.CheckDate.HasValue ? check.CheckDate.Value.ToString(ExportDateFormat, CultureInfo.InvariantCulture) : string.Empty;
        }

        private static List<string> GetAddressLines(TrnCheck check)
        {
            return new List<string> { Clean(check.Address1), Clean(check.Address2), Clean(check.Address3), Clean(check.Address4), Clean(check.Address5) };
        }

        /// <summary>
        /// A tab or line break inside a value would end its field or line, so each becomes a
        /// space.
        /// </summary>
        private static string Clean(string value)
        {
            return (value ?? string.Empty).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ').Trim();
        }
    }
}
