-- Deletes one choice by its key; the caller gets the number of rows deleted.
CREATE PROCEDURE dbo.usp_Choice_Delete_gen
	@Collection nvarchar(4),
	@Code nvarchar(2)
AS
BEGIN
	DELETE FROM dbo.Choice
	WHERE Collection = @Collection AND Code = @Code;
END
