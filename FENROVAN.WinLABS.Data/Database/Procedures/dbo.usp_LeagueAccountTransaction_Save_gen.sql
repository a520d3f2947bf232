CREATE PROCEDURE dbo.usp_LeagueAccountTransaction_Save_gen
    @ID bigint OUTPUT,
    @TransactionDate datetime,
    @Type nvarchar(2),
    @Method nvarchar(2),
    @Description nvarchar(255),
    @StatementChangeFlag bit,
    @XmitChangeFlag bit,
    @Amount money,
    @OBSessionID bigint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.LeagueAccountTransaction WHERE ID = @ID)
        UPDATE dbo.LeagueAccountTransaction
        SET TransactionDate = @TransactionDate,
            Type = @Type,
            Method = @Method,
            Description = @Description,
            StatementChangeFlag = @StatementChangeFlag,
            XmitChangeFlag = @XmitChangeFlag,
            Amount = @Amount,
            OBSessionID = @OBSessionID
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.LeagueAccountTransaction
            (ID, TransactionDate, Type, Method, Description, StatementChangeFlag, XmitChangeFlag, Amount, OBSessionID)
        VALUES
            (@ID, @TransactionDate, @Type, @Method, @Description, @StatementChangeFlag, @XmitChangeFlag, @Amount, @OBSessionID);
END
