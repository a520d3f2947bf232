/*
 * Stores one association's defaults for calculating averages and for entering and exporting
 * records, plus an optional date that ages are measured against. Every member is a plain
 * auto-property with no checks, so any limits on these values (for example a negative
 * DefaultAverageMinGames) are not enforced here.
 */
using System;

namespace FENROVAN.WinLABS.Entities
{
    /// <summary>
    /// This table manages association  options for averages and age.
    /// </summary>
    public class LocalAssociationOptions : EntityBase
    {
        public override long Id { get; set; }
        public string DefaultAverageYear { get; set; }
        public string DefaultAverageSeasons { get; set; }
        public int DefaultAverageMinGames { get; set; }
        public bool CheckAverageMath { get; set; }
        public string DefaultZip { get; set; }
        public string DefaultGender { get; set; }
        public string DefaultAreaCode { get; set; }
        public string DefaultCountry { get; set; }
        public string DefaultExportFormat { get; set; }
        public bool DisableZipCodeLookup { get; set; }
        public string DefaultStartingField { get; set; }
        public DateTime? AgeAsOf { get; set; }
    }
}
