-- A new record id for SQL that inserts rows itself, in the form of IdGenerator.CreateId: the
-- seconds since 1997-03-01 followed by four digits, here random (plus @Seed), so that rows
-- inserted in the same second get different ids.
CREATE FUNCTION dbo.fn_CreateKey
(
	@Seed int
)
RETURNS bigint
AS
BEGIN
	DECLARE @Seconds bigint = CONVERT(bigint, DATEDIFF(second, '19970301', GETDATE()));
	DECLARE @Sequence bigint = (ABS(CHECKSUM((SELECT Value FROM dbo.vw_NewId))) + ISNULL(@Seed, 0)) % 10000;
	RETURN @Seconds * 10000 + @Sequence;
END
