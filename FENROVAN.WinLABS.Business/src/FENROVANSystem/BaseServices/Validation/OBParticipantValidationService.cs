/*
 * Validates a bowler's participation in a league session before save, while deletion always
 * succeeds. Saving loads the local association and the league, rejects a second record for the
 * same person and session, and rejects leagues whose system of record differs from the
 * association's national ID prefix. League-level rules live in one helper that both the save path
 * and ValidateLeagueForNewParticipant use, with the participant's active flag passed in or null
 * for a new participant.
 */
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
using System;
using System.Collections.Generic;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
	public class OBParticipantValidationService : ValidationService<OBParticipant>, IOBParticipantValidationService
	{
		readonly ILocalAssociationService _localAssociationService;
		readonly Lazy<IOBParticipantService> _obParticipantService;
		readonly Lazy<ILeagueService> _leagueService;

		public OBParticipantValidationService(
			IConfiguration config,
			IEnumerable<IValidator<OBParticipant>> validators,
			ILocalAssociationService localAssociationService,
			Lazy<IOBParticipantService> obParticipantService,
			Lazy<ILeagueService> leagueService)
			: base(config, validators)
		{
			_localAssociationService = localAssociationService;
			_obParticipantService = obParticipantService;
			_leagueService = leagueService;
		}

		override protected ValidationResponse ValidateDeletionCore(OBParticipant entity)
		{
			return ValidationResponse.Success;
		}

		override protected ValidationResponse ValidateCore(OBParticipant entity)
		{
			var response = new ValidationResponse();

			var localAssociation = _localAssociationService.GetAssociation();
			var league = _leagueService.Value.Get(entity.OBSessionId, true);

			var existingPart = _obParticipantService.Value.GetByPersonIdAndSessionId(entity.PersonId, entity.OBSessionId);
			// Only new participants are checked, because an existing record would always find
			// itself.
			if (entity.Id == OBParticipant.NewId && existingPart != null)
			{
				response.ValidationMessages.AddError("This bowler already exists in this league.");
			}

			if (league.SystemOfRecordId != localAssociation.NationalIDPrefix)
			{
				response.ValidationMessages.AddError("You cannot add bowlers to a league that does not belong to this association.");
			}
			
			// Passing the participant's own Active flag means an edited inactive participant in an
			// inactive league passes, while an active one fails.
			var leagueResponse = ValidateLeagueForParticipantCore(league, entity.Active);
			response.AddResponse(leagueResponse);

			return response;
		}

		/// <summary>
		/// Depends only on the league's Active flag.
		/// </summary>
		public bool CanChangeParticipantActive(League league)
		{
			return league.Active;
		}

		public ValidationResponse ValidateLeagueForNewParticipant(League league)
		{
			return ValidateLeagueForParticipantCore(league, null);
		}

		/// <param name="participantIsActive">if null new participants is assumed</param>
		ValidationResponse ValidateLeagueForParticipantCore(League league, bool? participantIsActive)
		{
			var response = new ValidationResponse();

			// When league data is not editable here, the message names the league's mix type,
			// looked up through Choice.
			if(!_leagueService.Value.IsLeagueAssociatedDataEditable(league))
			{
				string leagueType = Choice.Get<LeagueMixTypes>(league.MixType).Name;
				response.ValidationMessages.AddError(string.Format("{0} leagues are maintained on-line.", leagueType));
			}

			// Inactive league: null gives the activation message, true gives the active-bowlers
			// message, false gives neither; an active league never adds either message.
			if(!league.Active && participantIsActive == null)
			{
				response.ValidationMessages.AddError("You cannot activate bowlers in an inactive league.");
			}
			else if(!league.Active && participantIsActive == true)
			{
				response.ValidationMessages.AddError("You cannot have active bowlers in inactive leagues.");
			}
			
			return response;
		}
	}
}
