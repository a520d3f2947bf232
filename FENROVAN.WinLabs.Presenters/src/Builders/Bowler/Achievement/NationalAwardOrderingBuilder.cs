/*
 * Builds the national award ordering view model for a bowler achievement and writes the ordering
 * choices back. GetViewModel copies the engraving, ring, personalization and pin point fields. It
 * builds ring size choices from the award's size range and top design choices from the award
 * service, then defaults the top design and sets read-only status. Last, it sets whether pin
 * personalization is enabled from the selected top design's attached entity. GetBowlerAchievement
 * copies the editable fields into the same BowlerAchievement instance the view model holds.
 */
#region Namespaces

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Common.Utilities;
using FENROVAN.WinLABS.Entities;

#endregion

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public class NationalAwardOrderingBuilder : ViewModelBuilder, INationalAwardOrderingBuilder
    {
        #region Fields

        /// <summary>
        /// Supplies the per-award top-design links and the ring design tops that GetTopDesigns
        /// joins.
        /// </summary>
        private readonly IAwardService _awardService;

        private readonly IBowlerAchievementValidationService _bowlerAchievementValidationService;

        #endregion

        #region Constructors and Destructors

        public NationalAwardOrderingBuilder(IAwardService awardService, ILocalAssociationService localAssociationService,
            IBowlerAchievementValidationService bowlerAchievementValidationService)
        {
            _awardService = awardService;
            _bowlerAchievementValidationService = bowlerAchievementValidationService;
            _localAssociationService = localAssociationService;
        }

        #endregion

        #region Public Methods and Operators

        public NationalAwardOrderingViewModel GetViewModel(BowlerAchievement bowlerAchievement)
        {
            var viewModel = new NationalAwardOrderingViewModel();

            viewModel.LocalAssociation = _localAssociationService.GetAssociation();
            viewModel.BowlerAchievement = bowlerAchievement;
            viewModel.BowlerAchievementId = bowlerAchievement.Id;
            // bowlerAchievement.NationalAward is dereferenced below, so the achievement must carry
            // its award.
            viewModel.NationalAward = bowlerAchievement.NationalAward;
            viewModel.DateBowled = bowlerAchievement.DateBowled;
            viewModel.EngravedLastName = bowlerAchievement.EngravedLastName;
            viewModel.EngravedFirstName = bowlerAchievement.EngravedFirstName;
            viewModel.EngravedMiddleInit = bowlerAchievement.EngravedMiddleInit;
            viewModel.EngravedLineage = bowlerAchievement.EngravedLineage;
            viewModel.AddPersonalizations = bowlerAchievement.AddPersonalizations;
            viewModel.RingSize = bowlerAchievement.RingSize;
            viewModel.TopDesign = bowlerAchievement.TopDesign;
            // Ring personalizations and the score count are loaded only for awards whose AwardData
            // marks them personalizable; otherwise those view model fields keep their defaults.
            if (bowlerAchievement.NationalAward.AwardData != null
                && bowlerAchievement.NationalAward.AwardData.IsPersonalizable)
            {
                viewModel.RingPersonalization1 = bowlerAchievement.RingPersonalization1;
                viewModel.RingPersonalization2 = bowlerAchievement.RingPersonalization2;
                viewModel.NumberOfScores = bowlerAchievement.NumberOfScores;
            }

            viewModel.AwardChoiceSignedByBowler = bowlerAchievement.AwardChoiceSignedByBowler;

            viewModel.PinPointItemsAndQuantity = bowlerAchievement.PinPointItemsAndQuantity;
            viewModel.StoredPinPointsUsed = bowlerAchievement.StoredPinPointsUsed;
            viewModel.PinPointsRedeemed = bowlerAchievement.PinPointsRedeemed;

            // The view model's pin personalization is stored on the achievement as
            // JacketPersonalization1, in both directions.
            viewModel.PinPersonalization = bowlerAchievement.JacketPersonalization1;

            viewModel.RingSizes = GetRingSizes(bowlerAchievement.NationalAward);
            viewModel.TopDesigns = GetTopDesigns(bowlerAchievement.NationalAward);

            // default the top design to the first choice if nothing is saved
            if (!bowlerAchievement.TopDesign.HasValue && viewModel.TopDesigns.Any())
            {
                // The first entry is the lowest-ranked design because GetTopDesigns sorts by Rank;
                // its Code must parse as an integer or int.Parse throws.
                viewModel.TopDesign = int.Parse(viewModel.TopDesigns.First().Code);
            }

            viewModel.IsReadOnly = !_bowlerAchievementValidationService.CanEdit(viewModel.BowlerAchievement, viewModel.LocalAssociation);

            // Runs last so that TopDesigns is already filled when the selected code is matched
            // against it.
            SetPersonalizationEnabled(viewModel);

            return viewModel;
        }

        /// <summary>
        /// Writes back into viewModel.BowlerAchievement itself and returns that instance.
        /// NationalAward, DateBowled and IsReadOnly are not copied back, while the personalization
        /// fields are written whatever the award's IsPersonalizable flag.
        /// </summary>
        public BowlerAchievement GetBowlerAchievement(NationalAwardOrderingViewModel viewModel)
        {
            BowlerAchievement bowlerAchievement = viewModel.BowlerAchievement;

            bowlerAchievement.EngravedLastName = viewModel.EngravedLastName;
            bowlerAchievement.EngravedFirstName = viewModel.EngravedFirstName;
            bowlerAchievement.EngravedMiddleInit = viewModel.EngravedMiddleInit;
            bowlerAchievement.EngravedLineage = viewModel.EngravedLineage;
            bowlerAchievement.AddPersonalizations = viewModel.AddPersonalizations;
            bowlerAchievement.RingSize = viewModel.RingSize;
            // SelectedTopDesign is a string code, converted by DataConverter.GetNullableInt to fit
            // the nullable TopDesign.
            var selectedTopDesign = DataConverter.GetNullableInt(viewModel.SelectedTopDesign);
            bowlerAchievement.TopDesign = selectedTopDesign;
            bowlerAchievement.RingPersonalization1 = viewModel.RingPersonalization1;
            bowlerAchievement.RingPersonalization2 = viewModel.RingPersonalization2;

            bowlerAchievement.JacketPersonalization1 = viewModel.PinPersonalization;

            bowlerAchievement.AwardChoiceSignedByBowler = viewModel.AwardChoiceSignedByBowler;

            bowlerAchievement.NumberOfScores = viewModel.NumberOfScores;
            bowlerAchievement.PinPointItemsAndQuantity = viewModel.PinPointItemsAndQuantity;
            bowlerAchievement.StoredPinPointsUsed = viewModel.StoredPinPointsUsed;
            bowlerAchievement.PinPointsRedeemed = viewModel.PinPointsRedeemed;

            return bowlerAchievement;
        }

        /// <summary>
        /// Enables pin personalization only when the selected code matches a listed option whose
        /// attached entity is a RingDesignTop, taking its HasPinTop. No selection, no matching
        /// option or another kind of entity all leave it disabled.
        /// </summary>
        public void SetPersonalizationEnabled(NationalAwardOrderingViewModel viewModel)
        {
            string topDesignCode = viewModel.SelectedTopDesign;
            var option = viewModel.TopDesigns.FirstOrDefault(x => x.Code == topDesignCode);

            if (option != null)
            {
                var topDesign = option.AttachedEntity as RingDesignTop;

                if (topDesign != null)
                {
                    viewModel.IsPinPersonalizationEnabled = topDesign.HasPinTop;
                    return;
                }
            }

            viewModel.IsPinPersonalizationEnabled = false;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a leading blank entry followed by every size from the award's minimum to maximum
        /// in steps of 1/divisor; if the range, AwardData or divisor is missing, only the blank
        /// entry comes back. The bounds are scaled by the divisor so the loop can count in whole
        /// steps: minimum 5, maximum 6 and divisor 4 give i from 20 to 24 and sizes 5, 5.25, 5.5,
        /// 5.75 and 6.
        /// </summary>
        private List<SimpleLookup> GetRingSizes(Award nationalAward)
        {
            var results = new List<SimpleLookup>();
            results.Clear();
            results.Add(new SimpleLookup(string.Empty, string.Empty));

            if (nationalAward.MinimumRingSize == null || nationalAward.MaximumRingSize == null
                || nationalAward.AwardData == null
                || (nationalAward.AwardData.RingSizeDivisor == null))
            {
                return results;
            }

            byte divisor = nationalAward.AwardData.RingSizeDivisor.Value;
            float min = nationalAward.MinimumRingSize.Value * divisor;
            float max = nationalAward.MaximumRingSize.Value * divisor;

            for (float i = min; i <= max; i++)
            {
                var value = i / divisor;
                // The display text uses fixed-point format in the current culture, while the code
                // uses the invariant culture, so the stored code does not depend on the user's
                // decimal separator.
                results.Add(new SimpleLookup(value.ToString("F"), value.ToString(CultureInfo.InvariantCulture)));
            }

            return results;
        }

        /// <summary>
        /// Keeps the ring design tops linked to this award's DB2AwardId, ordered by Rank, and
        /// attaches each RingDesignTop to its entry so SetPersonalizationEnabled can read
        /// HasPinTop. Unlike the ring sizes there is no blank entry, so an award with no linked
        /// tops yields an empty list and no default design.
        /// </summary>
        private List<SimpleLookup> GetTopDesigns(Award nationalAward)
        {
            var results = new List<SimpleLookup>();
            results.Clear();

            var awardTopDesigns = _awardService.GetTopDesigns().Where(x => x.DB2AwardId == nationalAward.DB2AwardId);
            List<RingDesignTop> ringTopDesigns = _awardService.GetRingDesignTops();
            ringTopDesigns = ringTopDesigns.Where(x => awardTopDesigns.Any(y => y.RingDesignTopId == x.Id)).ToList();

            // Sort by rank
            ringTopDesigns = ringTopDesigns.OrderBy(x => x.Rank).ToList();

            foreach (RingDesignTop top in ringTopDesigns)
            {
                results.Add(new SimpleLookup(top.Name, top.Code, top));
            }

            return results;
        }

        #endregion
    }
}
