/*
 * Moves a bowler achievement application through its statuses. It turns the achievement's state
 * into display text, closes an application by fixing its validity, status and award acceptance
 * dates, and reopens one by clearing them. UpdateApplicationStatus loads the linked session when
 * there is one, stores the validation messages, and then either closes or reopens the application.
 * SetLocalCopyOnly also keeps allocated award quantities in step with the local-copy flag. It
 * releases them when an application becomes a local copy and restores them, after recomputing the
 * status, when it stops being one, saving each changed award through the award service.
 */
using System;
using System.Linq;
using FENROVAN.WinLABS.Business.FENROVANSystem.BaseServices.Validation;
using FENROVAN.WinLABS.Business.FENROVANSystem.Responses;
using FENROVAN.WinLABS.Common;
using FENROVAN.WinLABS.Entities;
namespace FENROVAN.WinLABS.Business
{
    public class BowlerAchievementApplicationService : BaseService, IBowlerAchievementApplicationService
    {
        private readonly Lazy<IAwardService> _awardService;
        private readonly Lazy<IOBSessionService> _obSessionService;
        private readonly IBowlerAchievementValidationService _validationService;
        public BowlerAchievementApplicationService(IConfiguration config, Lazy<IAwardService> awardService, IBowlerAchievementValidationService validationService, Lazy<IOBSessionService> obSessionService)
            : base(config)
        {
            _awardService = awardService;
            _validationService = validationService;
            _obSessionService = obSessionService;
        }

        /// <summary>
        /// Checks run top to bottom and the first match wins. A local copy therefore reads as
        /// historical even when invalid, and an invalid achievement is reported before any award
        /// state. Status values other than the three tested give an empty string.
        /// </summary>
        public string GetApplicationStatus(BowlerAchievement bowlerAchievement)
        {
            if (bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Incomplete)
                return "Application incomplete";
            if (bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Pending)
            {
                if (bowlerAchievement.DateSubmitted != null)
                    return "Waiting for approval";
                else
                    return "Waiting to be transmitted";
            }
            if (bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Complete)
            {
                if (bowlerAchievement.LocalCopyOnly)
                    return "Historical information only";
                else if (bowlerAchievement.IsValidAchievement == false)
                    return "Achievement not valid";
                else if (bowlerAchievement.NationalAward != null) // Fulfilled Nationally
                {
                    // A national award with no acceptance date is reported as rejected before its
                    // fulfillment choice is examined.
                    if (bowlerAchievement.NationalAwardDateAccepted == null)
                        return "Award rejected";
                    else if (bowlerAchievement.NationalFulfilledByChoice == AwardFulfillmentChoices.Local)
                    {
                        if (bowlerAchievement.NationalAward.TrackInventory == false)
                            return "Complete";
                        else if (bowlerAchievement.NationalAwardDateFulfilled == null)
                            return "Waiting to print pick ticket";
                        return "Pick ticket printed";
                    }
                    else if (new[] { AwardFulfillmentChoices.ABC, AwardFulfillmentChoices.WIBC, AwardFulfillmentChoices.YABA }.Contains(bowlerAchievement.NationalFulfilledByChoice))
                    {
                        // For the three listed fulfillment choices, the send-to choice is read
                        // from the national award, while the next branch reads it from the bowler
                        // achievement. Received-at-local is checked first, so a received award
                        // shows as received whatever the send-to choice.
                        if (bowlerAchievement.NationalAwardDateFulfilled == null)
                            return "National fulfillment in progress";
                        if (bowlerAchievement.NationalAwardDateReceivedAtLocal != null)
                            return "Shipped and received";
                        if (bowlerAchievement.NationalAward.NationalSendToChoice == NationalSendTo.LocalAssociation)
                            return "Shipped but not received";
                        if (bowlerAchievement.NationalAward.NationalSendToChoice == NationalSendTo.NationalBowler)
                            return "Shipped to bowler";
                        return "Complete";
                    }
                    else if (bowlerAchievement.NationalFulfilledByChoice == AwardFulfillmentChoices.FENROVAN)
                    {
                        if (bowlerAchievement.NationalAwardDateFulfilled == null)
                            return "National fulfillment in progress";
                        if (bowlerAchievement.NationalAwardDateReceivedAtLocal != null)
                            return "Shipped and received";
                        if (bowlerAchievement.NationalSendToChoice == NationalSendTo.LocalAssociation)
                            return "Shipped but not received";
                        if (bowlerAchievement.NationalSendToChoice == NationalSendTo.NationalBowler)
                            return "Shipped to bowler";
                        if (bowlerAchievement.NationalSendToChoice == NationalSendTo.CompetitionOfficial)
                            return "Shipped to league secretary";
                        if (bowlerAchievement.NationalSendToChoice == NationalSendTo.Other)
                            return "Shipped";
                        return "Complete";
                    }
                    return "Complete";
                }
                else if (bowlerAchievement.LocalAward != null) // Local award
                {
                    if (bowlerAchievement.LocalAward.TrackInventory == false)
                        return "Complete";
                    else if (bowlerAchievement.LocalAwardDateFulfilled == null)
                        return "Waiting to print pick ticket";
                    return "Pick ticket printed";
                }
                else
                    return "Historical info only (no award chosen)";
            }

            return "";
        }

