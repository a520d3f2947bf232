CREATE PROCEDURE dbo.usp_DB2Award_SelectByAchievementId_gen
	@ID bigint
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	ID,
		AchievementID,
		Name,
		NationalCode,
		EligibilityPeriod,
		AWAFDT,
		AWATDT,
		NameRequired,
		RingSizeRequired,
		MinimumRingSize,
		MaximumRingSize,
		JacketShirtSizeRequired,
		GenderAvailableFor,
		FulfilledBy,
		SendTo,
		RecordProcessed,
		LetterTypeID,
		CurrentVendor,
		VendorPartNumber,
		VendorCost,
		StockCost,
		RetailValue,
		EngraveName,
		EngraveNameFormat,
		EngraveScore,
		EngraveDate,
		AlwDayVenFulfill,
		EstimatedShippingCost,
		FlatRateShipping,
		VendorCollect,
		Upgrade,
		MembershipType,
		AwardType,
		AWCDTM,
		AWMDTM,
		AWMDBY,
		RNGSZDIVISOR,
		AvailableFrom,
		AvailableThru
	FROM dbo.DB2Award
	WHERE AchievementID = @ID;
END
