-- Inserts or updates one FDImportMap row by @Id; a new row keeps a key the caller made, else takes the next identity value, which goes back in @Id.
CREATE PROCEDURE dbo.usp_FDImportMap_Save_gen
    @Id bigint OUTPUT,
    @OwnerId nvarchar(50),
    @ImportObjectId nvarchar(50),
    @WinLABSObjectId bigint,
    @ObjectType int,
    @XmitChangeFlag bit,
    @Used bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.FDImportMap WHERE ID = @Id)
    BEGIN
        UPDATE dbo.FDImportMap
        SET OwnerId = @OwnerId,
            ImportObjectId = @ImportObjectId,
            WinLABSObjectId = @WinLABSObjectId,
            ObjectType = @ObjectType,
            XmitChangeFlag = @XmitChangeFlag,
            Used = @Used
        WHERE ID = @Id;
    END
    ELSE IF ISNULL(@Id, 0) = 0
    BEGIN
        INSERT INTO dbo.FDImportMap (OwnerId, ImportObjectId, WinLABSObjectId, ObjectType, XmitChangeFlag, Used)
        VALUES (@OwnerId, @ImportObjectId, @WinLABSObjectId, @ObjectType, @XmitChangeFlag, @Used);

        SET @Id = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.FDImportMap ON;

        INSERT INTO dbo.FDImportMap (ID, OwnerId, ImportObjectId, WinLABSObjectId, ObjectType, XmitChangeFlag, Used)
        VALUES (@Id, @OwnerId, @ImportObjectId, @WinLABSObjectId, @ObjectType, @XmitChangeFlag, @Used);

        SET IDENTITY_INSERT dbo.FDImportMap OFF;
    END
END
