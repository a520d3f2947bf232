-- After a transmittal went out: the memberships it carried are marked transmitted, get their
-- transmittal date (if they had none) and drop out of the next selection.
CREATE PROCEDURE dbo.usp_BowlerMembership_AfterTransmittalProcess
AS
BEGIN
    -- The row count is the caller's result.
    SET NOCOUNT OFF;

    UPDATE bm
    SET Transmitted = 1,
        XmitChangeFlag = 0,
        DateTransmitted = ISNULL(bm.DateTransmitted, GETDATE())
    FROM dbo.BowlerMembership bm
    WHERE bm.XmitChangeFlag = 1
        AND bm.DoNotTransmit = 0;
END
