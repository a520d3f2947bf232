namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validates TrnEntry entities for saving and for deletion.
    /// </summary>
    public interface ITournamentEntryValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnEntry>
    {
    }

    /// <summary>
    /// Validates Tournament entities for saving and for deletion.
    /// </summary>
    public interface ITournamentSessionValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.Tournament>
    {
    }

    /// <summary>
    /// Validates TrnDivisionPrize entities for saving and for deletion.
    /// </summary>
    public interface ITrnDivisionPrizeValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnDivisionPrize>
    {
    }

    /// <summary>
    /// Validates TrnDivision entities for saving and for deletion.
    /// </summary>
    public interface ITrnDivisionValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnDivision>
    {
    }

    /// <summary>
    /// Validates TrnEntryAcctTransaction entities for saving and for deletion.
    /// </summary>
    public interface ITrnEntryAcctTransactionValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction>
    {
    }

    /// <summary>
    /// Validates TrnEntry entities for saving and for deletion.
    /// </summary>
    public interface ITrnEntryValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnEntry>
    {
    }

    /// <summary>
    /// Validates TrnEvent entities for saving and for deletion.
    /// </summary>
    public interface ITrnEventValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnEvent>
    {
    }

    /// <summary>
    /// Validates TrnIncludedEvent entities for saving and for deletion.
    /// </summary>
    public interface ITrnIncludedEventValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnIncludedEvent>
    {
    }

    /// <summary>
    /// Validates TrnIndividualGameScore entities for saving and for deletion.
    /// </summary>
    public interface ITrnIndividualGameScoreValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnIndividualGameScore>
    {
    }

    /// <summary>
    /// Validates TrnIndividualPrize entities for saving and for deletion.
    /// </summary>
    public interface ITrnIndividualPrizeValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnIndividualPrize>
    {
    }

    /// <summary>
    /// Validates TrnRosterParticipant entities for saving and for deletion.
    /// </summary>
    public interface ITrnRosterParticipantValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnRosterParticipant>
    {
    }

    /// <summary>
    /// Validates TrnSquad entities for saving and for deletion.
    /// </summary>
    public interface ITrnSquadValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnSquad>
    {
    }

    /// <summary>
    /// Validates TrnTeamParticipant entities for saving and for deletion.
    /// </summary>
    public interface ITrnTeamParticipantValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnTeamParticipant>
    {
    }

    /// <summary>
    /// Validates TrnTeam entities for saving and for deletion.
    /// </summary>
    public interface ITrnTeamValidationService : IValidationService<global::FENROVAN.WinLABS.Entities.TrnTeam>
    {
    }
}
