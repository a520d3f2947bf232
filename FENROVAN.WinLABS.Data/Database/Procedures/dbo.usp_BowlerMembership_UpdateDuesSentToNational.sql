-- Records the dues owed to national as sent, on every membership where they differ.
CREATE PROCEDURE dbo.usp_BowlerMembership_UpdateDuesSentToNational
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    UPDATE dbo.BowlerMembership
    SET DuesSentToNational = TotalDuesToNational
    WHERE DoNotTransmit = 0
        AND (DuesSentToNational IS NULL
             OR TotalDuesToNational IS NULL
             OR DuesSentToNational <> TotalDuesToNational);
END
