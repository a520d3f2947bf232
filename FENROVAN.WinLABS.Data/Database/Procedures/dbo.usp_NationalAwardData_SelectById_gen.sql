CREATE PROCEDURE dbo.usp_NationalAwardData_SelectById_gen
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
	WHERE ID = @ID;
END
