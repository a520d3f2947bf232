-- 1 when the membership products on sale (not hidden) come from more than one product owner, so
-- that the dues worksheet names each product with its owner.
CREATE FUNCTION dbo.fn_IsLDS()
RETURNS bit
AS
BEGIN
	RETURN CASE WHEN (SELECT COUNT(DISTINCT ProductOwner) FROM dbo.MembershipProduct WHERE Hidden = 0) > 1 THEN 1 ELSE 0 END;
END
