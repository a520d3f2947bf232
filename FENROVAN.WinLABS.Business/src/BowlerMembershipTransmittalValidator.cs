/*
 * Decides whether a bowler membership may be deleted, adding membership rules on top of the base
 * transmittal check. While the start-new-season flag is set, deletion needs the membership
 * transmitted with no pending change flag; otherwise a membership that is transmitted but not
 * voided is refused.
 */
using FENROVAN.WinLABS.Entities;

namespace FENROVAN.WinLABS.Business
{
    public class BowlerMembershipTransmittalValidator : TransmittalValidator<BowlerMembership>, IStartNewSeasonProcess
    {
        public BowlerMembershipTransmittalValidator(IXmitChangeService<BowlerMembership> xmitChangeService)
            : base(xmitChangeService)
        {
        }

        public bool RunningStartNewSeason { get; set; }

        public override FENROVANSystem.Responses.ValidationResponse ValidateDeletion(FENROVAN.WinLABS.Entities.BowlerMembership entity)
        {
            var response = new FENROVANSystem.Responses.ValidationResponse();
            // Base messages are merged first, so the caller gets both the base errors and the
            // membership errors in one response.
            response.AddResponse(base.ValidateDeletion(entity));

            if (RunningStartNewSeason)
            {
                if (!entity.Transmitted || entity.XmitChangeFlag)
                {
                    response.ValidationMessages.AddError("Memberships must be transmitted prior to deletion.");
                }
            }
            else if (entity.Transmitted && !entity.Voided)
            {
                response.ValidationMessages.AddError("Membership can only be voided.");
            }

            return response;
        }
    }
}
