/*
 * Builds the high-score info view model for a bowler achievement and copies its edited
 * home-association and ball fields back. GetViewModel copies the achievement's fields and decides
 * read-only status from the validation service against the local association. It then fills the
 * ball manufacturer list and resolves the home association through SetupHomeAssociationCore, which
 * SetupHomeAssociation also calls when the selection changes. GetBowlerAchievement writes the view
 * model's values into the same BowlerAchievement instance the view model holds, so the object
 * given to GetViewModel is the one changed and returned.
 */
#region Namespaces

using System.Collections.Generic;
using FENROVAN.WinLabs.Presenters.ViewModels;
using FENROVAN.WinLABS.Business;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Entities;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices;

#endregion

namespace FENROVAN.WinLabs.Presenters.Builders.Bowler.Achievement
{
    public class HighScoreInfoBuilder : ViewModelBuilder, IHighScoreInfoBuilder
    {
        #region Fields

        /// <summary>
        /// Looks up associations by national ID prefix, to find the default home association, and
        /// by national ID, to get the selected one's numbers and name.
        /// </summary>
        private readonly IAssociationService _associationService;

        /// <summary>
        /// Decides through CanEdit whether the achievement may be edited for the local association;
        /// the result sets IsReadOnly.
        /// </summary>
        private readonly IBowlerAchievementValidationService _bowlerAchievementValidationService;

        #endregion

        #region Constructors and Destructors

        public HighScoreInfoBuilder(IAssociationService associationService, LocalAssociationService localAssociationService
            , IBowlerAchievementValidationService bowlerAchievementValidationService)
        {
            _associationService = associationService;
            _bowlerAchievementValidationService = bowlerAchievementValidationService;
            _localAssociationService = localAssociationService;

        }

        #endregion
            
        #region Public Methods and Operators
        
        public HighScoreInfoViewModel GetViewModel(BowlerAchievement bowlerAchievement)
        {
            var viewModel = new HighScoreInfoViewModel();

            viewModel.BowlerAchievement = bowlerAchievement;
            var association = _localAssociationService.GetAssociation();
            // IsReadOnly has to be set before SetupHomeAssociationCore runs, because that method
            // substitutes the local association for a missing home association only when the view
            // model is editable.
            viewModel.IsReadOnly = !_bowlerAchievementValidationService.CanEdit(viewModel.BowlerAchievement, association);

            viewModel.BallManufacturers = GetBallManufacturers();

            // These copies are the fallback: if the home association ID is still null afterwards,
            // or the lookup finds nothing, the affiliation and number shown stay the ones stored
            // on the achievement.
            viewModel.BowlerHomeAssocAffiliation = bowlerAchievement.BowlerHomeAssocAffiliation;
            viewModel.BowlerHomeAssociationNumber = bowlerAchievement.BowlerHomeAssociationNumber;
            viewModel.HomeAssociationId = bowlerAchievement.HomeAssociationId;

            viewModel.MakeOfBall = bowlerAchievement.MakeOfBall;
            viewModel.ModelOfBall = bowlerAchievement.ModelOfBall;
            viewModel.SerialNumberOnBall = bowlerAchievement.SerialNumberOnBall;
            viewModel.SerialNumber = bowlerAchievement.SerialNumber;

            // Runs last so it can overwrite HomeAssociationId and the copied affiliation and
            // number with the looked-up association's values.
            SetupHomeAssociationCore(bowlerAchievement.HomeAssociationId, viewModel, association);

            return viewModel;
        }

        /// <summary>
        /// Called when the home association selection is changed to set the association info.
        /// </summary>
        /// <param name="nationalAssociationId"></param>
        /// <param name="viewModel"></param>
        public void SetupHomeAssociation(long? nationalAssociationId, HighScoreInfoViewModel viewModel)
        {
            // The local association is fetched again on each call rather than kept from
            // GetViewModel.
            var association = _localAssociationService.GetAssociation();

            SetupHomeAssociationCore(nationalAssociationId, viewModel, association);
        }

        /// <summary>
        /// Only the home-association and ball fields go back; HomeAssociationName and IsReadOnly
        /// stay on the view model, and the returned object is the instance held in
        /// viewModel.BowlerAchievement.
        /// </summary>
        public BowlerAchievement GetBowlerAchievement(HighScoreInfoViewModel viewModel)
        {
            BowlerAchievement achievement = viewModel.BowlerAchievement;

            achievement.BowlerHomeAssocAffiliation = viewModel.BowlerHomeAssocAffiliation;
            achievement.BowlerHomeAssociationNumber = viewModel.BowlerHomeAssociationNumber;
            achievement.HomeAssociationId = viewModel.HomeAssociationId;

            achievement.MakeOfBall = viewModel.MakeOfBall;
            achievement.ModelOfBall = viewModel.ModelOfBall;
            achievement.SerialNumberOnBall = viewModel.SerialNumberOnBall;
            achievement.SerialNumber = viewModel.SerialNumber;

            return achievement;
        }

