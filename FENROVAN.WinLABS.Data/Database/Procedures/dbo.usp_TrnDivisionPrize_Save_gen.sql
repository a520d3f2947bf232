CREATE PROCEDURE dbo.usp_TrnDivisionPrize_Save_gen
    @ID bigint OUTPUT,
    @TrnDivisionID bigint,
    @WinningRank smallint,
    @CashAmount money,
    @XmitChangeFlag bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnDivisionPrize WHERE ID = @ID)
        UPDATE dbo.TrnDivisionPrize SET
            TrnDivisionID  = @TrnDivisionID,
            WinningRank    = @WinningRank,
            CashAmount     = @CashAmount,
            XmitChangeFlag = @XmitChangeFlag
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnDivisionPrize
        (
            ID, TrnDivisionID, WinningRank, CashAmount, XmitChangeFlag
        )
        VALUES
        (
            @ID, @TrnDivisionID, @WinningRank, @CashAmount, @XmitChangeFlag
        );
END
