-- Deletes the BowlerMembership row with id @ID.
CREATE PROCEDURE dbo.usp_BowlerMembership_Delete_gen
    @ID bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.BowlerMembership
    WHERE ID = @ID;
END
