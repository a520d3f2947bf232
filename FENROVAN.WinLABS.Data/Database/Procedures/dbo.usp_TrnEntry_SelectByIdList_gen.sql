CREATE PROCEDURE dbo.usp_TrnEntry_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, OBSessionID, EntryNumber, EntryContactID, LocalAssociationID, SponsorName, ReceivedDate,
        Status, ConfirmedDate, RejectedDate, RejectedReason, LaneAssignmentRequest, XmitChangeFlag,
        AccountBalance, StatementChangedFlag, CenterID
    FROM dbo.TrnEntry
    WHERE ID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
