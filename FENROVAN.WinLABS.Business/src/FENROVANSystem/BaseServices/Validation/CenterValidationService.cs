/*
 * Validates center records before save and before deletion by overriding the two hooks of the
 * generic ValidationService base. Deletion is refused while the center has active current-season
 * league sessions or any tournament squads, and both checks always run, so both messages can
 * appear together. Saving checks that the certification number and name are not duplicates of
 * another center (skipped for traveling or youth centers) and refuses a deceased manager or owner.
 * The person and center services are Lazy, so each is only created when its Value is first read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using FENROVAN.WinLABS.Business.Tournament;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation
{
	public class CenterValidationService : ValidationService<Center>, ICenterValidationService
	{
		readonly IOBSessionService _sessionService;
		readonly ITrnSquadService _squadService;
		readonly Lazy<IPersonService> _personService;
		readonly Lazy<ICenterService> _centerService;

		public CenterValidationService(
			IConfiguration config,
			IOBSessionService sessionService,
			ITrnSquadService squadService,
			Lazy<IPersonService> personService,
			IEnumerable<IValidator<Center>> validators,
			Lazy<ICenterService> centerService)
			: base(config, validators)
		{
			_sessionService = sessionService;
			_squadService = squadService;
			_personService = personService;
			_centerService = centerService;
		}

		override protected ValidationResponse ValidateDeletionCore(Center entity)
		{
			var response = new ValidationResponse();

			// Only sessions that are both active and in the current season block deletion;
			// inactive or past-season leagues are ignored.
			var leagues = _sessionService.GetOBSessionsByCenterId(entity.Id).Where(x => x.Active && x.CurrentSeason).ToList();
			if (leagues.Any())
			{
				response.AddErrorMessage("Centers with active leagues cannot be deleted.");
			}

			// Any squad at all blocks deletion, with no filter on activity.
			var squads = _squadService.GetTrnSquadsByCenterId(entity.Id);
			if(squads.Any())
			{
				response.AddErrorMessage("Centers used for tournament squads cannot be deleted.");
			}

			return response;
		}

		override protected ValidationResponse ValidateCore(Center entity)
		{
			var response = new ValidationResponse();

			if(!entity.IsTraveling && !entity.IsYouth)
			{
				//most details are not revelent to a travelling league
				
				var existingCenters = _centerService.Value.Get();
				// When editing, the center itself is dropped from the comparison list so it never
				// counts as its own duplicate; a new center is compared against every stored
				// center.
				if (entity.Id != Center.NewId)
				{
					existingCenters = existingCenters.Where(c => c.Id != entity.Id).ToList();
				}

				// The certification number is compared exactly, with no trimming or case folding,
				// unlike the name.
				if (existingCenters.Any(c => c.CertificationNo == entity.CertificationNo))
				{
					response.AddErrorMessage("Center Certification number cannot be a duplicate of another Center");
				}

				// A blank name on the entity skips the name check entirely.
				if(!string.IsNullOrWhiteSpace(entity.Name))
				{
					// Names match after trimming and ignoring case, so " Main Lanes " collides
					// with "main lanes"; stored centers with blank names are never treated as
					// matches.
					if (existingCenters.Any(c => !string.IsNullOrWhiteSpace(c.Name) && entity.Name.Trim().Equals(c.Name.Trim(), StringComparison.InvariantCultureIgnoreCase)))
					{
						response.AddErrorMessage("Center Name cannot be a duplicate of another Center");
					}
				}
			}

			// Manager and owner are checked independently, so one person in both roles can produce
			// two messages.
			if(entity.ManagerId != null)
			{
					var official = _personService.Value.Get(entity.ManagerId.Value, true);
					if(official.IsDeceased)
					{
						response.AddErrorMessage("({0}) may not be a center manager official because they are deceased.", official.FullNameLastFirstWithInitialAndLineage);
					}
			}

			if(entity.OwnerId != null)
			{
					var owner = _personService.Value.Get(entity.OwnerId.Value, true);
					if (owner.IsDeceased)
					{
						response.AddErrorMessage("({0}) may not be a center owner because they are deceased.", owner.FullNameLastFirstWithInitialAndLineage);
					}
			}

			return response;
		}
	}
}
