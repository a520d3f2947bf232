-- Sets @Exists to whether a zip code row with this code, city and state exists.
CREATE PROCEDURE dbo.usp_ZipCode_Exists
	@Code nvarchar(10),
	@City nvarchar(20),
	@State nvarchar(2),
	@Exists bit OUTPUT
AS
BEGIN
	SET NOCOUNT ON;
	SET @Exists = CASE WHEN EXISTS (
		SELECT 1
		FROM dbo.ZipCode
		WHERE Code = @Code AND City = @City AND State = @State) THEN 1 ELSE 0 END;
END
