/*
 * Validation services for a tournament and its parts: divisions, prizes, entries, account
 * transactions, events, game scores, participants, squads and teams. Each is built on the shared
 * ValidationService base, which receives the configuration and any injected validators. Only the
 * tournament service adds a rule of its own: deletion is refused until the schedule end plus the
 * grace period has passed. Every other ValidateCore and ValidateDeletionCore here returns success,
 * so these services add no rules beyond what the base class and the injected validators supply.
 */
using System;
using FENROVAN.WinLABS.Business.Validation.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for whole tournaments; saving adds no rule here, while deletion is held
    /// back by a date rule.
    /// </summary>
    public class TournamentSessionValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.Tournament>, ITournamentSessionValidationService
    {
        public TournamentSessionValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.Tournament>> validators)
            : base(config, validators)
        {
        }

        protected override ValidationResponse ValidateDeletionCore(global::FENROVAN.WinLABS.Entities.Tournament entity)
        {
            var response = new ValidationResponse();
            // A tournament with no schedule end date can be deleted without any date check.
            if (entity.ScheduleEnds != null)
            {
                // Deletion is refused while the end date plus GracePeriod days is today or later;
                // e.g. for a date-only end of 1 March and a grace period of 60, the limit is 30
                // April, so deletion is refused through 30 April and allowed from 1 May.
                if (entity.ScheduleEnds.Value.AddDays(entity.GracePeriod) >= DateTime.Today)
                {
                    response.AddErrorMessage("Tournaments which did not end over 60 days ago cannot be deleted.");
                }
            }
            return response;
        }

        protected override ValidationResponse ValidateCore(global::FENROVAN.WinLABS.Entities.Tournament entity)
        {
            // Saving a tournament adds no rule of its own.
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for division prizes; both of its own hooks accept every prize.
    /// </summary>
    public class TrnDivisionPrizeValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnDivisionPrize>, ITrnDivisionPrizeValidationService
    {
        public TrnDivisionPrizeValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnDivisionPrize>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success, so any refusal to delete a prize can only come from the
        /// base class or the injected validators.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnDivisionPrize entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving a division prize adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnDivisionPrize entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for tournament divisions; neither saving nor deleting a division meets a
    /// rule of its own here.
    /// </summary>
    public class TrnDivisionValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnDivision>, ITrnDivisionValidationService
    {
        public TrnDivisionValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnDivision>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success, so removing a division is limited only by the base
        /// class and the injected validators.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnDivision entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving a division adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnDivision entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for entry account transactions; both of its own hooks accept every
    /// transaction.
    /// </summary>
    public class TrnEntryAcctTransactionValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction>, ITrnEntryAcctTransactionValidationService
    {
        public TrnEntryAcctTransactionValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnEntryAcctTransaction>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success, so no rule here keeps a transaction from being removed.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnEntryAcctTransaction entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving a transaction adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnEntryAcctTransaction entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for tournament entries; it passes every entry at both hooks.
    /// </summary>
    public class TrnEntryValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnEntry>, ITrnEntryValidationService
    {
        public TrnEntryValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnEntry>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success, so any refusal must come from the base class or the
        /// injected validators.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnEntry entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving an entry adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnEntry entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for tournament events; no event is refused by this class itself.
    /// </summary>
    public class TrnEventValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnEvent>, ITrnEventValidationService
    {
        public TrnEventValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnEvent>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success for events.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnEvent entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving an event adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnEvent entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for included events; both hooks pass every record.
    /// </summary>
    public class TrnIncludedEventValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnIncludedEvent>, ITrnIncludedEventValidationService
    {
        public TrnIncludedEventValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnIncludedEvent>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success, so removing an included event is governed only by the
        /// base class and the injected validators.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnIncludedEvent entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving an included event adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnIncludedEvent entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for individual game scores; no score is refused by this class's own
    /// hooks.
    /// </summary>
    public class TrnIndividualGameScoreValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnIndividualGameScore>, ITrnIndividualGameScoreValidationService
    {
        public TrnIndividualGameScoreValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnIndividualGameScore>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success for a game score.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnIndividualGameScore entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving a game score adds no rule of its own, so no score range is checked here.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnIndividualGameScore entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for individual prizes; both hooks accept every prize.
    /// </summary>
    public class TrnIndividualPrizeValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnIndividualPrize>, ITrnIndividualPrizeValidationService
    {
        public TrnIndividualPrizeValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnIndividualPrize>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success for an individual prize.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnIndividualPrize entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving an individual prize adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnIndividualPrize entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for roster participants; it refuses none at either hook.
    /// </summary>
    public class TrnRosterParticipantValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnRosterParticipant>, ITrnRosterParticipantValidationService
    {
        public TrnRosterParticipantValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnRosterParticipant>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success, so removing a participant is limited only by the base
        /// class and the injected validators.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnRosterParticipant entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving a roster participant adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnRosterParticipant entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for tournament squads; both hooks accept every squad.
    /// </summary>
    public class TrnSquadValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnSquad>, ITrnSquadValidationService
    {
        public TrnSquadValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnSquad>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success for a squad.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnSquad entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving a squad adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnSquad entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for team participants; neither hook refuses a record.
    /// </summary>
    public class TrnTeamParticipantValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnTeamParticipant>, ITrnTeamParticipantValidationService
    {
        public TrnTeamParticipantValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnTeamParticipant>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success for a team participant.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnTeamParticipant entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving a team participant adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnTeamParticipant entity)
        {
            return ValidationResponse.Success;
        }
    }
}

namespace FENROVAN.WinLABS.Business.Validation.Tournament
{
    /// <summary>
    /// Validation service for tournament teams; both hooks accept every team.
    /// </summary>
    public class TrnTeamValidationService : ValidationService<global::FENROVAN.WinLABS.Entities.TrnTeam>, ITrnTeamValidationService
    {
        public TrnTeamValidationService(IConfiguration config, IEnumerable<IValidator<global::FENROVAN.WinLABS.Entities.TrnTeam>> validators)
            : base(config, validators)
        {
        }

        /// <summary>
        /// Deletion always returns Success, so any refusal to delete a team comes from the base
        /// class or the injected validators.
        /// </summary>
        protected override ValidationResponse ValidateDeletionCore(TrnTeam entity)
        {
            var response = new ValidationResponse();
            return ValidationResponse.Success;
        }

        /// <summary>
        /// Saving a team adds no rule of its own.
        /// </summary>
        protected override ValidationResponse ValidateCore(TrnTeam entity)
        {
            return ValidationResponse.Success;
        }
    }
}
