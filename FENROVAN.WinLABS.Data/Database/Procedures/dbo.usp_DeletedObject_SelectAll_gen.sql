-- All DeletedObject rows.
CREATE PROCEDURE dbo.usp_DeletedObject_SelectAll_gen
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        ObjectType,
        ObjectID
    FROM dbo.DeletedObject;
END
