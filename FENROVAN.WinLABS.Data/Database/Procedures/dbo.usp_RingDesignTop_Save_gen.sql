CREATE PROCEDURE dbo.usp_RingDesignTop_Save_gen
	@ID bigint OUTPUT,
	@Code nvarchar(10),
	@Rank smallint,
	@Name nvarchar(60),
	@HasPinTop bit
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.RingDesignTop WHERE ID = @ID)
		UPDATE dbo.RingDesignTop
		SET	Code = @Code,
			Rank = @Rank,
			Name = @Name,
			HasPinTop = @HasPinTop
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.RingDesignTop (Code, Rank, Name, HasPinTop)
		VALUES (@Code, @Rank, @Name, @HasPinTop);

		SET @ID = SCOPE_IDENTITY();
	END
END
