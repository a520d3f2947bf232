CREATE PROCEDURE dbo.usp_TrnIncludedEvent_SelectById_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, TrnVirtualEventID, TrnBowledEventID, XmitChangeFlag
    FROM dbo.TrnIncludedEvent
    WHERE ID = @ID;
END
