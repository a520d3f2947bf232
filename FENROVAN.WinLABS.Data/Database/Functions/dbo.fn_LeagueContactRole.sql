-- The league officer role that is a league's contact: the league manager (F) of a managed league,
-- else the secretary (C) - as LeagueOfficerService.GetContact chooses it.
CREATE FUNCTION dbo.fn_LeagueContactRole
(
	@MixType nvarchar(10),
	@Managed bit
)
RETURNS nvarchar(2)
AS
BEGIN
	RETURN CASE WHEN @Managed = 1 THEN 'F' ELSE 'C' END;
END
