CREATE PROCEDURE dbo.usp_TrnIncludedEvent_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnVirtualEventID, TrnBowledEventID, XmitChangeFlag
    FROM dbo.TrnIncludedEvent
    WHERE ID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
