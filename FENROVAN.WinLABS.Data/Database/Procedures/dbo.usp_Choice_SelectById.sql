-- One choice by its key (collection and code).
CREATE PROCEDURE dbo.usp_Choice_SelectById
	@Collection nvarchar(4),
	@Code nvarchar(2)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT Collection, Code, Value, Rank, Name, CodeName
	FROM dbo.Choice
	WHERE Collection = @Collection AND Code = @Code;
END
