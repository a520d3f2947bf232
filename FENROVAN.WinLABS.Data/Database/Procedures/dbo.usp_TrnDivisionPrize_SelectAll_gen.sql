CREATE PROCEDURE dbo.usp_TrnDivisionPrize_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnDivisionID, WinningRank, CashAmount, XmitChangeFlag
    FROM dbo.TrnDivisionPrize
    ORDER BY ID;
END
