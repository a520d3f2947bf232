CREATE PROCEDURE dbo.usp_TrnCheck_Save_gen
    @ID bigint OUTPUT,
    @OBSessionID bigint,
    @CheckNumber int,
    @CheckDate datetime,
    @CheckPayee nvarchar(60),
    @CheckAmount money,
    @CheckMemo nvarchar(max),
    @Address1 nvarchar(60),
    @Address2 nvarchar(60),
    @Address3 nvarchar(60),
    @Address4 nvarchar(60),
    @Address5 nvarchar(60),
    @CheckStatus nvarchar(1),
    @XmitChangeFlag bit,
    @EntryNumber int
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnCheck WHERE ID = @ID)
        UPDATE dbo.TrnCheck SET
            OBSessionID    = @OBSessionID,
            CheckNumber    = @CheckNumber,
            CheckDate      = @CheckDate,
            CheckPayee     = @CheckPayee,
            CheckAmount    = @CheckAmount,
            CheckMemo      = @CheckMemo,
            Address1       = @Address1,
            Address2       = @Address2,
            Address3       = @Address3,
            Address4       = @Address4,
            Address5       = @Address5,
            CheckStatus    = @CheckStatus,
            XmitChangeFlag = @XmitChangeFlag,
            EntryNumber    = @EntryNumber
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnCheck
        (
            ID, OBSessionID, CheckNumber, CheckDate, CheckPayee, CheckAmount, CheckMemo, Address1,
            Address2, Address3, Address4, Address5, CheckStatus, XmitChangeFlag, EntryNumber
        )
        VALUES
        (
            @ID, @OBSessionID, @CheckNumber, @CheckDate, @CheckPayee, @CheckAmount, @CheckMemo,
            @Address1, @Address2, @Address3, @Address4, @Address5, @CheckStatus, @XmitChangeFlag,
            @EntryNumber
        );
END
