-- The number of participants of each session, apart for active (Active = 1) and inactive ones.
CREATE VIEW dbo.vw_OBSessionParticipantCount
AS
SELECT OBSessionID AS ObSessionID,
	Active,
	COUNT(*) AS ParticipantCount
FROM dbo.OBParticipant
GROUP BY OBSessionID, Active;
