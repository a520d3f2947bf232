CREATE PROCEDURE dbo.usp_OrganizedBowling_Save_gen
    @ID bigint OUTPUT,
    @Name nvarchar(50),
    @OBType nvarchar(1),
    @XmitChangeFlag bit,
    @ReplicationLock bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.OrganizedBowling WHERE ID = @ID)
        UPDATE dbo.OrganizedBowling
        SET Name = @Name,
            OBType = @OBType,
            XmitChangeFlag = @XmitChangeFlag,
            ReplicationLock = @ReplicationLock
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.OrganizedBowling
            (ID, Name, OBType, XmitChangeFlag, ReplicationLock)
        VALUES
            (@ID, @Name, @OBType, @XmitChangeFlag, @ReplicationLock);
END
