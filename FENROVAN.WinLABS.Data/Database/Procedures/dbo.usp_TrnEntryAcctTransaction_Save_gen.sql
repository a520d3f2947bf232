CREATE PROCEDURE dbo.usp_TrnEntryAcctTransaction_Save_gen
    @ID bigint OUTPUT,
    @TrnEntryID bigint,
    @TrnEventID bigint,
    @TransactionDate datetime,
    @Type nvarchar(1),
    @Method nvarchar(1),
    @Description nvarchar(30),
    @Amount money,
    @StatementChangedFlag bit,
    @XmitChangeFlag bit,
    @CreditCardNo nvarchar(16),
    @CreditCardExpDate nvarchar(5),
    @CreditCardHolderPersonID bigint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnEntryAcctTransaction WHERE ID = @ID)
        UPDATE dbo.TrnEntryAcctTransaction SET
            TrnEntryID               = @TrnEntryID,
            TrnEventID               = @TrnEventID,
            TransactionDate          = @TransactionDate,
            Type                     = @Type,
            Method                   = @Method,
            Description              = @Description,
            Amount                   = @Amount,
            StatementChangedFlag     = @StatementChangedFlag,
            XmitChangeFlag           = @XmitChangeFlag,
            CreditCardNo             = @CreditCardNo,
            CreditCardExpDate        = @CreditCardExpDate,
            CreditCardHolderPersonID = @CreditCardHolderPersonID
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnEntryAcctTransaction
        (
            ID, TrnEntryID, TrnEventID, TransactionDate, Type, Method, Description, Amount,
            StatementChangedFlag, XmitChangeFlag, CreditCardNo, CreditCardExpDate,
            CreditCardHolderPersonID
        )
        VALUES
        (
            @ID, @TrnEntryID, @TrnEventID, @TransactionDate, @Type, @Method, @Description, @Amount,
            @StatementChangedFlag, @XmitChangeFlag, @CreditCardNo, @CreditCardExpDate,
            @CreditCardHolderPersonID
        );
END
