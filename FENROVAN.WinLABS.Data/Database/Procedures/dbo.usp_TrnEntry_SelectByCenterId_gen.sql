CREATE PROCEDURE dbo.usp_TrnEntry_SelectByCenterId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, OBSessionID, EntryNumber, EntryContactID, LocalAssociationID, SponsorName, ReceivedDate,
        Status, ConfirmedDate, RejectedDate, RejectedReason, LaneAssignmentRequest, XmitChangeFlag,
        AccountBalance, StatementChangedFlag, CenterID
    FROM dbo.TrnEntry
    WHERE CenterID = @ID
    ORDER BY ID;
END
