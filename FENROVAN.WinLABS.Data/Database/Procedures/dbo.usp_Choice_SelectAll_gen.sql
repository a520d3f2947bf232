-- Every choice of every collection.
CREATE PROCEDURE dbo.usp_Choice_SelectAll_gen
AS
BEGIN
	SET NOCOUNT ON;
	SELECT Collection, Code, Value, Rank, Name, CodeName
	FROM dbo.Choice;
END
