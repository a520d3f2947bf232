-- Inserts or updates one Version row; a new row takes the next identity value, which goes back in @Id.
CREATE PROCEDURE dbo.usp_Version_Save_gen
	@Id int OUTPUT,
	@VersionNumber nvarchar(255),
	@Status nvarchar(1),
	@DatabaseLock bit
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.Version WHERE ID = @Id)
		UPDATE dbo.Version
		SET VersionNumber = @VersionNumber,
			Status = @Status,
			DatabaseLock = @DatabaseLock
		WHERE ID = @Id;
	ELSE
	BEGIN
		INSERT INTO dbo.Version (VersionNumber, Status, DatabaseLock)
		VALUES (@VersionNumber, @Status, @DatabaseLock);
		SET @Id = SCOPE_IDENTITY();
	END
END
