using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
    /// <summary>
    ///     Represents a bowler average validation service that can validate the properties on a bowler average 
    ///     before saving it to the database
    /// </summary>
    public interface IBowlerAverageValidationService : IValidationService<BowlerAverage>
    {

        /// <summary>
        /// Vaidate if average or pins has to be 0
        /// </summary>
        /// <param name="games">The games</param>
        /// <param name="pins">The pins</param>
        /// <param name="average">The average</param>
        ValidationResponse ValidateAverage(short games, int? pins, short average);

        /// <summary>
        ///  Returns true if the user can add averages and also if the person already has been added to
        ///   the league and person has a bowler participant, always return false for roster 
        /// </summary>
        /// <param name="league">necessary to get league header information</param>
        /// <param name="participant">check if the person has already been added as participant</param>
        /// <param name="person">the person enitity that the averages will be added too</param>
        bool CanAddAverages(League league, OBParticipant participant, Person person);
        
        /// <summary>
        /// Returns true if the user can edit averages
        /// </summary>
        /// <param name="entity">already saved averages</param>
        /// <param name="league">necessary to get league header information</param>
        /// <param name="participant">allows to check the person if it doesn't have averages already</param>
        /// <param name="person">the person entity that the average will be changed too</param>
        bool IsAveragesEditable(BowlerAverage entity, League league, OBParticipant participant, Person person);

        /// <summary>
        /// Returns true if the league allow to add or edit averages depending of the sessionType and basedType
        /// </summary>
        bool AllowsUpdates(BowlerAverage bowlerAverage, League league);

        /// <summary>
        /// Returns true is the league type can add or edit averages.
        /// </summary>
        /// <param name="league">Enitity that has the session type of the league needed for the validation</param>
        bool AllowsUpdates(League league);
    }
}
