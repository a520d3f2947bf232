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
        OBSessionID,
        -- The league's running balance after each entry, in the register's order.
        SUM(ISNULL(Amount, 0)) OVER (ORDER BY TransactionDate, ID ROWS UNBOUNDED PRECEDING) AS Balance
    FROM dbo.LeagueAccountTransaction
    WHERE OBSessionID = @ID
    ORDER BY TransactionDate, ID;
END
