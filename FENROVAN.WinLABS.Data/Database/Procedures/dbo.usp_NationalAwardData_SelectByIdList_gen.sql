CREATE PROCEDURE dbo.usp_NationalAwardData_SelectByIdList_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.AwardId,
		t.NationalCode,
		t.IsPersonalizable,
		t.IsUpgradable,
		t.IsPersonalizableJacket,
		t.IsPendant,
		t.IsMileStonePin,
		t.IsMileStoneEmblem,
		t.IsMileStoneMedallion,
		t.IsSeniorEmblem,
		t.RingSizeDivisor
	FROM dbo.NationalAwardData t
	WHERE t.ID IN (SELECT l.IDParameter FROM @IdList l);
END
