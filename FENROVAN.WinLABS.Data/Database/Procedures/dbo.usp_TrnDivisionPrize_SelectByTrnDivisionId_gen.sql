CREATE PROCEDURE dbo.usp_TrnDivisionPrize_SelectByTrnDivisionId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnDivisionID, WinningRank, CashAmount, XmitChangeFlag
    FROM dbo.TrnDivisionPrize
    WHERE TrnDivisionID = @ID
    ORDER BY ID;
END
