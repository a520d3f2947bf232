CREATE PROCEDURE dbo.usp_TrnIncludedEvent_SelectByTrnVirtualEventId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnVirtualEventID, TrnBowledEventID, XmitChangeFlag
    FROM dbo.TrnIncludedEvent
    WHERE TrnVirtualEventID = @ID
    ORDER BY ID;
END
