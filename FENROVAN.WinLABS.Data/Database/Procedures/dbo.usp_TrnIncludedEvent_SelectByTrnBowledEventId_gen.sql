CREATE PROCEDURE dbo.usp_TrnIncludedEvent_SelectByTrnBowledEventId_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnVirtualEventID, TrnBowledEventID, XmitChangeFlag
    FROM dbo.TrnIncludedEvent
    WHERE TrnBowledEventID = @ID
    ORDER BY ID;
END
