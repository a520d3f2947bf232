-- Inserts or updates one SequenceNumber row; a new row takes the next identity value, which goes back in @Id.
CREATE PROCEDURE dbo.usp_SequenceNumber_Save_gen
	@Id int OUTPUT,
	@TableName nvarchar(30),
	@FieldName nvarchar(30),
	@SequenceKey nvarchar(30),
	@LastSequenceNumber bigint
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.SequenceNumber WHERE ID = @Id)
		UPDATE dbo.SequenceNumber
		SET TableName = @TableName,
			FieldName = @FieldName,
			SequenceKey = @SequenceKey,
			LastSequenceNumber = @LastSequenceNumber
		WHERE ID = @Id;
	ELSE
	BEGIN
		INSERT INTO dbo.SequenceNumber (TableName, FieldName, SequenceKey, LastSequenceNumber)
		VALUES (@TableName, @FieldName, @SequenceKey, @LastSequenceNumber);
		SET @Id = SCOPE_IDENTITY();
	END
END
