-- Clears the refulfill-card mark of every membership that has one; the caller gets how many.
CREATE PROCEDURE dbo.usp_BowlerMembership_Reset_RefulfillCard
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    UPDATE dbo.BowlerMembership
    SET RefulfillCard = NULL
    WHERE ISNULL(RefulfillCard, N'') <> N'';
END
