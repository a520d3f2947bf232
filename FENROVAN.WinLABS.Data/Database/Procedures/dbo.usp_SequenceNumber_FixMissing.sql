-- Creates the recap sheet counter (TrnTeams / RecapSheetNumber, keyed by event id) of every
-- event that has teams but no counter, starting from the highest number its teams already use.
CREATE PROCEDURE dbo.usp_SequenceNumber_FixMissing
AS
BEGIN
	SET NOCOUNT ON;
	INSERT INTO dbo.SequenceNumber (TableName, FieldName, SequenceKey, LastSequenceNumber)
	SELECT 'TrnTeams', 'RecapSheetNumber', CONVERT(nvarchar(30), t.TrnEventID), MAX(t.RecapSheetNumber)
	FROM dbo.TrnTeam t
	WHERE NOT EXISTS (
		SELECT 1
		FROM dbo.SequenceNumber n
		WHERE n.TableName = 'TrnTeams'
			AND n.FieldName = 'RecapSheetNumber'
			AND n.SequenceKey = CONVERT(nvarchar(30), t.TrnEventID))
	GROUP BY t.TrnEventID;
END
