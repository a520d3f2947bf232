CREATE PROCEDURE dbo.usp_TrnEntry_SelectByOBSessionId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, OBSessionID, EntryNumber, EntryContactID, LocalAssociationID, SponsorName, ReceivedDate,
        Status, ConfirmedDate, RejectedDate, RejectedReason, LaneAssignmentRequest, XmitChangeFlag,
        AccountBalance, StatementChangedFlag, CenterID
    FROM dbo.TrnEntry
    WHERE OBSessionID = @ID
    ORDER BY ID;
END
