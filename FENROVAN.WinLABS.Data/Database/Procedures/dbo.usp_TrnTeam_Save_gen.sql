CREATE PROCEDURE dbo.usp_TrnTeam_Save_gen
    @ID bigint OUTPUT,
    @TrnEntryID bigint,
    @TrnEventID bigint,
    @TrnSquadID bigint,
    @PaidHandicappedFee bit,
    @HandicappedDivisionID bigint,
    @PaidScratchFee bit,
    @ScratchDivisionID bigint,
    @Name nvarchar(30),
    @XmitChangeFlag bit,
    @ScratchScore smallint,
    @ScratchRanking smallint,
    @Handicap smallint,
    @HandicappedRanking smallint,
    @Disqualified bit,
    @DisqualifiedReason nvarchar(50),
    @DisqualifiedBy nvarchar(20),
    @StartingLane smallint,
    @ScratchPrize money,
    @HandicappedPrize money,
    @EnteringAverage smallint,
    @RecapSheetNumber smallint,
    @RecapSheetOrder smallint,
    @DisclaimedScratchPrize bit,
    @DisclaimedHandicappedPrize bit,
    @RegistrantNotified bit,
    @DuplicateTeam bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnTeam WHERE ID = @ID)
        UPDATE dbo.TrnTeam SET
            TrnEntryID                 = @TrnEntryID,
            TrnEventID                 = @TrnEventID,
            TrnSquadID                 = @TrnSquadID,
            PaidHandicappedFee         = @PaidHandicappedFee,
            HandicappedDivisionID      = @HandicappedDivisionID,
            PaidScratchFee             = @PaidScratchFee,
            ScratchDivisionID          = @ScratchDivisionID,
            Name                       = @Name,
            XmitChangeFlag             = @XmitChangeFlag,
            ScratchScore               = @ScratchScore,
            ScratchRanking             = @ScratchRanking,
            Handicap                   = @Handicap,
            HandicappedRanking         = @HandicappedRanking,
            Disqualified               = @Disqualified,
            DisqualifiedReason         = @DisqualifiedReason,
            DisqualifiedBy             = @DisqualifiedBy,
            StartingLane               = @StartingLane,
            ScratchPrize               = @ScratchPrize,
            HandicappedPrize           = @HandicappedPrize,
            EnteringAverage            = @EnteringAverage,
            RecapSheetNumber           = @RecapSheetNumber,
            RecapSheetOrder            = @RecapSheetOrder,
            DisclaimedScratchPrize     = @DisclaimedScratchPrize,
            DisclaimedHandicappedPrize = @DisclaimedHandicappedPrize,
            RegistrantNotified         = @RegistrantNotified,
            DuplicateTeam              = @DuplicateTeam
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnTeam
        (
            ID, TrnEntryID, TrnEventID, TrnSquadID, PaidHandicappedFee, HandicappedDivisionID,
            PaidScratchFee, ScratchDivisionID, Name, XmitChangeFlag, ScratchScore, ScratchRanking,
            Handicap, HandicappedRanking, Disqualified, DisqualifiedReason, DisqualifiedBy,
            StartingLane, ScratchPrize, HandicappedPrize, EnteringAverage, RecapSheetNumber,
            RecapSheetOrder, DisclaimedScratchPrize, DisclaimedHandicappedPrize, RegistrantNotified,
            DuplicateTeam
        )
        VALUES
        (
            @ID, @TrnEntryID, @TrnEventID, @TrnSquadID, @PaidHandicappedFee, @HandicappedDivisionID,
            @PaidScratchFee, @ScratchDivisionID, @Name, @XmitChangeFlag, @ScratchScore,
            @ScratchRanking, @Handicap, @HandicappedRanking, @Disqualified, @DisqualifiedReason,
            @DisqualifiedBy, @StartingLane, @ScratchPrize, @HandicappedPrize, @EnteringAverage,
            @RecapSheetNumber, @RecapSheetOrder, @DisclaimedScratchPrize,
            @DisclaimedHandicappedPrize, @RegistrantNotified, @DuplicateTeam
        );
END
