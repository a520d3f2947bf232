CREATE PROCEDURE dbo.usp_NationalAwardData_Save_gen
	@ID int OUTPUT,
	@AwardId bigint,
	@NationalCode nvarchar(6),
	@IsPersonalizable bit,
	@IsUpgradable bit,
	@IsPersonalizableJacket bit,
	@IsPendant bit,
	@IsMileStonePin bit,
	@IsMileStoneEmblem bit,
	@IsMileStoneMedallion bit,
	@IsSeniorEmblem bit,
	@RingSizeDivisor tinyint
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.NationalAwardData WHERE ID = @ID)
		UPDATE dbo.NationalAwardData
		SET	AwardId = @AwardId,
			NationalCode = @NationalCode,
			IsPersonalizable = @IsPersonalizable,
			IsUpgradable = @IsUpgradable,
			IsPersonalizableJacket = @IsPersonalizableJacket,
			IsPendant = @IsPendant,
			IsMileStonePin = @IsMileStonePin,
			IsMileStoneEmblem = @IsMileStoneEmblem,
			IsMileStoneMedallion = @IsMileStoneMedallion,
			IsSeniorEmblem = @IsSeniorEmblem,
			RingSizeDivisor = @RingSizeDivisor
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.NationalAwardData (AwardId, NationalCode, IsPersonalizable, IsUpgradable, IsPersonalizableJacket, IsPendant, IsMileStonePin, IsMileStoneEmblem, IsMileStoneMedallion, IsSeniorEmblem, RingSizeDivisor)
		VALUES (@AwardId, @NationalCode, @IsPersonalizable, @IsUpgradable, @IsPersonalizableJacket, @IsPendant, @IsMileStonePin, @IsMileStoneEmblem, @IsMileStoneMedallion, @IsSeniorEmblem, @RingSizeDivisor);

		SET @ID = SCOPE_IDENTITY();
	END
END
