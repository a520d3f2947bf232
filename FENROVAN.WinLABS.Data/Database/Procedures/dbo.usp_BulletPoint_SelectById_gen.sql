CREATE PROCEDURE dbo.usp_BulletPoint_SelectById_gen
	@Id bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		Owner,
		NationalCode,
		Message1,
		Message2,
		Message3,
		Message4,
		Message5,
		Message6,
		Required,
		AvailableFrom,
		AvailableThrough,
		XmitChangeFlag,
		SortOrder
	FROM dbo.BulletPoint
	WHERE ID = @Id;
END
