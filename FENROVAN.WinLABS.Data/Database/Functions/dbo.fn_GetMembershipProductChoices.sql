-- The product owners (Choice column, the owner/sponsor codes) whose membership products this
-- association works with: local (B), state (C) and the national body (U) always, ABC (D), WIBC
-- (E) and YABA (F) when the association processes as one of them.
CREATE FUNCTION dbo.fn_GetMembershipProductChoices()
RETURNS TABLE
AS
RETURN
(
	SELECT o.Choice
	FROM (VALUES ('B', NULL), ('C', NULL), ('U', NULL), ('D', 'ABC'), ('E', 'WIBC'), ('F', 'YABA')) o(Choice, ProcessAs)
	WHERE o.ProcessAs IS NULL
		OR EXISTS (
			SELECT 1
			FROM dbo.LocalAssociation la
			WHERE (o.ProcessAs = 'ABC' AND la.ProcessAsABC = 1)
				OR (o.ProcessAs = 'WIBC' AND la.ProcessAsWIBC = 1)
				OR (o.ProcessAs = 'YABA' AND la.ProcessAsYABA = 1))
);