        public void UpdateApplicationStatus(BowlerAchievement bowlerAchievement)
        {
            OBSession session = null;

            // A session is fetched only when OBSessionId has a value; otherwise validation runs
            // with a null session.
            if (bowlerAchievement.OBSessionId != null)
                session = _obSessionService.Value.Get(bowlerAchievement.OBSessionId.Value, true);

            UpdateApplicationStatusCore(bowlerAchievement, session);
        }

        public void CloseApplication(BowlerAchievement bowlerAchievement)
        {
            // Acts only on an incomplete application or on a pending one that is a local copy; any
            // other status is left as it is. CloseAchievement must run before CloseLocalAward,
            // because CloseLocalAward reads the IsValidAchievement value it sets.
            if (bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Incomplete
                || (bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Pending && bowlerAchievement.LocalCopyOnly))
            {
                CloseAchievement(bowlerAchievement);
                CloseNationalAward(bowlerAchievement);
                CloseLocalAward(bowlerAchievement);
            }
        }


        /// <summary>
        /// Local copies can always be reopened. Reopening is refused for a completed, submitted,
        /// valid high-score achievement, for a completed national submission that was already
        /// accepted or fulfilled, and for a completed application whose local award was fulfilled.
        /// Beyond those, only pending or complete applications qualify, so an incomplete one
        /// returns false.
        /// </summary>
        public bool CanBeReopened(BowlerAchievement bowlerAchievement)
        {
            if (bowlerAchievement.LocalCopyOnly)
                return true;
            if (bowlerAchievement.Achievement != null)
            {
                if (bowlerAchievement.Achievement.HighScore && bowlerAchievement.DateSubmitted != null
                    && bowlerAchievement.IsValidAchievement && bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Complete)
                    return false;
            }
            if(bowlerAchievement.IsFulfilledNationally)
            {
                if (bowlerAchievement.DateSubmitted != null
                    && (bowlerAchievement.NationalAwardDateAccepted != null || bowlerAchievement.NationalAwardDateFulfilled != null )
                    && bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Complete)
                    return false;
            }
            if (bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Complete)
            {
                if (bowlerAchievement.LocalAwardDateFulfilled != null)
                    return false;
            }
            return bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Pending
                || bowlerAchievement.ApplicationStatusChoice == ApplicationStatus.Complete;
        }

        /// <summary>
        /// Clearing validity and both acceptance dates means a later close stamps them again.
        /// Allocated quantities are not changed here; SetLocalCopyOnly adjusts them itself.
        /// </summary>
        public void ReopenApplication(BowlerAchievement bowlerAchievement)
        {
            if (CanBeReopened(bowlerAchievement))
            {
                bowlerAchievement.IsValidAchievement = false;
                bowlerAchievement.NationalAwardDateAccepted = null;
                bowlerAchievement.LocalAwardDateAccepted = null;
                bowlerAchievement.ApplicationStatusChoice = ApplicationStatus.Incomplete;
            }
        }

        public SaveResponse SetLocalCopyOnly(BowlerAchievement bolwerAchievement, bool isLocalCopyOnly)
        {
            var response = new SaveResponse();

            if (isLocalCopyOnly)
            {
                // Only an award that tracks inventory and was accepted but not yet fulfilled has
                // its allocation released. Unaccepted or fulfilled awards are left alone.
                if (bolwerAchievement.NationalAward != null && bolwerAchievement.NationalAward.TrackInventory 
                    && bolwerAchievement.NationalAwardDateAccepted != null && bolwerAchievement.NationalAwardDateFulfilled == null)
                {
                    bolwerAchievement.NationalAward.RemoveAllocatedQuantity();
                    response.AddResponse(_awardService.Value.Save(bolwerAchievement.NationalAward));
                }

                if (bolwerAchievement.LocalAward != null && bolwerAchievement.LocalAward.TrackInventory && bolwerAchievement.LocalAwardDateAccepted != null && bolwerAchievement.LocalAwardDateFulfilled == null)
                {
                    bolwerAchievement.LocalAward.RemoveAllocatedQuantity();
                    response.AddResponse(_awardService.Value.Save(bolwerAchievement.LocalAward));
                }

                // The flag is set before the status update so that UpdateApplicationStatusCore
                // takes the close path for a local copy.
                bolwerAchievement.LocalCopyOnly = true;
                UpdateApplicationStatus(bolwerAchievement);
            }
            else
            {
                // While LocalCopyOnly is still true, CanBeReopened passes, so a local copy being
                // turned back is reset to incomplete with both acceptance dates cleared.
                ReopenApplication(bolwerAchievement);
                bolwerAchievement.LocalCopyOnly = false;
                // The status update may close the application again and re-stamp the acceptance
                // dates, so the checks below see the recomputed dates. An award that is accepted
                // again and unfulfilled gets its allocation back, while one left unaccepted gets
                // none.
                UpdateApplicationStatus(bolwerAchievement);

                if (bolwerAchievement.NationalAward != null && bolwerAchievement.NationalAward.TrackInventory && bolwerAchievement.NationalAwardDateAccepted != null
                    && bolwerAchievement.NationalAwardDateFulfilled == null)
                {
                    bolwerAchievement.NationalAward.AddAllocatedQuantity();
                    response.AddResponse(_awardService.Value.Save(bolwerAchievement.NationalAward));
                }

                if (bolwerAchievement.LocalAward != null && bolwerAchievement.LocalAward.TrackInventory && bolwerAchievement.LocalAwardDateAccepted != null
                    && bolwerAchievement.LocalAwardDateFulfilled == null)
                {
                    bolwerAchievement.LocalAward.AddAllocatedQuantity();
                    response.AddResponse(_awardService.Value.Save(bolwerAchievement.LocalAward));
                }
            }

            return response;
        }

