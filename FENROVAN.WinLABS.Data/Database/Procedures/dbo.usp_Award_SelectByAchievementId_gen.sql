CREATE PROCEDURE dbo.usp_Award_SelectByAchievementId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		Sponsor,
		Name,
		NationalCode,
		FulfilledBy,
		EligibilityPeriod,
		TrackInventory,
		OnHandQty,
		AllocatedQty,
		OnOrderQty,
		ReorderPoint,
		ReorderQty,
		AvailableFrom,
		AvailableThru,
		AchievementID,
		AwardMaximumCategory,
		VerifyName,
		VerifyJacketOrShirtSize,
		InitialTrackingDate,
		XmitChangeFlag,
		SendTo,
		GenderAvailableFor,
		IsPinPoints,
		MinimumRingSize,
		MaximumRingSize,
		RestrictedTo,
		PersonalizationsAvailable,
		RingSizeDivisor,
		AwardType,
		Upgrade,
		RingSizeRequired,
		DB2AwardID,
		DB2AchievementID
	FROM dbo.Award
	WHERE AchievementID = @ID;
END
