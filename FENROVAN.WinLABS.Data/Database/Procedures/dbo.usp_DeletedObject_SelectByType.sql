-- The DeletedObject rows of one object type code.
CREATE PROCEDURE dbo.usp_DeletedObject_SelectByType
    @ObjectType int
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        ObjectType,
        ObjectID
    FROM dbo.DeletedObject
    WHERE ObjectType = @ObjectType;
END
