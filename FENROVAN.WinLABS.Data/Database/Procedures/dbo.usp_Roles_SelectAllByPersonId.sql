-- Every role of a person: league bowler (role YY/ZZ), league or tournament officer (the officer's
-- role code), tournament bowler (TR B) and entry contact (TR A), association official (the
-- official's role code) and center owner or manager (CR A/B). OrganizationTypeCode is the ROT
-- choice: A league, B local association, C center, D tournament.
CREATE PROCEDURE dbo.usp_Roles_SelectAllByPersonId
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

	UNION ALL
	-- league and tournament officers
	SELECT o.ID,
		p.ID,
		p.FirstName,
		p.LastName,
		p.NationalIDPrefix,
		p.NationalIDSuffix,
		s.ID,
		ob.Name,
		CASE WHEN ob.OBType = 'L' THEN 'A' ELSE 'D' END,
		CASE WHEN ob.OBType = 'L' THEN 'League' ELSE 'Tournament' END,
		ISNULL(rc.Name, o.Role),
		o.Role,
		CONVERT(bit, CASE WHEN s.CurrentSeason = 1 THEN 1 ELSE 0 END),
		s.ScheduleBegins,
		s.ScheduleEnds
	FROM dbo.OBOfficer o
		INNER JOIN dbo.Person p ON p.ID = o.PersonID
		INNER JOIN dbo.OBSession s ON s.ID = o.OBSessionID
		INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
		LEFT OUTER JOIN dbo.Choice rc ON rc.Collection = 'LO' AND rc.Code = o.Role
	WHERE o.PersonID = @PersonId

	UNION ALL
	-- tournament bowlers (on an entry's roster)
	SELECT rp.ID,
		p.ID,
		p.FirstName,
		p.LastName,
		p.NationalIDPrefix,
		p.NationalIDSuffix,
		s.ID,
		ob.Name,
		'D',
		'Tournament',
		'Tournament Confirmed Bowler',
		'B',
		CONVERT(bit, CASE WHEN s.CurrentSeason = 1 THEN 1 ELSE 0 END),
		s.ScheduleBegins,
		s.ScheduleEnds
	FROM dbo.TrnRosterParticipant rp
		INNER JOIN dbo.Person p ON p.ID = rp.PersonID
		INNER JOIN dbo.TrnEntry e ON e.ID = rp.TrnEntryID
		INNER JOIN dbo.OBSession s ON s.ID = e.OBSessionID
		INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
	WHERE rp.PersonID = @PersonId

	UNION ALL
	-- tournament entry contacts
	SELECT e.ID,
		p.ID,
		p.FirstName,
		p.LastName,
		p.NationalIDPrefix,
		p.NationalIDSuffix,
		s.ID,
		ob.Name,
		'D',
		'Tournament',
		'Tournament Entry Contact',
		'A',
		CONVERT(bit, CASE WHEN s.CurrentSeason = 1 THEN 1 ELSE 0 END),
		s.ScheduleBegins,
		s.ScheduleEnds
	FROM dbo.TrnEntry e
		INNER JOIN dbo.Person p ON p.ID = e.EntryContactID
		INNER JOIN dbo.OBSession s ON s.ID = e.OBSessionID
		INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
	WHERE e.EntryContactID = @PersonId

	UNION ALL
	-- association officials
	SELECT lo.ID,
		p.ID,
		p.FirstName,
		p.LastName,
		p.NationalIDPrefix,
		p.NationalIDSuffix,
		la.ID,
		la.AssociationName,
		'B',
		'Local Association',
		ISNULL(rc.Name, lo.Role),
		lo.Role,
		CONVERT(bit, CASE WHEN lo.GoodThroughDate IS NULL OR lo.GoodThroughDate >= CONVERT(date, GETDATE()) THEN 1 ELSE 0 END),
		lo.GoodFromDate,
		lo.GoodThroughDate
	FROM dbo.LocalAssociationOfficial lo
		INNER JOIN dbo.Person p ON p.ID = lo.PersonID
		LEFT OUTER JOIN dbo.LocalAssociation la ON la.ID = lo.LocalAssociationID
		LEFT OUTER JOIN dbo.Choice rc ON rc.Collection = 'AO' AND rc.Code = lo.Role
	WHERE lo.PersonID = @PersonId

	UNION ALL
	-- center owners and managers
	SELECT c.ID,
		p.ID,
		p.FirstName,
		p.LastName,
		p.NationalIDPrefix,
		p.NationalIDSuffix,
		c.ID,
		c.Name,
		'C',
		'Center',
		CASE WHEN c.OwnerID = p.ID THEN 'Center Owner' ELSE 'Center Manager' END,
		CASE WHEN c.OwnerID = p.ID THEN 'A' ELSE 'B' END,
		CONVERT(bit, 1),
		NULL,
		NULL
	FROM dbo.Center c
		INNER JOIN dbo.Person p ON p.ID = @PersonId AND (c.OwnerID = p.ID OR c.ManagerID = p.ID);
END
