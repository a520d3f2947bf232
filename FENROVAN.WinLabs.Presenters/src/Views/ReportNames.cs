/*
 * Collects report identifiers as string constants, each a dotted name under the common Reports
 * prefix.
 */
namespace FENROVAN.WinLabs.Presenters.Views
{
    public class ReportNames
    {
        /// <summary>
        /// The bare prefix on its own; every other constant begins with it, some followed by
        /// further segments such as Tournament or Transmittal.
        /// </summary>
        public const string Reports = "FENROVAN.WinLABS.Reports.";
        /// <summary>
        /// Being const, these values are compiled into each calling assembly, so a changed value
        /// needs those assemblies rebuilt.
        /// </summary>
        public const string CreateBowlerProfileReport = "FENROVAN.WinLABS.Reports.BowlerProfileReport";
        public const string TransmittalReportDetail = "FENROVAN.WinLABS.Reports.TransmittalReport";
        public const string TransmittalReportSummary = "FENROVAN.WinLABS.Reports.TransmittalReportSummary";
        public const string NDCReport = "FENROVAN.WinLABS.Reports.Transmittal.NDCReport";
        public const string CenterListingReport = "FENROVAN.WinLABS.Reports.Association.General.CenterListingReport";

        public const string TournamentDefinitionReport = "FENROVAN.WinLABS.Reports.TournamentDefinitionReport";
        public const string ConfirmationLetterReport = "FENROVAN.WinLABS.Reports.ConfirmationLetterReport";

		/// <summary>
		/// Tournament report names mix deeper paths with flat names directly under the prefix.
		/// </summary>
		public const string EntryFormReport = "FENROVAN.WinLABS.Reports.Tournament.SignUp.EntryFormReport";

		public const string TournamentBowlersReport = "FENROVAN.WinLABS.Reports.Tournament.Prepare_for_Squad.TournamentBowlersReport";
		public const string BowlerswithNoScoreReport = "FENROVAN.WinLABS.Reports.BowlerswithNoScoreReport";
		public const string CurrentStandingsReport = "FENROVAN.WinLABS.Reports.Tournament.Determine_Winners.CurrentStandingsReport";
		public const string FinalPrizeListingReport = "FENROVAN.WinLABS.Reports.FinalPrizeListingReport";
		public const string PrizePayoutChecksReport = "FENROVAN.WinLABS.Reports.PrizePayoutChecksReport";
    }
}
