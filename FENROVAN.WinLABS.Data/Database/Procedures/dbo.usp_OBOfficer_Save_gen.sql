CREATE PROCEDURE dbo.usp_OBOfficer_Save_gen
    @ID bigint OUTPUT,
    @OBSessionID bigint,
    @PersonID bigint,
    @Role nvarchar(2),
    @XmitChangeFlag bit,
    @ReplicationLock bit,
    @IsYouth bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.OBOfficer WHERE ID = @ID)
        UPDATE dbo.OBOfficer
        SET OBSessionID = @OBSessionID,
            PersonID = @PersonID,
            Role = @Role,
            XmitChangeFlag = @XmitChangeFlag,
            ReplicationLock = @ReplicationLock,
            IsYouth = @IsYouth
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.OBOfficer
            (ID, OBSessionID, PersonID, Role, XmitChangeFlag, ReplicationLock, IsYouth)
        VALUES
            (@ID, @OBSessionID, @PersonID, @Role, @XmitChangeFlag, @ReplicationLock, @IsYouth);
END
