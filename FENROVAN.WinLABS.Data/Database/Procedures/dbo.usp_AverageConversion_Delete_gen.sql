-- Deletes the AverageConversion row with id @ID.
CREATE PROCEDURE dbo.usp_AverageConversion_Delete_gen
    @ID bigint
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.AverageConversion
    WHERE ID = @ID;
END
