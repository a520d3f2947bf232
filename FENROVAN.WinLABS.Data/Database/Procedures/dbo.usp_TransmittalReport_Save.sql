-- Inserts or updates one TransmittalReport row; a new row takes the next identity value, which goes back in @Id.
CREATE PROCEDURE dbo.usp_TransmittalReport_Save
	@Id int OUTPUT,
	@LastTransmittalBatchNo int,
	@RecordType nvarchar(10),
	@CenterName nvarchar(50),
	@LeagueID bigint,
	@LeagueName nvarchar(50),
	@TotalDuesToNational real,
	@DuesSentToNational real,
	@NationalIDPrefix smallint,
	@NationalIDSuffix int,
	@LastName nvarchar(50),
	@FirstName nvarchar(50),
	@MiddleInit nvarchar(1),
	@Lineage nvarchar(4),
	@ProductID bigint,
	@ProductOwner nvarchar(50),
	@ProductName nvarchar(50),
	@NewOrUpdate nvarchar(50),
	@TransactionType nvarchar(50),
	@NationalDues real,
	@StateDues real
AS
BEGIN
	SET NOCOUNT ON;
	IF EXISTS (SELECT 1 FROM dbo.TransmittalReport WHERE ID = @Id)
		UPDATE dbo.TransmittalReport
		SET LastTransmittalBatchNo = @LastTransmittalBatchNo,
			RecordType = @RecordType,
			CenterName = @CenterName,
			LeagueID = @LeagueID,
			LeagueName = @LeagueName,
			TotalDuesToNational = @TotalDuesToNational,
			DuesSentToNational = @DuesSentToNational,
			NationalIDPrefix = @NationalIDPrefix,
			NationalIDSuffix = @NationalIDSuffix,
			LastName = @LastName,
			FirstName = @FirstName,
			MiddleInit = @MiddleInit,
			Lineage = @Lineage,
			ProductID = @ProductID,
			ProductOwner = @ProductOwner,
			ProductName = @ProductName,
			NewOrUpdate = @NewOrUpdate,
			TransactionType = @TransactionType,
			NationalDues = @NationalDues,
			StateDues = @StateDues
		WHERE ID = @Id;
	ELSE
	BEGIN
		INSERT INTO dbo.TransmittalReport (LastTransmittalBatchNo, RecordType, CenterName, LeagueID, LeagueName, TotalDuesToNational, DuesSentToNational, NationalIDPrefix, NationalIDSuffix, LastName, FirstName, MiddleInit, Lineage, ProductID, ProductOwner, ProductName, NewOrUpdate, TransactionType, NationalDues, StateDues)
		VALUES (@LastTransmittalBatchNo, @RecordType, @CenterName, @LeagueID, @LeagueName, @TotalDuesToNational, @DuesSentToNational, @NationalIDPrefix, @NationalIDSuffix, @LastName, @FirstName, @MiddleInit, @Lineage, @ProductID, @ProductOwner, @ProductName, @NewOrUpdate, @TransactionType, @NationalDues, @StateDues);
		SET @Id = SCOPE_IDENTITY();
	END
END
