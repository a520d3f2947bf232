CREATE PROCEDURE dbo.usp_LeagueAccountTransaction_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        TransactionDate,
        Type,
        Method,
        Description,
        StatementChangeFlag,
        XmitChangeFlag,
        Amount,
        OBSessionID
    FROM dbo.LeagueAccountTransaction;
END
