CREATE PROCEDURE dbo.usp_TrnDivisionPrize_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnDivisionID, WinningRank, CashAmount, XmitChangeFlag
    FROM dbo.TrnDivisionPrize
    WHERE ID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
