CREATE PROCEDURE dbo.usp_TrnEntry_Save_gen
    @ID bigint OUTPUT,
    @OBSessionID bigint,
    @EntryNumber int,
    @EntryContactID bigint,
    @LocalAssociationID smallint,
    @SponsorName nvarchar(50),
    @ReceivedDate datetime,
    @Status nvarchar(1),
    @ConfirmedDate datetime,
    @RejectedDate datetime,
    @RejectedReason nvarchar(max),
    @LaneAssignmentRequest nvarchar(max),
    @XmitChangeFlag bit,
    @AccountBalance money,
    @StatementChangedFlag bit,
    @CenterID bigint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnEntry WHERE ID = @ID)
        UPDATE dbo.TrnEntry SET
            OBSessionID           = @OBSessionID,
            EntryNumber           = @EntryNumber,
            EntryContactID        = @EntryContactID,
            LocalAssociationID    = @LocalAssociationID,
            SponsorName           = @SponsorName,
            ReceivedDate          = @ReceivedDate,
            Status                = @Status,
            ConfirmedDate         = @ConfirmedDate,
            RejectedDate          = @RejectedDate,
            RejectedReason        = @RejectedReason,
            LaneAssignmentRequest = @LaneAssignmentRequest,
            XmitChangeFlag        = @XmitChangeFlag,
            AccountBalance        = @AccountBalance,
            StatementChangedFlag  = @StatementChangedFlag,
            CenterID              = @CenterID
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnEntry
        (
            ID, OBSessionID, EntryNumber, EntryContactID, LocalAssociationID, SponsorName,
            ReceivedDate, Status, ConfirmedDate, RejectedDate, RejectedReason,
            LaneAssignmentRequest, XmitChangeFlag, AccountBalance, StatementChangedFlag, CenterID
        )
        VALUES
        (
            @ID, @OBSessionID, @EntryNumber, @EntryContactID, @LocalAssociationID, @SponsorName,
            @ReceivedDate, @Status, @ConfirmedDate, @RejectedDate, @RejectedReason,
            @LaneAssignmentRequest, @XmitChangeFlag, @AccountBalance, @StatementChangedFlag,
            @CenterID
        );
END
