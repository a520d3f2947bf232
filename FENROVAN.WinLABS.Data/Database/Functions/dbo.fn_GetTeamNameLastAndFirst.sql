-- The name a tournament team is listed under: its own name, else its bowlers' names last name
-- first ("Smith, John / Jones, Mary") in lineup order.
CREATE FUNCTION dbo.fn_GetTeamNameLastAndFirst
(
	@TrnTeamID bigint
)
RETURNS nvarchar(1000)
AS
BEGIN
	DECLARE @Name nvarchar(1000) = (SELECT NULLIF(LTRIM(RTRIM(Name)), '') FROM dbo.TrnTeam WHERE ID = @TrnTeamID);
	IF @Name IS NOT NULL
		RETURN @Name;

	RETURN STUFF((
		SELECT ' / ' + ISNULL(p.LastName, '') + ', ' + ISNULL(p.FirstName, '')
		FROM dbo.TrnTeamParticipant tp
			INNER JOIN dbo.TrnRosterParticipant rp ON rp.ID = tp.TrnRosterParticipantID
			INNER JOIN dbo.Person p ON p.ID = rp.PersonID
		WHERE tp.TrnTeamID = @TrnTeamID
		ORDER BY tp.Lineup, p.LastName, p.FirstName
		FOR XML PATH(''), TYPE).value('.', 'nvarchar(1000)'), 1, 3, '');
END
