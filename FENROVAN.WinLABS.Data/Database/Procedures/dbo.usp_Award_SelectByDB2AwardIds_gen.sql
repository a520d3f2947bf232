CREATE PROCEDURE dbo.usp_Award_SelectByDB2AwardIds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.Sponsor,
		t.Name,
		t.NationalCode,
		t.FulfilledBy,
		t.EligibilityPeriod,
		t.TrackInventory,
		t.OnHandQty,
		t.AllocatedQty,
		t.OnOrderQty,
		t.ReorderPoint,
		t.ReorderQty,
		t.AvailableFrom,
		t.AvailableThru,
		t.AchievementID,
		t.AwardMaximumCategory,
		t.VerifyName,
		t.VerifyJacketOrShirtSize,
		t.InitialTrackingDate,
		t.XmitChangeFlag,
		t.SendTo,
		t.GenderAvailableFor,
		t.IsPinPoints,
		t.MinimumRingSize,
		t.MaximumRingSize,
		t.RestrictedTo,
		t.PersonalizationsAvailable,
		t.RingSizeDivisor,
		t.AwardType,
		t.Upgrade,
		t.RingSizeRequired,
		t.DB2AwardID,
		t.DB2AchievementID
	FROM dbo.Award t
	WHERE t.DB2AwardID IN (SELECT l.IDParameter FROM @IdList l);
END
