CREATE PROCEDURE dbo.usp_LeagueAccountTransaction_SelectByOBSessionIds_gen
    @IdList dbo.IdListTable READONLY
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
    FROM dbo.LeagueAccountTransaction
    WHERE OBSessionID IN (SELECT IDParameter FROM @IdList);
END
