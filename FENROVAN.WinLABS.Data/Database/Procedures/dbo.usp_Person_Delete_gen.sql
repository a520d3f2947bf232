-- Deletes the Person row with id @ID.
CREATE PROCEDURE dbo.usp_Person_Delete_gen
    @ID bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.Person
    WHERE ID = @ID;
END
