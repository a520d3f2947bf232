-- The DeletedObject rows whose ids are in @IdList.
CREATE PROCEDURE dbo.usp_DeletedObject_SelectByIdList_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        ObjectType,
        ObjectID
    FROM dbo.DeletedObject
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
