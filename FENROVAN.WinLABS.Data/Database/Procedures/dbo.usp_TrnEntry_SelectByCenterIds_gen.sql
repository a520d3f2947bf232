CREATE PROCEDURE dbo.usp_TrnEntry_SelectByCenterIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, OBSessionID, EntryNumber, EntryContactID, LocalAssociationID, SponsorName, ReceivedDate,
        Status, ConfirmedDate, RejectedDate, RejectedReason, LaneAssignmentRequest, XmitChangeFlag,
        AccountBalance, StatementChangedFlag, CenterID
    FROM dbo.TrnEntry
    WHERE CenterID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
