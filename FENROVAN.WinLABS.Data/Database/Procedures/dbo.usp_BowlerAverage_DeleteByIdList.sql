-- Deletes the averages in @IdList; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_BowlerAverage_DeleteByIdList
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.BowlerAverage
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
