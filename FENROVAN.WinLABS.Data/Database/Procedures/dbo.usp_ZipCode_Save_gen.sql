-- Inserts or updates one ZipCode row under the id the caller gives in @ID.
CREATE PROCEDURE dbo.usp_ZipCode_Save_gen
	@ID bigint OUTPUT,
	@Code nvarchar(10),
	@City nvarchar(20),
	@State nvarchar(2),
	@AreaCode nvarchar(3),
	@Country nvarchar(2)
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.ZipCode WHERE ID = @ID)
		UPDATE dbo.ZipCode
		SET Code = @Code,
			City = @City,
			State = @State,
			AreaCode = @AreaCode,
			Country = @Country
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.ZipCode (ID, Code, City, State, AreaCode, Country)
		VALUES (@ID, @Code, @City, @State, @AreaCode, @Country);
	END
END
