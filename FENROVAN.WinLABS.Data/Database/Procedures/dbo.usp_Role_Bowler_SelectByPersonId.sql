-- The league bowler roles of a person: one row per league session the person bowls in, the
-- role code YY (active bowler) or ZZ (inactive bowler).
CREATE PROCEDURE dbo.usp_Role_Bowler_SelectByPersonId
	@PersonId bigint
AS
BEGIN
	SET NOCOUNT ON;
	-- league bowlers: active or inactive participant of a league session
	SELECT op.ID AS Id,
		p.ID AS PersonId,
		p.FirstName,
		p.LastName,
		p.NationalIDPrefix AS NationalIdPrefix,
		p.NationalIDSuffix AS NationalIdSuffix,
		s.ID AS OrganizationId,
		ob.Name AS OrganizationName,
		'A' AS OrganizationTypeCode,
		'League' AS OrganizationTypeName,
		CASE WHEN op.Active = 1 THEN 'Active Bowler' ELSE 'Inactive Bowler' END AS RoleName,
		CASE WHEN op.Active = 1 THEN 'YY' ELSE 'ZZ' END AS RoleCode,
		CONVERT(bit, CASE WHEN s.CurrentSeason = 1 THEN 1 ELSE 0 END) AS IsCurrent,
		s.ScheduleBegins AS StartingDate,
		s.ScheduleEnds AS EndingDate
	FROM dbo.OBParticipant op
		INNER JOIN dbo.Person p ON p.ID = op.PersonID
		INNER JOIN dbo.OBSession s ON s.ID = op.OBSessionID
		INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
	WHERE op.PersonID = @PersonId
		AND ob.OBType = 'L'
	ORDER BY s.BowlingYear DESC, ob.Name;
END
