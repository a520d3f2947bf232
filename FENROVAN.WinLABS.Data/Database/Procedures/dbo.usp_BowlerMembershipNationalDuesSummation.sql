-- The dues still owed to national over all memberships: what each owes national less what was
-- already sent (memberships marked do-not-transmit are left out).
CREATE PROCEDURE dbo.usp_BowlerMembershipNationalDuesSummation
AS
BEGIN
    SET NOCOUNT ON;

    SELECT SUM(ISNULL(bm.TotalDuesToNational, 0) - ISNULL(bm.DuesSentToNational, 0))
    FROM dbo.BowlerMembership bm
    WHERE bm.DoNotTransmit = 0;
END
