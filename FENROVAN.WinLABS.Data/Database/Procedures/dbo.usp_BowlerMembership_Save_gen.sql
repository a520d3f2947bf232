-- Inserts or updates one BowlerMembership row by @ID; a new row keeps a key the caller made, else takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_BowlerMembership_Save_gen
    @ID bigint OUTPUT,
    @PersonID bigint,
    @PurchaseDate datetime,
    @BowlingYear smallint,
    @Season nvarchar(10),
    @MembershipProductID bigint,
    @GoodFrom datetime,
    @GoodThrough datetime,
    @PrimaryMembership bit,
    @CollectLocalFrom nvarchar(10),
    @CollectStateFrom nvarchar(10),
    @CollectNationalFrom nvarchar(10),
    @CreditCardNo nvarchar(16),
    @CreditCardExpDate nvarchar(10),
    @Voided bit,
    @Validated bit,
    @Transmitted bit,
    @XmitChangeFlag bit,
    @DateFulfilled datetime,
    @DateTransmitted datetime,
    @DoNotTransmit bit,
    @LocalDues money,
    @StateDues money,
    @NationalDues money,
    @TotalDuesToNational money,
    @DuesSentToNational money,
    @OBSessionID bigint,
    @PriorYearAverage smallint,
    @RefulfillCard nvarchar(10),
    @VoidReason nvarchar(30),
    @VoidSignature nvarchar(20),
    @VoidDate datetime,
    @ReplicationLock smallint,
    @DoNotAllowUpdates bit,
    @PurchasedFromNationalID smallint,
    @SystemOfRecordKey bigint,
    @SystemOfRecordID smallint,
    @DateModified datetime,
    @IsYouth bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.BowlerMembership WHERE ID = @ID)
    BEGIN
        UPDATE dbo.BowlerMembership
        SET PersonID = @PersonID,
            PurchaseDate = @PurchaseDate,
            BowlingYear = @BowlingYear,
            Season = @Season,
            MembershipProductID = @MembershipProductID,
            GoodFrom = @GoodFrom,
            GoodThrough = @GoodThrough,
            PrimaryMembership = @PrimaryMembership,
            CollectLocalFrom = @CollectLocalFrom,
            CollectStateFrom = @CollectStateFrom,
            CollectNationalFrom = @CollectNationalFrom,
            CreditCardNo = @CreditCardNo,
            CreditCardExpDate = @CreditCardExpDate,
            Voided = @Voided,
            Validated = @Validated,
            Transmitted = @Transmitted,
            XmitChangeFlag = @XmitChangeFlag,
            DateFulfilled = @DateFulfilled,
            DateTransmitted = @DateTransmitted,
            DoNotTransmit = @DoNotTransmit,
            LocalDues = @LocalDues,
            StateDues = @StateDues,
            NationalDues = @NationalDues,
            TotalDuesToNational = @TotalDuesToNational,
            DuesSentToNational = @DuesSentToNational,
            OBSessionID = @OBSessionID,
            PriorYearAverage = @PriorYearAverage,
            RefulfillCard = @RefulfillCard,
            VoidReason = @VoidReason,
            VoidSignature = @VoidSignature,
            VoidDate = @VoidDate,
            ReplicationLock = @ReplicationLock,
            DoNotAllowUpdates = @DoNotAllowUpdates,
            PurchasedFromNationalID = @PurchasedFromNationalID,
            SystemOfRecordKey = @SystemOfRecordKey,
            SystemOfRecordID = @SystemOfRecordID,
            DateModified = @DateModified,
            IsYouth = @IsYouth
        WHERE ID = @ID;
    END
    ELSE IF ISNULL(@ID, 0) = 0
    BEGIN
        INSERT INTO dbo.BowlerMembership (PersonID, PurchaseDate, BowlingYear, Season, MembershipProductID, GoodFrom, GoodThrough, PrimaryMembership, CollectLocalFrom, CollectStateFrom, CollectNationalFrom, CreditCardNo, CreditCardExpDate, Voided, Validated, Transmitted, XmitChangeFlag, DateFulfilled, DateTransmitted, DoNotTransmit, LocalDues, StateDues, NationalDues, TotalDuesToNational, DuesSentToNational, OBSessionID, PriorYearAverage, RefulfillCard, VoidReason, VoidSignature, VoidDate, ReplicationLock, DoNotAllowUpdates, PurchasedFromNationalID, SystemOfRecordKey, SystemOfRecordID, DateModified, IsYouth)
        VALUES (@PersonID, @PurchaseDate, @BowlingYear, @Season, @MembershipProductID, @GoodFrom, @GoodThrough, @PrimaryMembership, @CollectLocalFrom, @CollectStateFrom, @CollectNationalFrom, @CreditCardNo, @CreditCardExpDate, @Voided, @Validated, @Transmitted, @XmitChangeFlag, @DateFulfilled, @DateTransmitted, @DoNotTransmit, @LocalDues, @StateDues, @NationalDues, @TotalDuesToNational, @DuesSentToNational, @OBSessionID, @PriorYearAverage, @RefulfillCard, @VoidReason, @VoidSignature, @VoidDate, @ReplicationLock, @DoNotAllowUpdates, @PurchasedFromNationalID, @SystemOfRecordKey, @SystemOfRecordID, @DateModified, @IsYouth);

        SET @ID = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.BowlerMembership ON;

        INSERT INTO dbo.BowlerMembership (ID, PersonID, PurchaseDate, BowlingYear, Season, MembershipProductID, GoodFrom, GoodThrough, PrimaryMembership, CollectLocalFrom, CollectStateFrom, CollectNationalFrom, CreditCardNo, CreditCardExpDate, Voided, Validated, Transmitted, XmitChangeFlag, DateFulfilled, DateTransmitted, DoNotTransmit, LocalDues, StateDues, NationalDues, TotalDuesToNational, DuesSentToNational, OBSessionID, PriorYearAverage, RefulfillCard, VoidReason, VoidSignature, VoidDate, ReplicationLock, DoNotAllowUpdates, PurchasedFromNationalID, SystemOfRecordKey, SystemOfRecordID, DateModified, IsYouth)
        VALUES (@ID, @PersonID, @PurchaseDate, @BowlingYear, @Season, @MembershipProductID, @GoodFrom, @GoodThrough, @PrimaryMembership, @CollectLocalFrom, @CollectStateFrom, @CollectNationalFrom, @CreditCardNo, @CreditCardExpDate, @Voided, @Validated, @Transmitted, @XmitChangeFlag, @DateFulfilled, @DateTransmitted, @DoNotTransmit, @LocalDues, @StateDues, @NationalDues, @TotalDuesToNational, @DuesSentToNational, @OBSessionID, @PriorYearAverage, @RefulfillCard, @VoidReason, @VoidSignature, @VoidDate, @ReplicationLock, @DoNotAllowUpdates, @PurchasedFromNationalID, @SystemOfRecordKey, @SystemOfRecordID, @DateModified, @IsYouth);

        SET IDENTITY_INSERT dbo.BowlerMembership OFF;
    END
END
