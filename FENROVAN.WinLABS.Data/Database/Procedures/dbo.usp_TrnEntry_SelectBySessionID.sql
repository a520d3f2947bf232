CREATE PROCEDURE dbo.usp_TrnEntry_SelectBySessionID
    @SessionId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, OBSessionID, EntryNumber, EntryContactID, LocalAssociationID, SponsorName, ReceivedDate,
        Status, ConfirmedDate, RejectedDate, RejectedReason, LaneAssignmentRequest, XmitChangeFlag,
        AccountBalance, StatementChangedFlag, CenterID
    FROM dbo.TrnEntry
    WHERE OBSessionID = @SessionId
    ORDER BY EntryNumber, ID;
END
