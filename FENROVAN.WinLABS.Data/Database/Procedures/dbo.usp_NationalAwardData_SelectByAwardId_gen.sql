CREATE PROCEDURE dbo.usp_NationalAwardData_SelectByAwardId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		AwardId,
		NationalCode,
		IsPersonalizable,
		IsUpgradable,
		IsPersonalizableJacket,
		IsPendant,
		IsMileStonePin,
		IsMileStoneEmblem,
		IsMileStoneMedallion,
		IsSeniorEmblem,
		RingSizeDivisor
	FROM dbo.NationalAwardData
	WHERE AwardId = @ID;
END
