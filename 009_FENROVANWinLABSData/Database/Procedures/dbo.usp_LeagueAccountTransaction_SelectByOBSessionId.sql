CREATE PROCEDURE dbo.usp_LeagueAccountTransaction_SelectByOBSessionId
    @ID bigint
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
    WHERE OBSessionID = @ID
    ORDER BY TransactionDate, ID;
END
