-- One ZipCode row by its id.
CREATE PROCEDURE dbo.usp_ZipCode_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Code, City, State, AreaCode, Country
	FROM dbo.ZipCode
	WHERE ID = @ID;
END
