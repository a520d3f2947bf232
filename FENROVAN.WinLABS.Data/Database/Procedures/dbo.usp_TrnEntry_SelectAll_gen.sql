CREATE PROCEDURE dbo.usp_TrnEntry_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, OBSessionID, EntryNumber, EntryContactID, LocalAssociationID, SponsorName, ReceivedDate,
        Status, ConfirmedDate, RejectedDate, RejectedReason, LaneAssignmentRequest, XmitChangeFlag,
        AccountBalance, StatementChangedFlag, CenterID
    FROM dbo.TrnEntry
    ORDER BY ID;
END
