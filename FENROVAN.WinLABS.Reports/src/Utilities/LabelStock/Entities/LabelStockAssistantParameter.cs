namespace FENROVAN.WinLABS.Reports.Utilities.LabelStock.Entities
{
    /// <summary>
    /// The columns of one mailing label row: the label queries name their columns after these
    /// properties, and only the first row of each league (RowNumber 1) is kept.
    /// </summary>
    public class LabelStockAssistantParameter
    {
        public long RowNumber { get; set; }

        public string ContactName { get; set; }

        public string LeagueCode { get; set; }

        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string CityStateZipAndCountry { get; set; }
    }
}
