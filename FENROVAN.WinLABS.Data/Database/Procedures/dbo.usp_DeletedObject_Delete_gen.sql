-- Deletes the DeletedObject row with id @ID.
CREATE PROCEDURE dbo.usp_DeletedObject_Delete_gen
    @ID bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.DeletedObject
    WHERE ID = @ID;
END
