-- One State row by its id.
CREATE PROCEDURE dbo.usp_State_SelectById_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;
	SELECT ID, Name, Code, CountryID
	FROM dbo.State
	WHERE ID = @ID;
END
