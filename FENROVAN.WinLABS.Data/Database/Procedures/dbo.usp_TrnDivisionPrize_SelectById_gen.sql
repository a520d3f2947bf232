CREATE PROCEDURE dbo.usp_TrnDivisionPrize_SelectById_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnDivisionID, WinningRank, CashAmount, XmitChangeFlag
    FROM dbo.TrnDivisionPrize
    WHERE ID = @ID;
END
