-- The month-by-month counts of usp_MembershipComparison_Select for the products of one owner
-- (@MembershipType: the product owner code, e.g. U for the national body, B for local); an empty
-- type counts every national membership.
CREATE PROCEDURE dbo.usp_GetMembershipComparisonData
	@MembershipType varchar(10),
	@BowlingYear int,
	@IncludeYouth bit = 1
AS
BEGIN
	SET NOCOUNT ON;
	WITH Months AS (
		SELECT n AS SortKey,
			((n + 6) % 12) + 1 AS [Month]
		FROM (VALUES (1), (2), (3), (4), (5), (6), (7), (8), (9), (10), (11), (12)) m(n)
	),
	Purchases AS (
		SELECT MONTH(bm.PurchaseDate) AS [Month], COUNT(*) AS MembershipsPurchased
		FROM dbo.BowlerMembership bm
			INNER JOIN dbo.MembershipProduct mp ON mp.ID = bm.MembershipProductID
		WHERE bm.BowlingYear = @BowlingYear
			AND bm.Voided = 0
			AND ((ISNULL(@MembershipType, '') = '' AND mp.IncludesNational = 1) OR mp.ProductOwner = @MembershipType)
			AND (@IncludeYouth = 1 OR bm.IsYouth = 0)
		GROUP BY MONTH(bm.PurchaseDate)
	)
	SELECT m.SortKey AS GenKey,
		DATENAME(month, DATEFROMPARTS(2000, m.[Month], 1)) AS MonthPurchased,
		@BowlingYear + CASE WHEN m.[Month] >= 8 THEN 0 ELSE 1 END AS [Year],
		m.[Month],
		m.SortKey,
		ISNULL(p.MembershipsPurchased, 0) AS MembershipsPurchased
	FROM Months m
		LEFT OUTER JOIN Purchases p ON p.[Month] = m.[Month]
	ORDER BY m.SortKey;
END
