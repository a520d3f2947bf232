-- Deletes the BowlerAverage row with id @ID.
CREATE PROCEDURE dbo.usp_BowlerAverage_Delete_gen
    @ID bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.BowlerAverage
    WHERE ID = @ID;
END
