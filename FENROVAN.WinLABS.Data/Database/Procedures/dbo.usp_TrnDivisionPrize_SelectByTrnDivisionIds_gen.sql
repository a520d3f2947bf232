CREATE PROCEDURE dbo.usp_TrnDivisionPrize_SelectByTrnDivisionIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnDivisionID, WinningRank, CashAmount, XmitChangeFlag
    FROM dbo.TrnDivisionPrize
    WHERE TrnDivisionID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