        #endregion
        
        #region Methods

        /// <summary>
        /// Builds a new list of 22 manufacturer entries on each call, in this fixed order, each
        /// from the manufacturer's Name and Code.
        /// </summary>
        private List<SimpleLookup> GetBallManufacturers()
        {
            return new List<SimpleLookup>
                       {
                              new SimpleLookup(BallManufacturer.Global900.Name, BallManufacturer.Global900.Code), 
                            new SimpleLookup(BallManufacturer.ABS.Name, BallManufacturer.ABS.Code), 
                        new SimpleLookup(BallManufacturer.AMF.Name, BallManufacturer.AMF.Code), 
                        new SimpleLookup(BallManufacturer.AZO.Name, BallManufacturer.AZO.Code), 
                        new SimpleLookup(BallManufacturer.Brunswick.Name, BallManufacturer.Brunswick.Code), 
                        new SimpleLookup(BallManufacturer.Columbia.Name, BallManufacturer.Columbia.Code), 
                        new SimpleLookup(BallManufacturer.DV8.Name, BallManufacturer.DV8.Code), 
                        new SimpleLookup(BallManufacturer.Dynothane.Name, BallManufacturer.Dynothane.Code),
                        new SimpleLookup(BallManufacturer.Ebonite.Name, BallManufacturer.Ebonite.Code), 
                        new SimpleLookup(BallManufacturer.EliteBowling.Name, BallManufacturer.EliteBowling.Code), 
                        new SimpleLookup(BallManufacturer.Hammer.Name, BallManufacturer.Hammer.Code),                  
                        new SimpleLookup(BallManufacturer.LaneOne.Name, BallManufacturer.LaneOne.Code), 
                        new SimpleLookup(BallManufacturer.LaneMasters.Name, BallManufacturer.LaneMasters.Code), 
                        new SimpleLookup(BallManufacturer.LordField.Name, BallManufacturer.LordField.Code), 
                        new SimpleLookup(BallManufacturer.MoRich.Name, BallManufacturer.MoRich.Code), 
                        new SimpleLookup(BallManufacturer.Motiv.Name, BallManufacturer.Motiv.Code), 
                        new SimpleLookup(BallManufacturer.Radical.Name, BallManufacturer.Radical.Code), 
                        new SimpleLookup(BallManufacturer.Rotogrip.Name, BallManufacturer.Rotogrip.Code), 
                        new SimpleLookup(BallManufacturer.Seismic.Name, BallManufacturer.Seismic.Code), 
                        new SimpleLookup(BallManufacturer.Storm.Name, BallManufacturer.Storm.Code), 
                        new SimpleLookup(BallManufacturer.Track.Name, BallManufacturer.Track.Code), 
                        new SimpleLookup(BallManufacturer.Visionary.Name, BallManufacturer.Visionary.Code)
                       };
        }


        /// <summary>
        /// Resolves which association is the home one and copies its numbers into the view model.
        /// When the ID is null or EntityBase.NewId and the view model is editable, the association
        /// matching the local association's NationalIDPrefix is used instead. In every other case
        /// the given ID is kept as is, so a read-only entry with no association stays null. For
        /// example, an editable new entry with NewId gets the local association's NationalId, while
        /// the same entry read-only keeps NewId.
        /// </summary>
        private void SetupHomeAssociationCore(long? nationalAssociationId, HighScoreInfoViewModel viewModel, LocalAssociation localAssociation)
        {
            // default for added entries and saved entries with no association
            if ((nationalAssociationId == null || nationalAssociationId == EntityBase.NewId) && !viewModel.IsReadOnly)
            {
                // default to this association
                var ass = _associationService.GetByNationalIdPrefix((int)localAssociation.NationalIDPrefix);
                viewModel.HomeAssociationId = ass.NationalId;
            }
            else
            {
                // allow values to be inserted from HST
                viewModel.HomeAssociationId = nationalAssociationId;
            }

            // No Association Number or Affiliation Number for National HST
            if (viewModel.HomeAssociationId != null)
            {
                // A null HomeAssociationId skips this lookup entirely, leaving the affiliation,
                // number and name untouched.
                var selected = _associationService.GetByNationalId(viewModel.HomeAssociationId.Value);

                // When no association has that ID, the previous affiliation, number and name are
                // kept rather than cleared.
                if (selected != null)
                {
                    // Save off number values rather than the National Id since the national id
                    // could be changed to a non FENROVAN association.
                    viewModel.BowlerHomeAssocAffiliation = selected.NationalAffiliation;
                    viewModel.BowlerHomeAssociationNumber = selected.LocalAssociationNo;
                    viewModel.HomeAssociationName = selected.LocalAssociationName;
                }
            }
        }

        #endregion
    }
}
