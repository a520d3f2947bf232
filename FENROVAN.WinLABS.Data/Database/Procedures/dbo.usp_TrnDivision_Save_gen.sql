CREATE PROCEDURE dbo.usp_TrnDivision_Save_gen
    @ID bigint OUTPUT,
    @TrnEventID bigint,
    @Type nvarchar(1),
    @ChoiceNumber smallint,
    @Name nvarchar(50),
    @MinimumAge smallint,
    @MaximumAge smallint,
    @MinimumEnteringAvg smallint,
    @MaximumEnteringAvg smallint,
    @RequiredGender nvarchar(1),
    @OtherEligibilityRequirements nvarchar(max),
    @HandicapBaseAverage smallint,
    @HandicapPercentage real,
    @MaxHandicapAllowed smallint,
    @XmitChangeFlag bit,
    @CashFromSponsors money,
    @CashForSpecialPrizes money,
    @AddCashForLastPlaceTies bit,
    @CashForLastPlaceTies money,
    @PayoutRatio smallint,
    @FirstPlaceCash money,
    @SecondPlaceCash money,
    @LastPlaceCash money,
    @Overlay money,
    @ExpectedTeams int,
    @ExpenseFee money,
    @PrizeFee money,
    @FeeRequired bit,
    @ShowLinageFee bit,
    @PrizeFundType nvarchar(1),
    @ManualPrizeFundSize money,
    @AgeAppliesTo nvarchar(1)
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnDivision WHERE ID = @ID)
        UPDATE dbo.TrnDivision SET
            TrnEventID                   = @TrnEventID,
            Type                         = @Type,
            ChoiceNumber                 = @ChoiceNumber,
            Name                         = @Name,
            MinimumAge                   = @MinimumAge,
            MaximumAge                   = @MaximumAge,
            MinimumEnteringAvg           = @MinimumEnteringAvg,
            MaximumEnteringAvg           = @MaximumEnteringAvg,
            RequiredGender               = @RequiredGender,
            OtherEligibilityRequirements = @OtherEligibilityRequirements,
            HandicapBaseAverage          = @HandicapBaseAverage,
            HandicapPercentage           = @HandicapPercentage,
            MaxHandicapAllowed           = @MaxHandicapAllowed,
            XmitChangeFlag               = @XmitChangeFlag,
            CashFromSponsors             = @CashFromSponsors,
            CashForSpecialPrizes         = @CashForSpecialPrizes,
            AddCashForLastPlaceTies      = @AddCashForLastPlaceTies,
            CashForLastPlaceTies         = @CashForLastPlaceTies,
            PayoutRatio                  = @PayoutRatio,
            FirstPlaceCash               = @FirstPlaceCash,
            SecondPlaceCash              = @SecondPlaceCash,
            LastPlaceCash                = @LastPlaceCash,
            Overlay                      = @Overlay,
            ExpectedTeams                = @ExpectedTeams,
            ExpenseFee                   = @ExpenseFee,
            PrizeFee                     = @PrizeFee,
            FeeRequired                  = @FeeRequired,
            ShowLinageFee                = @ShowLinageFee,
            PrizeFundType                = @PrizeFundType,
            ManualPrizeFundSize          = @ManualPrizeFundSize,
            AgeAppliesTo                 = @AgeAppliesTo
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnDivision
        (
            ID, TrnEventID, Type, ChoiceNumber, Name, MinimumAge, MaximumAge, MinimumEnteringAvg,
            MaximumEnteringAvg, RequiredGender, OtherEligibilityRequirements, HandicapBaseAverage,
            HandicapPercentage, MaxHandicapAllowed, XmitChangeFlag, CashFromSponsors,
            CashForSpecialPrizes, AddCashForLastPlaceTies, CashForLastPlaceTies, PayoutRatio,
            FirstPlaceCash, SecondPlaceCash, LastPlaceCash, Overlay, ExpectedTeams, ExpenseFee,
            PrizeFee, FeeRequired, ShowLinageFee, PrizeFundType, ManualPrizeFundSize, AgeAppliesTo
        )
        VALUES
        (
            @ID, @TrnEventID, @Type, @ChoiceNumber, @Name, @MinimumAge, @MaximumAge,
            @MinimumEnteringAvg, @MaximumEnteringAvg, @RequiredGender,
            @OtherEligibilityRequirements, @HandicapBaseAverage, @HandicapPercentage,
            @MaxHandicapAllowed, @XmitChangeFlag, @CashFromSponsors, @CashForSpecialPrizes,
            @AddCashForLastPlaceTies, @CashForLastPlaceTies, @PayoutRatio, @FirstPlaceCash,
            @SecondPlaceCash, @LastPlaceCash, @Overlay, @ExpectedTeams, @ExpenseFee, @PrizeFee,
            @FeeRequired, @ShowLinageFee, @PrizeFundType, @ManualPrizeFundSize, @AgeAppliesTo
        );
END
