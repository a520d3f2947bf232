CREATE PROCEDURE dbo.usp_TrnEntryAcctTransaction_SelectByTrnEventId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEntryID, TrnEventID, TransactionDate, Type, Method, Description, Amount,
        StatementChangedFlag, XmitChangeFlag, CreditCardNo, CreditCardExpDate,
        CreditCardHolderPersonID
    FROM dbo.TrnEntryAcctTransaction
    WHERE TrnEventID = @ID
    ORDER BY ID;
END
