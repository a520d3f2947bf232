-- Inserts or updates one NDCReport row under the id the caller gives in @Id.
CREATE PROCEDURE dbo.usp_NDCReport_Save_gen
	@Id bigint OUTPUT,
	@PackageReceived bigint,
	@Object nvarchar(50),
	@Field nvarchar(50),
	@BeforeImport nvarchar(max),
	@AfterImport nvarchar(max),
	@SequenceNo int,
	@ObjectID uniqueidentifier
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.NDCReport WHERE ID = @Id)
		UPDATE dbo.NDCReport
		SET PackageReceived = @PackageReceived,
			Object = @Object,
			Field = @Field,
			BeforeImport = @BeforeImport,
			AfterImport = @AfterImport,
			SequenceNo = @SequenceNo,
			ObjectID = @ObjectID
		WHERE ID = @Id;
	ELSE
	BEGIN
		INSERT INTO dbo.NDCReport (ID, PackageReceived, Object, Field, BeforeImport, AfterImport, SequenceNo, ObjectID)
		VALUES (@Id, @PackageReceived, @Object, @Field, @BeforeImport, @AfterImport, @SequenceNo, @ObjectID);
	END
END
