-- Inserts or updates one State row; a new row takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_State_Save_gen
	@ID bigint OUTPUT,
	@Name nvarchar(100),
	@Code nvarchar(10),
	@CountryID bigint
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.State WHERE ID = @ID)
		UPDATE dbo.State
		SET Name = @Name,
			Code = @Code,
			CountryID = @CountryID
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.State (Name, Code, CountryID)
		VALUES (@Name, @Code, @CountryID);
		SET @ID = SCOPE_IDENTITY();
	END
END
