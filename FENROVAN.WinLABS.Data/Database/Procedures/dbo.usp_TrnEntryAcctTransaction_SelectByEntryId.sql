CREATE PROCEDURE dbo.usp_TrnEntryAcctTransaction_SelectByEntryId
    @TrnEntryId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEntryID, TrnEventID, TransactionDate, Type, Method, Description, Amount,
        StatementChangedFlag, XmitChangeFlag, CreditCardNo, CreditCardExpDate,
        CreditCardHolderPersonID
    FROM dbo.TrnEntryAcctTransaction
    WHERE TrnEntryID = @TrnEntryId
    ORDER BY TransactionDate, ID;
END
