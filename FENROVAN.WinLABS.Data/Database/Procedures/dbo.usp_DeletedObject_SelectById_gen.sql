-- The DeletedObject row with id @ID.
CREATE PROCEDURE dbo.usp_DeletedObject_SelectById_gen
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        ObjectType,
        ObjectID
    FROM dbo.DeletedObject
    WHERE ID = @ID;
END
