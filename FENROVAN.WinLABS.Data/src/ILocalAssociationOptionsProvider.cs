/*
 * Reads LocalAssociationOptions by id and writes them back, either as a whole entity or field by
 * field; both Save overloads return a long.
 */
using System;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Data
{
    public interface ILocalAssociationOptionsProvider
    {
        LocalAssociationOptions Get(long id);
        long Save(LocalAssociationOptions options);

        /// <summary>
        /// This is the field-level overload: ageAsOf is the only nullable setting, and no argument
        /// has a default.
        /// </summary>
        long Save(long id, string defaultAverageYear, string defaultAverageSeasons, int defaultAverageMinGames,
            bool checkAverageMath, string defaultZip, string defaultGender, string defaultAreaCode,
            string defaultExportFormat, bool disableZipCodeLookup, string defaultStartingField,
            DateTime? ageAsOf, string defaultCountry);
    }
}
