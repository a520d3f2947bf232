CREATE PROCEDURE dbo.usp_TrnIncludedEvent_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnVirtualEventID, TrnBowledEventID, XmitChangeFlag
    FROM dbo.TrnIncludedEvent
    ORDER BY ID;
END
