-- Gives a new recap sheet number to teams whose number another entry in the same bowled event already holds.
CREATE PROCEDURE dbo.usp_TrnTeam_FixDuplicateRecapSheetNumbers
    @wlEVENT_BOWLED nvarchar(1),
    @OBSessionID nvarchar(20)
AS
BEGIN
    SET NOCOUNT ON;

    DECLARE @SessionID bigint = CONVERT(bigint, @OBSessionID);
    DECLARE @Fix TABLE
    (
        TrnEventID bigint NOT NULL,
        TrnEntryID bigint NOT NULL,
        OldNumber smallint NOT NULL,
        NewNumber smallint NOT NULL,
        PRIMARY KEY (TrnEventID, TrnEntryID, OldNumber)
    );

    -- In each bowled event (Type = @wlEVENT_BOWLED) of the session a recap sheet number belongs
    -- to one entry: the entry that holds it on its earliest team keeps it, every other entry
    -- holding it gets a new number after the highest one used or handed out in that event.
    -- Teams of one entry that share a number (singles split from one doubles team) keep sharing.
    WITH Holders AS
    (
        SELECT t.TrnEventID, t.TrnEntryID, t.RecapSheetNumber, MIN(t.ID) AS FirstTeamID
        FROM dbo.TrnTeam t
        INNER JOIN dbo.TrnEvent e ON e.ID = t.TrnEventID
        WHERE e.OBSessionID = @SessionID
          AND e.Type = @wlEVENT_BOWLED
          AND t.RecapSheetNumber > 0
        GROUP BY t.TrnEventID, t.TrnEntryID, t.RecapSheetNumber
    ),
    Ranked AS
    (
        SELECT TrnEventID, TrnEntryID, RecapSheetNumber, FirstTeamID,
               ROW_NUMBER() OVER (PARTITION BY TrnEventID, RecapSheetNumber ORDER BY FirstTeamID) AS Holder
        FROM Holders
    ),
    Moved AS
    (
        SELECT TrnEventID, TrnEntryID, RecapSheetNumber,
               ROW_NUMBER() OVER (PARTITION BY TrnEventID ORDER BY RecapSheetNumber, FirstTeamID) AS Step
        FROM Ranked
        WHERE Holder > 1
    )
    INSERT INTO @Fix (TrnEventID, TrnEntryID, OldNumber, NewNumber)
    SELECT m.TrnEventID, m.TrnEntryID, m.RecapSheetNumber,
           CONVERT(smallint, CASE WHEN ISNULL(sq.LastNumber, 0) > tm.MaxNumber THEN sq.LastNumber ELSE tm.MaxNumber END + m.Step)
    FROM Moved m
    CROSS APPLY (SELECT MAX(CONVERT(int, t.RecapSheetNumber)) AS MaxNumber
                 FROM dbo.TrnTeam t
                 WHERE t.TrnEventID = m.TrnEventID) tm
    OUTER APPLY (SELECT MAX(CONVERT(int, sn.LastSequenceNumber)) AS LastNumber
                 FROM dbo.SequenceNumber sn
                 WHERE sn.TableName = N'TrnTeams'
                   AND sn.FieldName = N'RecapSheetNumber'
                   AND sn.SequenceKey = CONVERT(nvarchar(20), m.TrnEventID)) sq;

    UPDATE t
    SET RecapSheetNumber = f.NewNumber
    FROM dbo.TrnTeam t
    INNER JOIN @Fix f ON f.TrnEventID = t.TrnEventID
                     AND f.TrnEntryID = t.TrnEntryID
                     AND f.OldNumber = t.RecapSheetNumber;

    -- The event's recap sheet counter goes on after the new numbers.
    UPDATE sn
    SET LastSequenceNumber = f.LastNumber
    FROM dbo.SequenceNumber sn
    INNER JOIN (SELECT TrnEventID, MAX(NewNumber) AS LastNumber
                FROM @Fix
                GROUP BY TrnEventID) f ON sn.SequenceKey = CONVERT(nvarchar(20), f.TrnEventID)
    WHERE sn.TableName = N'TrnTeams'
      AND sn.FieldName = N'RecapSheetNumber'
      AND ISNULL(sn.LastSequenceNumber, 0) < f.LastNumber;
END
