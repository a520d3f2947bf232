CREATE PROCEDURE dbo.usp_NationalAwardData_Delete_gen
	@ID bigint
AS
BEGIN
	DELETE FROM dbo.NationalAwardData
	WHERE ID = @ID;
END
