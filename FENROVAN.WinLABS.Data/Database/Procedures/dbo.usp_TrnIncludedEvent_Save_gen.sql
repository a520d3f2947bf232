CREATE PROCEDURE dbo.usp_TrnIncludedEvent_Save_gen
    @ID bigint OUTPUT,
    @TrnVirtualEventID bigint,
    @TrnBowledEventID bigint,
    @XmitChangeFlag bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnIncludedEvent WHERE ID = @ID)
        UPDATE dbo.TrnIncludedEvent SET
            TrnVirtualEventID = @TrnVirtualEventID,
            TrnBowledEventID  = @TrnBowledEventID,
            XmitChangeFlag    = @XmitChangeFlag
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnIncludedEvent
        (
            ID, TrnVirtualEventID, TrnBowledEventID, XmitChangeFlag
        )
        VALUES
        (
            @ID, @TrnVirtualEventID, @TrnBowledEventID, @XmitChangeFlag
        );
END
