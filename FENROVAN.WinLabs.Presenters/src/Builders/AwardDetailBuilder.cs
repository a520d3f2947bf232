/*
 * Translates between a stored Award and the form model used to edit it. GetViewModel builds the
 * form by filling the choice lists and, when the id is nonzero, copying the stored award's fields
 * in. The choice lists are genders, fulfillment options that depend on IsLocal, eligibility and
 * youth/adult codes, and currently available achievements. GetAward goes the other way: it reloads
 * the stored award and overwrites its editable fields from the form. The two methods map the same
 * fields, except that GetAward also sets Id and sets Sponsor from IsLocal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLabs.Presenters.ViewModels;

namespace FENROVAN.WinLabs.Presenters.Builders
{
    /// <summary>
    /// Uses the inherited _lookupService for the eligibility and youth/adult codes, and the
    /// constructor assigns it directly.
    /// </summary>
    public class AwardDetailBuilder : ViewModelBuilder, IAwardDetailBuilder
    {
        private readonly IAwardService _awardService;
        private readonly IAchievementService _achievementService;

        public AwardDetailBuilder(ILookupService lookupService, IAwardService awardService, IAchievementService achievementService)
        {
            _lookupService      = lookupService;
            _awardService       = awardService;
            _achievementService = achievementService;
        }

        /// <summary>
        /// Appends to FulfilledByCodes rather than replacing it, so it must run once per view model
        /// and only after IsLocal is set. Both branches start with a blank entry. A local award
        /// gets Local, Center and State (four entries). Any other award gets Center, State,
        /// FENROVAN, ABC, WIBC and YABA (seven entries), so Local is offered only for local awards.
        /// </summary>
        private void GetFullfilmentOptions(AwardDetailViewModel viewModel)
        {
            if (viewModel.IsLocal)
            {
                viewModel.FulfilledByCodes.Add(new SimpleLookup(string.Empty, string.Empty));
                viewModel.FulfilledByCodes.Add(new SimpleLookup(AwardFulfillmentChoices.Local.Name, AwardFulfillmentChoices.Local.Code));
                viewModel.FulfilledByCodes.Add(new SimpleLookup(AwardFulfillmentChoices.Center.Name, AwardFulfillmentChoices.Center.Code));
                viewModel.FulfilledByCodes.Add(new SimpleLookup(AwardFulfillmentChoices.State.Name, AwardFulfillmentChoices.State.Code));
            }
            else
            {
                viewModel.FulfilledByCodes.Add(new SimpleLookup(string.Empty, string.Empty));
                viewModel.FulfilledByCodes.Add(new SimpleLookup(AwardFulfillmentChoices.Center.Name, AwardFulfillmentChoices.Center.Code));
                viewModel.FulfilledByCodes.Add(new SimpleLookup(AwardFulfillmentChoices.State.Name, AwardFulfillmentChoices.State.Code));
                viewModel.FulfilledByCodes.Add(new SimpleLookup(AwardFulfillmentChoices.FENROVAN.Name, AwardFulfillmentChoices.FENROVAN.Code));
                viewModel.FulfilledByCodes.Add(new SimpleLookup(AwardFulfillmentChoices.ABC.Name, AwardFulfillmentChoices.ABC.Code));
                viewModel.FulfilledByCodes.Add(new SimpleLookup(AwardFulfillmentChoices.WIBC.Name, AwardFulfillmentChoices.WIBC.Code));
                viewModel.FulfilledByCodes.Add(new SimpleLookup(AwardFulfillmentChoices.YABA.Name, AwardFulfillmentChoices.YABA.Code));
            }
            
        }

        /// <summary>
        /// An awardId of 0 means a new award: the lookups are still filled but no award is read.
        /// FulfilledBy then defaults to Local when isLocal is true and stays unset otherwise.
        /// </summary>
        public AwardDetailViewModel GetViewModel(long awardId, bool isLocal)
        {
            var viewModel = new AwardDetailViewModel
            {
                IsSimpleNotifier = true,
                Id               = awardId,
                IsLocal          = isLocal
            };
            
            CreateGenderChoices(viewModel);
            GetFullfilmentOptions(viewModel);
            viewModel.EligibilityCodes = _lookupService.GetEligibilityCodes("");
            viewModel.YouthAdultCodes  = _lookupService.GetYouthAdultCodes("");
            // An empty string leaves out the Id 0 select entry, so the list holds only currently
            // available achievements. An award attached to an achievement outside that window
            // still gets its AttachedToId but has no matching entry in the list.
            viewModel.Achievements = GetAchievements("");
            
            if (awardId != 0)
            {
                // The result is dereferenced directly, so a nonzero awardId must name an existing
                // award.
                Award award = _awardService.Get(awardId, true);

                viewModel.Name         = award.Name;
                viewModel.NationalCode = award.NationalCode;

                // AttachedToId is set only when the award has an AchievementId and the achievement
                // service returns that record; otherwise it keeps its default.
                Achievement achievement = GetAchievementById(award.AchievementId);

                if (achievement != null)
                {
                    viewModel.AttachedToId = achievement.Id;
                }

                viewModel.FulfilledBy = award.FulfilledByChoice;

                viewModel.EligibilityCode    = award.EligibilityPeriod;
                viewModel.RestrictedTo       = award.RestrictedTo;
                viewModel.GenderAvailableFor = award.GenderAvailableFor;
                viewModel.AvailableFromDate  = award.AvailableFrom;
                viewModel.AvailableThruDate  = award.AvailableThru;
                viewModel.TrackInventory     = award.TrackInventory;
                viewModel.OnHandQty          = award.OnHandQty;
                viewModel.AllocatedQty       = award.AllocatedQty;
                viewModel.OnOrderQty         = award.OnOrderQty;
                viewModel.ReorderPoint       = award.ReorderPoint;
                viewModel.ReorderQty         = award.ReorderQty;
            }
            else
            {
                if (viewModel.IsLocal)
                {
                    viewModel.FulfilledBy = AwardFulfillmentChoices.Local;
                }
            }
            
            return viewModel;
        }

        /// <summary>
        /// Replaces the Genders list on each call; Either carries an empty code, while Male and
        /// Female carry their own codes.
        /// </summary>
        private void CreateGenderChoices(AwardDetailViewModel viewModel)
        {
            viewModel.Genders = new List<SimpleLookup>();

            viewModel.Genders.Add(new SimpleLookup(RequiredGenders.Either.Name, string.Empty));
            viewModel.Genders.Add(new SimpleLookup(RequiredGenders.Male.Name, RequiredGenders.Male.Code));
            viewModel.Genders.Add(new SimpleLookup(RequiredGenders.Female.Name, RequiredGenders.Female.Code));
        }

        /// <summary>
        /// Returns null for a null id without calling the service; otherwise returns whatever the
        /// service gives back for that id.
        /// </summary>
        private Achievement GetAchievementById(long? achievementId)
        {
            if (achievementId.HasValue)
            {
                Achievement achievement = _achievementService.Get(achievementId.Value, true);

                return achievement;
            }

            return null;
        }

        private List<SimpleLookup> GetAchievements(string includeSelectText = "")
        {
            var achievements =
                _achievementService.Get();

            // The four cases amount to this: AvailableFrom is unset or on or before today, and
            // AvailableThru is unset or on or after today. The order of the || cases keeps .Value
            // safe, because the second case is reached only when the two dates are not both null,
            // so a null From implies a Thru. Example: From unset and Thru yesterday fails every
            // case and is dropped; From last month and Thru unset passes the last case.
            achievements = achievements.Where(z =>
                (!z.AvailableFrom.HasValue && !z.AvailableThru.HasValue) ||
                (!z.AvailableFrom.HasValue && z.AvailableThru.Value >= DateTime.Now.Date) ||
                (z.AvailableFrom.HasValue && z.AvailableFrom.Value <= DateTime.Now.Date && z.AvailableThru.HasValue && z.AvailableThru.Value >= DateTime.Now.Date) ||
                (z.AvailableFrom.HasValue && z.AvailableFrom.Value <= DateTime.Now.Date && !z.AvailableThru.HasValue)).ToList();

            var list = new List<SimpleLookup>();

            foreach (Achievement achievement in achievements)
            {
                // Any sponsor other than Local is labelled "(FENROVAN)".
                bool isLocal = Choice.Get<OwnerChoices>(achievement.Sponsor) == OwnerChoices.Local;

                string name = isLocal ? (achievement.Name + " (Local)") : (achievement.Name + " (FENROVAN)");

                // The lookup keeps the achievement's Id as its value, so the suffix changes only
                // the shown name.
                var achv = new SimpleLookup(name, achievement.Id);

                list.Add(achv);
            }

            // Any non-empty text adds a first entry with Id 0; GetViewModel passes an empty
            // string, so that entry never appears there.
            if (!string.IsNullOrEmpty(includeSelectText))
            {
                var achv = new SimpleLookup { Name = includeSelectText, Id = 0 };
                list.Insert(0, achv);
            }

            return list;
        }

        /// <summary>
        /// Builds the Award from the form, starting from the stored one so that what the form does
        /// not show is kept. Sponsor comes from IsLocal alone, not from any stored value.
        /// </summary>
        public Award GetAward(AwardDetailViewModel viewModel)
        {
            // When the service returns null, a new Award is filled instead, and Id is copied from
            // the form either way.
            var award = _awardService.Get(viewModel.Id, true) ?? new Award();

            award.Id = viewModel.Id;
            if (viewModel.IsLocal)
                award.Sponsor = OwnerChoices.Local.Code;
            else
                award.Sponsor = OwnerChoices.FENROVAN.Code;

            award.Name = viewModel.Name;
            award.NationalCode = viewModel.NationalCode;

            // A null AttachedToId clears any stored achievement link.
            award.AchievementId = viewModel.AttachedToId;

            award.FulfilledByChoice = viewModel.FulfilledBy;

            award.EligibilityPeriod    = viewModel.EligibilityCode;
            award.RestrictedTo         = viewModel.RestrictedTo;
            award.GenderAvailableFor   = viewModel.GenderAvailableFor;
            award.AvailableFrom        = viewModel.AvailableFromDate;
            award.AvailableThru        = viewModel.AvailableThruDate;
            award.TrackInventory       = viewModel.TrackInventory;
            award.OnHandQty            = viewModel.OnHandQty;
            award.AllocatedQty         = viewModel.AllocatedQty;
            award.OnOrderQty           = viewModel.OnOrderQty;
            award.ReorderPoint         = viewModel.ReorderPoint;
            award.ReorderQty           = viewModel.ReorderQty;

            return award;
        }
    }
}
