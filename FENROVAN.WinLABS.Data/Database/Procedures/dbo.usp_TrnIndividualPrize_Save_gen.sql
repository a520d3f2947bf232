CREATE PROCEDURE dbo.usp_TrnIndividualPrize_Save_gen
    @ID bigint OUTPUT,
    @PersonID bigint,
    @TrnTeamParticipantID bigint,
    @CashAmount money,
    @XmitChangeFlag bit,
    @TrnDivisionID bigint,
    @WinningRank smallint,
    @TrnCheckID bigint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnIndividualPrize WHERE ID = @ID)
        UPDATE dbo.TrnIndividualPrize SET
            PersonID             = @PersonID,
            TrnTeamParticipantID = @TrnTeamParticipantID,
            CashAmount           = @CashAmount,
            XmitChangeFlag       = @XmitChangeFlag,
            TrnDivisionID        = @TrnDivisionID,
            WinningRank          = @WinningRank,
            TrnCheckID           = @TrnCheckID
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnIndividualPrize
        (
            ID, PersonID, TrnTeamParticipantID, CashAmount, XmitChangeFlag, TrnDivisionID,
            WinningRank, TrnCheckID
        )
        VALUES
        (
            @ID, @PersonID, @TrnTeamParticipantID, @CashAmount, @XmitChangeFlag, @TrnDivisionID,
            @WinningRank, @TrnCheckID
        );
END