        #region Private

        private void UpdateApplicationStatusCore(BowlerAchievement bowlerAchievement, OBSession session)
        {
            // update invalid reasons
            var achievementInvalidReasons = _validationService.GetAchievementInvalidReasons(bowlerAchievement, session);
            bowlerAchievement.AchievementInvalidReasons = achievementInvalidReasons.ValidationMessage;
            var nationalAwardNotAcceptedReasons = _validationService.GetNationalAwardNotAcceptedReasons(bowlerAchievement);
            bowlerAchievement.NationalAwardNotAcceptedReasons = nationalAwardNotAcceptedReasons.ValidationMessage;

            // Valid or local-copy applications go to CloseApplication, which itself acts only on
            // incomplete ones or pending local copies. Otherwise, an application not marked closed
            // is reopened, subject to CanBeReopened.
            if (bowlerAchievement.IsAchievementAndAwardValid || bowlerAchievement.LocalCopyOnly)
                CloseApplication(bowlerAchievement);
            else
            {
                if (bowlerAchievement.ApplicationClosed == false)
                    ReopenApplication(bowlerAchievement);
            }
        }

        private void CloseAchievement(BowlerAchievement bowlerAchievement)
        {
            // Without an achievement the status falls back to incomplete, and IsValidAchievement
            // is left unchanged.
            if (bowlerAchievement.Achievement == null)
                bowlerAchievement.ApplicationStatusChoice = ApplicationStatus.Incomplete;
            else
            {
                // A high-score achievement is valid here only as a local copy, and any invalid
                // reason makes an achievement invalid. Example: a high score that is not a local
                // copy and has no invalid reasons gives false and Pending. A non-high-score with a
                // nationally fulfilled national award gives true and Pending, and the same with no
                // national award gives Complete.
                bowlerAchievement.IsValidAchievement = (bowlerAchievement.Achievement.HighScore == false || bowlerAchievement.LocalCopyOnly) && bowlerAchievement.HasInvalidAchievementReasons == false;
                bowlerAchievement.ApplicationStatusChoice = bowlerAchievement.LocalCopyOnly ? ApplicationStatus.Complete :
                    (bowlerAchievement.Achievement.HighScore ? ApplicationStatus.Pending :
                    (bowlerAchievement.NationalAward == null ? ApplicationStatus.Complete :
                    (bowlerAchievement.IsFulfilledNationally ? ApplicationStatus.Pending : ApplicationStatus.Complete)));
            }
        }

        private void CloseLocalAward(BowlerAchievement bowlerAchievement)
        {
            // An existing date is kept, so repeated closes preserve the first day. The date is
            // cleared when there is no local award or the achievement is invalid, and set to today
            // otherwise.
            var acceptedDate = bowlerAchievement.LocalAwardDateAccepted;
            if (bowlerAchievement.LocalAward != null)
            {
                if (bowlerAchievement.IsValidAchievement == false)
                    acceptedDate = null;
                else if (acceptedDate == null)
                    acceptedDate = DateTime.Today;
            }
            else
                acceptedDate = null;
            bowlerAchievement.LocalAwardDateAccepted = acceptedDate;
        }

        private void CloseNationalAward(BowlerAchievement bowlerAchievement)
        {
            if (bowlerAchievement.NationalAward != null)
            {
                // Only a national award that is not fulfilled nationally, or a local copy, is
                // stamped here; for other nationally fulfilled awards the existing date is left
                // untouched. Invalid award reasons clear the date, and a missing date is set to
                // today.
                if (bowlerAchievement.IsFulfilledNationally == false || bowlerAchievement.LocalCopyOnly)
                {
                    if (bowlerAchievement.HasInvalidAwardReasons == true)
                        bowlerAchievement.NationalAwardDateAccepted = null;
                    else if (bowlerAchievement.NationalAwardDateAccepted == null)
                        bowlerAchievement.NationalAwardDateAccepted = DateTime.Today;
                }
            }
            else
                bowlerAchievement.NationalAwardDateAccepted = null;
        }

        #endregion
    }
}
