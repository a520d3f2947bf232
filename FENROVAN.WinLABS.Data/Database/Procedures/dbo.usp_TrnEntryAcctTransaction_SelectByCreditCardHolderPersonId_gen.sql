CREATE PROCEDURE dbo.usp_TrnEntryAcctTransaction_SelectByCreditCardHolderPersonId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnEntryID, TrnEventID, TransactionDate, Type, Method, Description, Amount,
        StatementChangedFlag, XmitChangeFlag, CreditCardNo, CreditCardExpDate,
        CreditCardHolderPersonID
    FROM dbo.TrnEntryAcctTransaction
    WHERE CreditCardHolderPersonID = @ID
    ORDER BY ID;
END
