-- Inserts or updates one MergingImportMap row by @Id; a new row keeps a key the caller made, else takes the next identity value, which goes back in @Id.
CREATE PROCEDURE dbo.usp_MergingImportMap_Save_gen
    @Id bigint OUTPUT,
    @ImportObjectId bigint,
    @ImportObjectType int,
    @ObjectId bigint,
    @SystemOfRecordId bigint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.MergingImportMap WHERE ID = @Id)
    BEGIN
        UPDATE dbo.MergingImportMap
        SET ImportObjectId = @ImportObjectId,
            ImportObjectType = @ImportObjectType,
            ObjectId = @ObjectId,
            SystemOfRecordId = @SystemOfRecordId
        WHERE ID = @Id;
    END
    ELSE IF ISNULL(@Id, 0) = 0
    BEGIN
        INSERT INTO dbo.MergingImportMap (ImportObjectId, ImportObjectType, ObjectId, SystemOfRecordId)
        VALUES (@ImportObjectId, @ImportObjectType, @ObjectId, @SystemOfRecordId);

        SET @Id = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.MergingImportMap ON;

        INSERT INTO dbo.MergingImportMap (ID, ImportObjectId, ImportObjectType, ObjectId, SystemOfRecordId)
        VALUES (@Id, @ImportObjectId, @ImportObjectType, @ObjectId, @SystemOfRecordId);

        SET IDENTITY_INSERT dbo.MergingImportMap OFF;
    END
END
