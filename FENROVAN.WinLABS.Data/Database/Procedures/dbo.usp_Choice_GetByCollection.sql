-- The choices of one collection in their rank order (the pick lists show them as returned).
CREATE PROCEDURE dbo.usp_Choice_GetByCollection
	@Collection nvarchar(4)
AS
BEGIN
	SET NOCOUNT ON;
	SELECT Collection, Code, Value, Rank, Name, CodeName
	FROM dbo.Choice
	WHERE Collection = @Collection
	ORDER BY Rank, Name;
END
