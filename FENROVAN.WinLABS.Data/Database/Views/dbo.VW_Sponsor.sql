-- The sponsors of awards and achievements (Choice collection WS): code and name.
CREATE VIEW dbo.VW_Sponsor
AS
SELECT Code,
	Name,
	Rank
FROM dbo.Choice
WHERE Collection = 'WS';
