CREATE PROCEDURE dbo.usp_TrnTeamParticipant_Save_gen
    @ID bigint OUTPUT,
    @TrnTeamID bigint,
    @TrnRosterParticipantID bigint,
    @Lineup smallint,
    @SharesTeamPrize bit,
    @XmitChangeFlag bit,
    @EnteringAverage smallint,
    @ConfirmedAverage smallint,
    @EnteringAverageVerified bit,
    @MembershipVerified bit,
    @AverageManuallyVerified bit,
    @MembershipManuallyVerified bit,
    @DidNotBowl bit,
    @SubstitutedID bigint,
    @FDPersonID bigint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnTeamParticipant WHERE ID = @ID)
        UPDATE dbo.TrnTeamParticipant SET
            TrnTeamID                  = @TrnTeamID,
            TrnRosterParticipantID     = @TrnRosterParticipantID,
            Lineup                     = @Lineup,
            SharesTeamPrize            = @SharesTeamPrize,
            XmitChangeFlag             = @XmitChangeFlag,
            EnteringAverage            = @EnteringAverage,
            ConfirmedAverage           = @ConfirmedAverage,
            EnteringAverageVerified    = @EnteringAverageVerified,
            MembershipVerified         = @MembershipVerified,
            AverageManuallyVerified    = @AverageManuallyVerified,
            MembershipManuallyVerified = @MembershipManuallyVerified,
            DidNotBowl                 = @DidNotBowl,
            SubstitutedID              = @SubstitutedID,
            FDPersonID                 = @FDPersonID
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnTeamParticipant
        (
            ID, TrnTeamID, TrnRosterParticipantID, Lineup, SharesTeamPrize, XmitChangeFlag,
            EnteringAverage, ConfirmedAverage, EnteringAverageVerified, MembershipVerified,
            AverageManuallyVerified, MembershipManuallyVerified, DidNotBowl, SubstitutedID,
            FDPersonID
        )
        VALUES
        (
            @ID, @TrnTeamID, @TrnRosterParticipantID, @Lineup, @SharesTeamPrize, @XmitChangeFlag,
            @EnteringAverage, @ConfirmedAverage, @EnteringAverageVerified, @MembershipVerified,
            @AverageManuallyVerified, @MembershipManuallyVerified, @DidNotBowl, @SubstitutedID,
            @FDPersonID
        );
END
