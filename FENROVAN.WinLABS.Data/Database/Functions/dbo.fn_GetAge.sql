-- Age in whole years on a date; NULL without a birth date.
CREATE FUNCTION dbo.fn_GetAge
(
	@BirthDate datetime,
	@AsOf datetime
)
RETURNS int
AS
BEGIN
	IF @BirthDate IS NULL OR @AsOf IS NULL
		RETURN NULL;
	RETURN DATEDIFF(year, @BirthDate, @AsOf)
		- CASE WHEN DATEADD(year, DATEDIFF(year, @BirthDate, @AsOf), @BirthDate) > @AsOf THEN 1 ELSE 0 END;
END
