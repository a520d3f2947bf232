-- Saves the map of an imported membership product kept under its own id: the product is both
-- the imported and the local object (type 1600, the product transmittal code). @Id comes back as
-- the key of the map row.
CREATE PROCEDURE dbo.usp_MergingImportMap_MembershipProduct_Save
    @Id bigint OUTPUT,
    @ImportObjectId bigint,
    @SystemOfRecordId bigint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.MergingImportMap WHERE ID = @Id)
    BEGIN
        UPDATE dbo.MergingImportMap
        SET ImportObjectId = @ImportObjectId,
            ImportObjectType = 1600,
            ObjectId = @ImportObjectId,
            SystemOfRecordId = @SystemOfRecordId
        WHERE ID = @Id;
    END
    ELSE
    BEGIN
        INSERT INTO dbo.MergingImportMap (ImportObjectId, ImportObjectType, ObjectId, SystemOfRecordId)
        VALUES (@ImportObjectId, 1600, @ImportObjectId, @SystemOfRecordId);

        SET @Id = SCOPE_IDENTITY();
    END
END
