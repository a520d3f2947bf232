CREATE PROCEDURE dbo.usp_TrnRosterParticipant_Save_gen
    @ID bigint OUTPUT,
    @TrnEntryID bigint,
    @PersonID bigint,
    @Lineup smallint,
    @EnteringAverage smallint,
    @ConfirmedAverage smallint,
    @EnteringAverageVerified bit,
    @XmitChangeFlag bit,
    @AverageManuallyVerified bit,
    @ExcludeFromVirtualTeams bit,
    @AverageRating smallint,
    @AverageRatingGames smallint,
    @NoAverageRatingFound bit,
    @FDTDateBowls datetime
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnRosterParticipant WHERE ID = @ID)
        UPDATE dbo.TrnRosterParticipant SET
            TrnEntryID              = @TrnEntryID,
            PersonID                = @PersonID,
            Lineup                  = @Lineup,
            EnteringAverage         = @EnteringAverage,
            ConfirmedAverage        = @ConfirmedAverage,
            EnteringAverageVerified = @EnteringAverageVerified,
            XmitChangeFlag          = @XmitChangeFlag,
            AverageManuallyVerified = @AverageManuallyVerified,
            ExcludeFromVirtualTeams = @ExcludeFromVirtualTeams,
            AverageRating           = @AverageRating,
            AverageRatingGames      = @AverageRatingGames,
            NoAverageRatingFound    = @NoAverageRatingFound,
            FDTDateBowls            = @FDTDateBowls
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnRosterParticipant
        (
            ID, TrnEntryID, PersonID, Lineup, EnteringAverage, ConfirmedAverage,
            EnteringAverageVerified, XmitChangeFlag, AverageManuallyVerified,
            ExcludeFromVirtualTeams, AverageRating, AverageRatingGames, NoAverageRatingFound,
            FDTDateBowls
        )
        VALUES
        (
            @ID, @TrnEntryID, @PersonID, @Lineup, @EnteringAverage, @ConfirmedAverage,
            @EnteringAverageVerified, @XmitChangeFlag, @AverageManuallyVerified,
            @ExcludeFromVirtualTeams, @AverageRating, @AverageRatingGames, @NoAverageRatingFound,
            @FDTDateBowls
        );
END
