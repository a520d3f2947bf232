-- Deletes the memberships in @IdList.
CREATE PROCEDURE dbo.usp_BowlerMembership_DeleteByIdList
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    DELETE FROM dbo.BowlerMembership
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
