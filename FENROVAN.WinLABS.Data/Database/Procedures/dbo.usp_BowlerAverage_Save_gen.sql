-- Inserts or updates one BowlerAverage row by @ID; a new row keeps a key the caller made, else takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_BowlerAverage_Save_gen
    @ID bigint OUTPUT,
    @PersonID bigint,
    @BowlingYear smallint,
    @Season nvarchar(10),
    @Pins int,
    @Games smallint,
    @Average smallint,
    @Hand nvarchar(10),
    @VoidedBy nvarchar(30),
    @Reason nvarchar(30),
    @Transmitted bit,
    @XmitChangeFlag bit,
    @IsVoided bit,
    @OBSessionID bigint,
    @GameFormat nvarchar(10),
    @OBSessionName nvarchar(50),
    @OBSessionSanctionNo int,
    @DoNotAllowUpdates bit,
    @EnteredByNationalID smallint,
    @SystemOfRecordKey bigint,
    @SystemOfRecordID smallint,
    @IsYouth bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.BowlerAverage WHERE ID = @ID)
    BEGIN
        UPDATE dbo.BowlerAverage
        SET PersonID = @PersonID,
            BowlingYear = @BowlingYear,
            Season = @Season,
            Pins = @Pins,
            Games = @Games,
            Average = @Average,
            Hand = @Hand,
            VoidedBy = @VoidedBy,
            Reason = @Reason,
            Transmitted = @Transmitted,
            XmitChangeFlag = @XmitChangeFlag,
            IsVoided = @IsVoided,
            OBSessionID = @OBSessionID,
            GameFormat = @GameFormat,
            OBSessionName = @OBSessionName,
            OBSessionSanctionNo = @OBSessionSanctionNo,
            DoNotAllowUpdates = @DoNotAllowUpdates,
            EnteredByNationalID = @EnteredByNationalID,
            SystemOfRecordKey = @SystemOfRecordKey,
            SystemOfRecordID = @SystemOfRecordID,
            IsYouth = @IsYouth
        WHERE ID = @ID;
    END
    ELSE IF ISNULL(@ID, 0) = 0
    BEGIN
        INSERT INTO dbo.BowlerAverage (PersonID, BowlingYear, Season, Pins, Games, Average, Hand, VoidedBy, Reason, Transmitted, XmitChangeFlag, IsVoided, OBSessionID, GameFormat, OBSessionName, OBSessionSanctionNo, DoNotAllowUpdates, EnteredByNationalID, SystemOfRecordKey, SystemOfRecordID, IsYouth)
        VALUES (@PersonID, @BowlingYear, @Season, @Pins, @Games, @Average, @Hand, @VoidedBy, @Reason, @Transmitted, @XmitChangeFlag, @IsVoided, @OBSessionID, @GameFormat, @OBSessionName, @OBSessionSanctionNo, @DoNotAllowUpdates, @EnteredByNationalID, @SystemOfRecordKey, @SystemOfRecordID, @IsYouth);

        SET @ID = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.BowlerAverage ON;

        INSERT INTO dbo.BowlerAverage (ID, PersonID, BowlingYear, Season, Pins, Games, Average, Hand, VoidedBy, Reason, Transmitted, XmitChangeFlag, IsVoided, OBSessionID, GameFormat, OBSessionName, OBSessionSanctionNo, DoNotAllowUpdates, EnteredByNationalID, SystemOfRecordKey, SystemOfRecordID, IsYouth)
        VALUES (@ID, @PersonID, @BowlingYear, @Season, @Pins, @Games, @Average, @Hand, @VoidedBy, @Reason, @Transmitted, @XmitChangeFlag, @IsVoided, @OBSessionID, @GameFormat, @OBSessionName, @OBSessionSanctionNo, @DoNotAllowUpdates, @EnteredByNationalID, @SystemOfRecordKey, @SystemOfRecordID, @IsYouth);

        SET IDENTITY_INSERT dbo.BowlerAverage OFF;
    END
END
