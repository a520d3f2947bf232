-- The number of handicapped (type A) and scratch (type B) divisions of each tournament event.
CREATE VIEW dbo.vw_TrnEventDivisionTypeCounts
AS
SELECT e.ID AS TrnEventID,
	SUM(CASE WHEN d.Type = 'A' THEN 1 ELSE 0 END) AS HandicapDivisionCount,
	SUM(CASE WHEN d.Type = 'B' THEN 1 ELSE 0 END) AS ScratchDivisionCount
FROM dbo.TrnEvent e
	LEFT OUTER JOIN dbo.TrnDivision d ON d.TrnEventID = e.ID
GROUP BY e.ID;
