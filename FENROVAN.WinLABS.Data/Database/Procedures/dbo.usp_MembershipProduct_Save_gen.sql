-- Inserts or updates one MembershipProduct row by @ID; a new row keeps a key the caller made, else takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_MembershipProduct_Save_gen
    @ID bigint OUTPUT,
    @ProductOwner nvarchar(10),
    @Name nvarchar(30),
    @Abbreviation nvarchar(10),
    @NationalCode nvarchar(10),
    @IncludesLocal bit,
    @CollectLocalFrom nvarchar(10),
    @IncludesState bit,
    @CollectStateFrom nvarchar(10),
    @IncludesNational bit,
    @CollectNationalFrom nvarchar(10),
    @ValidationRequired bit,
    @Seniors bit,
    @SoldFromNational bit,
    @Hidden bit,
    @AvailableFrom datetime,
    @AvailableThru datetime,
    @DuesWorkSheetCategory nvarchar(10),
    @XmitChangeFlag bit,
    @LocalDues money,
    @StateDues money,
    @NationalDues money,
    @Alias nvarchar(30),
    @MaxLocalDues money,
    @MaxStateDues money,
    @NationalAvailableFrom datetime,
    @NationalAvailableThru datetime,
    @IsSport bit,
    @AgeCategory nvarchar(10),
    @IsAssociate bit,
    @IsNationalAssociate bit,
    @StateType nvarchar(10)
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.MembershipProduct WHERE ID = @ID)
    BEGIN
        UPDATE dbo.MembershipProduct
        SET ProductOwner = @ProductOwner,
            Name = @Name,
            Abbreviation = @Abbreviation,
            NationalCode = @NationalCode,
            IncludesLocal = @IncludesLocal,
            CollectLocalFrom = @CollectLocalFrom,
            IncludesState = @IncludesState,
            CollectStateFrom = @CollectStateFrom,
            IncludesNational = @IncludesNational,
            CollectNationalFrom = @CollectNationalFrom,
            ValidationRequired = @ValidationRequired,
            Seniors = @Seniors,
            SoldFromNational = @SoldFromNational,
            Hidden = @Hidden,
            AvailableFrom = @AvailableFrom,
            AvailableThru = @AvailableThru,
            DuesWorkSheetCategory = @DuesWorkSheetCategory,
            XmitChangeFlag = @XmitChangeFlag,
            LocalDues = @LocalDues,
            StateDues = @StateDues,
            NationalDues = @NationalDues,
            Alias = @Alias,
            MaxLocalDues = @MaxLocalDues,
            MaxStateDues = @MaxStateDues,
            NationalAvailableFrom = @NationalAvailableFrom,
            NationalAvailableThru = @NationalAvailableThru,
            IsSport = @IsSport,
            AgeCategory = @AgeCategory,
            IsAssociate = @IsAssociate,
            IsNationalAssociate = @IsNationalAssociate,
            StateType = @StateType
        WHERE ID = @ID;
    END
    ELSE IF ISNULL(@ID, 0) = 0
    BEGIN
        INSERT INTO dbo.MembershipProduct (ProductOwner, Name, Abbreviation, NationalCode, IncludesLocal, CollectLocalFrom, IncludesState, CollectStateFrom, IncludesNational, CollectNationalFrom, ValidationRequired, Seniors, SoldFromNational, Hidden, AvailableFrom, AvailableThru, DuesWorkSheetCategory, XmitChangeFlag, LocalDues, StateDues, NationalDues, Alias, MaxLocalDues, MaxStateDues, NationalAvailableFrom, NationalAvailableThru, IsSport, AgeCategory, IsAssociate, IsNationalAssociate, StateType)
        VALUES (@ProductOwner, @Name, @Abbreviation, @NationalCode, @IncludesLocal, @CollectLocalFrom, @IncludesState, @CollectStateFrom, @IncludesNational, @CollectNationalFrom, @ValidationRequired, @Seniors, @SoldFromNational, @Hidden, @AvailableFrom, @AvailableThru, @DuesWorkSheetCategory, @XmitChangeFlag, @LocalDues, @StateDues, @NationalDues, @Alias, @MaxLocalDues, @MaxStateDues, @NationalAvailableFrom, @NationalAvailableThru, @IsSport, @AgeCategory, @IsAssociate, @IsNationalAssociate, @StateType);

        SET @ID = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.MembershipProduct ON;

        INSERT INTO dbo.MembershipProduct (ID, ProductOwner, Name, Abbreviation, NationalCode, IncludesLocal, CollectLocalFrom, IncludesState, CollectStateFrom, IncludesNational, CollectNationalFrom, ValidationRequired, Seniors, SoldFromNational, Hidden, AvailableFrom, AvailableThru, DuesWorkSheetCategory, XmitChangeFlag, LocalDues, StateDues, NationalDues, Alias, MaxLocalDues, MaxStateDues, NationalAvailableFrom, NationalAvailableThru, IsSport, AgeCategory, IsAssociate, IsNationalAssociate, StateType)
        VALUES (@ID, @ProductOwner, @Name, @Abbreviation, @NationalCode, @IncludesLocal, @CollectLocalFrom, @IncludesState, @CollectStateFrom, @IncludesNational, @CollectNationalFrom, @ValidationRequired, @Seniors, @SoldFromNational, @Hidden, @AvailableFrom, @AvailableThru, @DuesWorkSheetCategory, @XmitChangeFlag, @LocalDues, @StateDues, @NationalDues, @Alias, @MaxLocalDues, @MaxStateDues, @NationalAvailableFrom, @NationalAvailableThru, @IsSport, @AgeCategory, @IsAssociate, @IsNationalAssociate, @StateType);

        SET IDENTITY_INSERT dbo.MembershipProduct OFF;
    END
END
