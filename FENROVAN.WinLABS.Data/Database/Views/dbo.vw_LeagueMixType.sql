-- Each league session with its contact officer (the role dbo.fn_LeagueContactRole gives for the
-- session's mix type and management) and that person's name, address and phones. ID is the
-- session id; a session without such an officer has no row.
CREATE VIEW dbo.vw_LeagueMixType
AS
SELECT s.ID,
	s.BowlingYear,
	s.Season,
	s.MixType,
	mt.Name AS MixTypeName,
	ob.Name AS LeagueName,
	o.Role,
	p.ID AS PersonID,
	p.FirstName,
	p.MiddleInit,
	p.LastName,
	p.Lineage,
	p.Address1,
	p.Address2,
	p.City,
	p.State,
	p.Zip,
	p.Country,
	p.DaytimePhone,
	p.EveningPhone,
	p.EmailAddress
FROM dbo.OBSession s
	INNER JOIN dbo.OrganizedBowling ob ON ob.ID = s.OrganizedBowlingID
	INNER JOIN dbo.OBOfficer o ON o.OBSessionID = s.ID AND o.Role = dbo.fn_LeagueContactRole(s.MixType, s.Managed)
	INNER JOIN dbo.Person p ON p.ID = o.PersonID
	LEFT OUTER JOIN dbo.Choice mt ON mt.Collection = 'LT' AND mt.Code = s.MixType;
