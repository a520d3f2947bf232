CREATE PROCEDURE dbo.usp_TrnDivisionPrize_SelectByDivisionID
    @TrnDivisionId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnDivisionID, WinningRank, CashAmount, XmitChangeFlag
    FROM dbo.TrnDivisionPrize
    WHERE TrnDivisionID = @TrnDivisionId
    ORDER BY WinningRank, ID;
END
