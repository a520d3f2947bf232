-- Inserts or updates one Country row; a new row takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_Country_Save_gen
	@ID bigint OUTPUT,
	@Name nvarchar(100),
	@Code nvarchar(10),
	@CodeName nvarchar(100)
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.Country WHERE ID = @ID)
		UPDATE dbo.Country
		SET Name = @Name,
			Code = @Code,
			CodeName = @CodeName
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.Country (Name, Code, CodeName)
		VALUES (@Name, @Code, @CodeName);
		SET @ID = SCOPE_IDENTITY();
	END
END
