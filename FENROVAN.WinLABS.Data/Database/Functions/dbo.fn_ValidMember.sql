-- 1 when one membership of the person, not voided, meets every condition at once (as
-- BowlerMembershipService.WasMember checks it): good on @AsOfDate (GoodFrom to GoodThrough, or up
-- to 60 days later with @AllowGracePeriod); of the organization (B local: includes local dues,
-- C state: includes state dues, D/E/F/U national: includes national dues, needs no validation,
-- is validated, or for D/E/F is that owner's product); a sport product with @SportOnly; a youth
-- product with @YouthOnly.
CREATE FUNCTION dbo.fn_ValidMember
(
	@PersonID bigint,
	@Organization nvarchar(2),
	@AsOfDate datetime,
	@SportOnly bit,
	@AllowGracePeriod bit,
	@YouthOnly bit
)
RETURNS bit
AS
BEGIN
	IF @AsOfDate IS NULL
		RETURN 0;

	IF EXISTS (
		SELECT 1
		FROM dbo.BowlerMembership bm
			INNER JOIN dbo.MembershipProduct mp ON mp.ID = bm.MembershipProductID
		WHERE bm.PersonID = @PersonID
			AND bm.Voided = 0
			AND @AsOfDate >= bm.GoodFrom
			AND @AsOfDate <= CASE WHEN @AllowGracePeriod = 1 THEN DATEADD(day, 60, bm.GoodThrough) ELSE bm.GoodThrough END
			AND ((@Organization = 'B' AND mp.IncludesLocal = 1)
				OR (@Organization = 'C' AND mp.IncludesState = 1)
				OR (@Organization IN ('D', 'E', 'F', 'U')
					AND (mp.IncludesNational = 1 OR mp.ValidationRequired = 0 OR bm.Validated = 1
						OR (@Organization <> 'U' AND mp.ProductOwner = @Organization))))
			AND (@SportOnly = 0 OR mp.IsSport = 1)
			AND (@YouthOnly = 0 OR mp.AgeCategory = 'Y'))
		RETURN 1;

	RETURN 0;
END
