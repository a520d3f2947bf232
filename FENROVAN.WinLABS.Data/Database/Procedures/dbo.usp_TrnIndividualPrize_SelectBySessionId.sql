-- Individual prizes of one tournament session: through their division's event or their check.
CREATE PROCEDURE dbo.usp_TrnIndividualPrize_SelectBySessionId
    @sessionId bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        p.ID, p.PersonID, p.TrnTeamParticipantID, p.CashAmount, p.XmitChangeFlag, p.TrnDivisionID,
        p.WinningRank, p.TrnCheckID
    FROM dbo.TrnIndividualPrize p
    WHERE EXISTS (SELECT 1
                  FROM dbo.TrnDivision d
                  INNER JOIN dbo.TrnEvent e ON e.ID = d.TrnEventID
                  WHERE d.ID = p.TrnDivisionID AND e.OBSessionID = @sessionId)
       OR EXISTS (SELECT 1
                  FROM dbo.TrnCheck c
                  WHERE c.ID = p.TrnCheckID AND c.OBSessionID = @sessionId)
    ORDER BY p.TrnDivisionID, p.WinningRank, p.ID;
END
