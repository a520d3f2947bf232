CREATE PROCEDURE dbo.usp_OBParticipant_Save_gen
    @ID bigint OUTPUT,
    @OBSessionID bigint,
    @PersonID bigint,
    @Active bit,
    @RosterChangeFlag bit,
    @PrimaryAverageID bigint,
    @XmitChangeFlag bit,
    @ReplicationLock bit,
    @IsYouth bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.OBParticipant WHERE ID = @ID)
        UPDATE dbo.OBParticipant
        SET OBSessionID = @OBSessionID,
            PersonID = @PersonID,
            Active = @Active,
            RosterChangeFlag = @RosterChangeFlag,
            PrimaryAverageID = @PrimaryAverageID,
            XmitChangeFlag = @XmitChangeFlag,
            ReplicationLock = @ReplicationLock,
            IsYouth = @IsYouth
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.OBParticipant
            (ID, OBSessionID, PersonID, Active, RosterChangeFlag, PrimaryAverageID, XmitChangeFlag, ReplicationLock, IsYouth)
        VALUES
            (@ID, @OBSessionID, @PersonID, @Active, @RosterChangeFlag, @PrimaryAverageID, @XmitChangeFlag, @ReplicationLock, @IsYouth);
END
