CREATE PROCEDURE dbo.usp_NationalAwardData_SelectAll_gen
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
	FROM dbo.NationalAwardData;
END
