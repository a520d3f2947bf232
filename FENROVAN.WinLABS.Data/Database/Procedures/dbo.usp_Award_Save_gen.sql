CREATE PROCEDURE dbo.usp_Award_Save_gen
	@ID bigint OUTPUT,
	@Sponsor nvarchar(1),
	@Name nvarchar(50),
	@NationalCode nvarchar(6),
	@FulfilledBy nvarchar(1),
	@EligibilityPeriod nvarchar(1),
	@TrackInventory bit,
	@OnHandQty int,
	@AllocatedQty int,
	@OnOrderQty int,
	@ReorderPoint int,
	@ReorderQty int,
	@AvailableFrom datetime,
	@AvailableThru datetime,
	@AchievementID bigint,
	@AwardMaximumCategory nvarchar(8),
	@VerifyName bit,
	@VerifyJacketOrShirtSize bit,
	@InitialTrackingDate datetime,
	@XmitChangeFlag bit,
	@SendTo nvarchar(1),
	@GenderAvailableFor nvarchar(1),
	@IsPinPoints bit,
	@MinimumRingSize float,
	@MaximumRingSize float,
	@RestrictedTo nvarchar(1),
	@PersonalizationsAvailable bit,
	@RingSizeDivisor smallint,
	@AwardType nvarchar(1),
	@Upgrade bit,
	@RingSizeRequired bit,
	@DB2AwardID bigint,
	@DB2AchievementID bigint
AS
BEGIN
	SET NOCOUNT ON;

	IF EXISTS (SELECT 1 FROM dbo.Award WHERE ID = @ID)
		UPDATE dbo.Award
		SET	Sponsor = @Sponsor,
			Name = @Name,
			NationalCode = @NationalCode,
			FulfilledBy = @FulfilledBy,
			EligibilityPeriod = @EligibilityPeriod,
			TrackInventory = @TrackInventory,
			OnHandQty = @OnHandQty,
			AllocatedQty = @AllocatedQty,
			OnOrderQty = @OnOrderQty,
			ReorderPoint = @ReorderPoint,
			ReorderQty = @ReorderQty,
			AvailableFrom = @AvailableFrom,
			AvailableThru = @AvailableThru,
			AchievementID = @AchievementID,
			AwardMaximumCategory = @AwardMaximumCategory,
			VerifyName = @VerifyName,
			VerifyJacketOrShirtSize = @VerifyJacketOrShirtSize,
			InitialTrackingDate = @InitialTrackingDate,
			XmitChangeFlag = @XmitChangeFlag,
			SendTo = @SendTo,
			GenderAvailableFor = @GenderAvailableFor,
			IsPinPoints = @IsPinPoints,
			MinimumRingSize = @MinimumRingSize,
			MaximumRingSize = @MaximumRingSize,
			RestrictedTo = @RestrictedTo,
			PersonalizationsAvailable = @PersonalizationsAvailable,
			RingSizeDivisor = @RingSizeDivisor,
			AwardType = @AwardType,
			Upgrade = @Upgrade,
			RingSizeRequired = @RingSizeRequired,
			DB2AwardID = @DB2AwardID,
			DB2AchievementID = @DB2AchievementID
		WHERE ID = @ID;
	ELSE
	BEGIN
		INSERT INTO dbo.Award (ID, Sponsor, Name, NationalCode, FulfilledBy, EligibilityPeriod, TrackInventory, OnHandQty, AllocatedQty, OnOrderQty, ReorderPoint, ReorderQty, AvailableFrom, AvailableThru, AchievementID, AwardMaximumCategory, VerifyName, VerifyJacketOrShirtSize, InitialTrackingDate, XmitChangeFlag, SendTo, GenderAvailableFor, IsPinPoints, MinimumRingSize, MaximumRingSize, RestrictedTo, PersonalizationsAvailable, RingSizeDivisor, AwardType, Upgrade, RingSizeRequired, DB2AwardID, DB2AchievementID)
		VALUES (@ID, @Sponsor, @Name, @NationalCode, @FulfilledBy, @EligibilityPeriod, @TrackInventory, @OnHandQty, @AllocatedQty, @OnOrderQty, @ReorderPoint, @ReorderQty, @AvailableFrom, @AvailableThru, @AchievementID, @AwardMaximumCategory, @VerifyName, @VerifyJacketOrShirtSize, @InitialTrackingDate, @XmitChangeFlag, @SendTo, @GenderAvailableFor, @IsPinPoints, @MinimumRingSize, @MaximumRingSize, @RestrictedTo, @PersonalizationsAvailable, @RingSizeDivisor, @AwardType, @Upgrade, @RingSizeRequired, @DB2AwardID, @DB2AchievementID);
	END
END
