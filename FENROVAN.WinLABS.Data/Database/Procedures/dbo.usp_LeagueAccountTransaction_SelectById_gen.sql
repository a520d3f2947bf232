CREATE PROCEDURE dbo.usp_LeagueAccountTransaction_SelectById_gen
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
    WHERE ID = @ID;
END
