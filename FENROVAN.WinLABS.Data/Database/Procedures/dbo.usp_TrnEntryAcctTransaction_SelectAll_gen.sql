CREATE PROCEDURE dbo.usp_TrnEntryAcctTransaction_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEntryID, TrnEventID, TransactionDate, Type, Method, Description, Amount,
        StatementChangedFlag, XmitChangeFlag, CreditCardNo, CreditCardExpDate,
        CreditCardHolderPersonID
    FROM dbo.TrnEntryAcctTransaction
    ORDER BY ID;
END
