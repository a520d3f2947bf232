CREATE PROCEDURE dbo.usp_TrnEntryAcctTransaction_SelectByTrnEntryIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEntryID, TrnEventID, TransactionDate, Type, Method, Description, Amount,
        StatementChangedFlag, XmitChangeFlag, CreditCardNo, CreditCardExpDate,
        CreditCardHolderPersonID
    FROM dbo.TrnEntryAcctTransaction
    WHERE TrnEntryID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
