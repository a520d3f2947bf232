-- Inserts or updates one PackageReceived row under the id the caller gives in @ID.
CREATE PROCEDURE dbo.usp_PackageReceived_Save_gen
	@ID bigint OUTPUT,
	@LocalAssociationID bigint,
	@SCZFileName nvarchar(12),
	@Received datetime,
	@Topic nvarchar(30),
	@SequenceNo int,
	@FileName nvarchar(255),
	@Processed bit,
	@ResultsPrinted datetime,
	@Status smallint,
	@Subject nvarchar(30)
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.PackageReceived WHERE ID = @ID)
		UPDATE dbo.PackageReceived
		SET LocalAssociationID = @LocalAssociationID,
			SCZFileName = @SCZFileName,
			Received = @Received,
			Topic = @Topic,
			SequenceNo = @SequenceNo,
			FileName = @FileName,
			Processed = @Processed,
			ResultsPrinted = @ResultsPrinted,
			Status = @Status,
			Subject = @Subject
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.PackageReceived (ID, LocalAssociationID, SCZFileName, Received, Topic, SequenceNo, FileName, Processed, ResultsPrinted, Status, Subject)
		VALUES (@ID, @LocalAssociationID, @SCZFileName, @Received, @Topic, @SequenceNo, @FileName, @Processed, @ResultsPrinted, @Status, @Subject);
	END
END
