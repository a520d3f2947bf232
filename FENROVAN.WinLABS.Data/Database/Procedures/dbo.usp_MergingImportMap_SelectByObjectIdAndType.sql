-- The map of a local object of one type.
CREATE PROCEDURE dbo.usp_MergingImportMap_SelectByObjectIdAndType
    @ObjectId bigint,
    @ImportObjectType bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        m.ID,
        m.ImportObjectId,
        m.ImportObjectType,
        m.ObjectId,
        m.SystemOfRecordId
    FROM dbo.MergingImportMap m
    WHERE m.ObjectId = @ObjectId
        AND m.ImportObjectType = @ImportObjectType
    ORDER BY m.ID;
END
