CREATE PROCEDURE dbo.usp_DB2Award_SelectByAchievementIds_gen
	@IdList dbo.IdListTable READONLY
AS
BEGIN
	SET NOCOUNT ON;

	SELECT	t.ID,
		t.AchievementID,
		t.Name,
		t.NationalCode,
		t.EligibilityPeriod,
		t.AWAFDT,
		t.AWATDT,
		t.NameRequired,
		t.RingSizeRequired,
		t.MinimumRingSize,
		t.MaximumRingSize,
		t.JacketShirtSizeRequired,
		t.GenderAvailableFor,
		t.FulfilledBy,
		t.SendTo,
		t.RecordProcessed,
		t.LetterTypeID,
		t.CurrentVendor,
		t.VendorPartNumber,
		t.VendorCost,
		t.StockCost,
		t.RetailValue,
		t.EngraveName,
		t.EngraveNameFormat,
		t.EngraveScore,
		t.EngraveDate,
		t.AlwDayVenFulfill,
		t.EstimatedShippingCost,
		t.FlatRateShipping,
		t.VendorCollect,
		t.Upgrade,
		t.MembershipType,
		t.AwardType,
		t.AWCDTM,
		t.AWMDTM,
		t.AWMDBY,
		t.RNGSZDIVISOR,
		t.AvailableFrom,
		t.AvailableThru
	FROM dbo.DB2Award t
	WHERE t.AchievementID IN (SELECT l.IDParameter FROM @IdList l);
END
