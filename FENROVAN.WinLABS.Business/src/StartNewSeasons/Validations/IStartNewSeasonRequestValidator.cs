/*
 * Contract that checks a StartNewSeasonRequest together with StartNewSeasonDates and returns a
 * ValidationResponse.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;

namespace FENROVAN.WinLABS.Business.StartNewSeasons.Validations
{
    public interface IStartNewSeasonRequestValidator
    {
        ValidationResponse Validate(StartNewSeasonRequest request, StartNewSeasonDates dates);
    }
}
