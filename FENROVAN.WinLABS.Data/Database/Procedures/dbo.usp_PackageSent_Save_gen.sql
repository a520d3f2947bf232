-- Inserts or updates one PackageSent row under the id the caller gives in @ID.
CREATE PROCEDURE dbo.usp_PackageSent_Save_gen
	@ID bigint OUTPUT,
	@LocalAssociationID bigint,
	@Topic nvarchar(30),
	@SequenceNo int,
	@FileName nvarchar(255),
	@Created datetime,
	@Contents nvarchar(40),
	@CSZFileName nvarchar(12),
	@Sent datetime,
	@ResponseRequired bit,
	@ResponseReceivedID bigint,
	@Status smallint,
	@Stats nvarchar(100)
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.PackageSent WHERE ID = @ID)
		UPDATE dbo.PackageSent
		SET LocalAssociationID = @LocalAssociationID,
			Topic = @Topic,
			SequenceNo = @SequenceNo,
			FileName = @FileName,
			Created = @Created,
			Contents = @Contents,
			CSZFileName = @CSZFileName,
			Sent = @Sent,
			ResponseRequired = @ResponseRequired,
			ResponseReceivedID = @ResponseReceivedID,
			Status = @Status,
			Stats = @Stats
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.PackageSent (ID, LocalAssociationID, Topic, SequenceNo, FileName, Created, Contents, CSZFileName, Sent, ResponseRequired, ResponseReceivedID, Status, Stats)
		VALUES (@ID, @LocalAssociationID, @Topic, @SequenceNo, @FileName, @Created, @Contents, @CSZFileName, @Sent, @ResponseRequired, @ResponseReceivedID, @Status, @Stats);
	END
END
