-- Inserts or updates one choice by its key (collection and code), which goes back unchanged.
CREATE PROCEDURE dbo.usp_Choice_Save_gen
	@Collection nvarchar(4) OUTPUT,
	@Code nvarchar(2) OUTPUT,
	@Rank int,
	@Name nvarchar(40)
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.Choice WHERE Collection = @Collection AND Code = @Code)
		UPDATE dbo.Choice
		SET Rank = @Rank,
			Name = @Name
		WHERE Collection = @Collection AND Code = @Code;
	ELSE
		INSERT INTO dbo.Choice (Collection, Code, Rank, Name)
		VALUES (@Collection, @Code, @Rank, @Name);
END
