-- The officials in one role whose term (GoodFromDate to GoodThroughDate, open-ended when the
-- end is empty) overlaps the span @DateFrom to @DateTo.
CREATE PROCEDURE dbo.usp_LocalAssociationOfficial_GetInRangeByRole
	@DateFrom date,
	@DateTo date,
	@Role nvarchar(255)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, LocalAssociationID, PersonID, Affiliation, XmitChangeFlag, GoodFromDate, GoodThroughDate, CosignerFromDate, CosignerThroughDate, DelegateOfficerRole, ElectedOnDate, Role, IsYouth
	FROM dbo.LocalAssociationOfficial
	WHERE Role = @Role
		AND (GoodFromDate IS NULL OR CONVERT(date, GoodFromDate) <= @DateTo)
		AND (GoodThroughDate IS NULL OR CONVERT(date, GoodThroughDate) >= @DateFrom)
	ORDER BY GoodFromDate;
END
