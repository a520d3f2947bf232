-- The achievement sponsors (Choice column, the sponsor codes of collection WS) this association
-- works with: the same owners as dbo.fn_GetMembershipProductChoices.
CREATE FUNCTION dbo.fn_GetSponsorChoices()
RETURNS TABLE
AS
RETURN
(
	SELECT Choice
	FROM dbo.fn_GetMembershipProductChoices()
);
