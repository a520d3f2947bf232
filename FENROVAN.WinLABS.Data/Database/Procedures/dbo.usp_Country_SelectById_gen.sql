-- One Country row by its id.
CREATE PROCEDURE dbo.usp_Country_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Name, Code, CodeName
	FROM dbo.Country
	WHERE ID = @ID;
END
