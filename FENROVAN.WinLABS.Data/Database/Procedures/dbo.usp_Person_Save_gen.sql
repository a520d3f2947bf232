-- Inserts or updates one Person row by @ID; a new row keeps a key the caller made, else takes the next identity value, which goes back in @ID.
CREATE PROCEDURE dbo.usp_Person_Save_gen
    @ID bigint OUTPUT,
    @NationalIDPrefix smallint,
    @NationalIDSuffix int,
    @SuffixCounter int,
    @LastName nvarchar(30),
    @FirstName nvarchar(20),
    @MiddleInit nvarchar(10),
    @Lineage nvarchar(10),
    @Address1 nvarchar(30),
    @Address2 nvarchar(30),
    @City nvarchar(20),
    @State nvarchar(10),
    @Zip nvarchar(10),
    @DaytimePhone nvarchar(20),
    @Birthdate datetime,
    @Gender nvarchar(10),
    @ExcludeFromMailings bit,
    @XmitChangeFlag bit,
    @PrimaryMembershipID bigint,
    @Transmitted bit,
    @StoredBookPins int,
    @StoredCompositePins int,
    @EveningPhone nvarchar(20),
    @SuspensionDate datetime,
    @SuspensionType nvarchar(10),
    @DeceasedDate datetime,
    @EmailAddress nvarchar(50),
    @SystemOfRecordID smallint,
    @SystemOfRecordKey bigint,
    @AccountPassword nvarchar(20),
    @ExcludeFromEmail bit,
    @Country nvarchar(10),
    @SSN nvarchar(10),
    @IsYouth bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.Person WHERE ID = @ID)
    BEGIN
        UPDATE dbo.Person
        SET NationalIDPrefix = @NationalIDPrefix,
            NationalIDSuffix = @NationalIDSuffix,
            SuffixCounter = @SuffixCounter,
            LastName = @LastName,
            FirstName = @FirstName,
            MiddleInit = @MiddleInit,
            Lineage = @Lineage,
            Address1 = @Address1,
            Address2 = @Address2,
            City = @City,
            State = @State,
            Zip = @Zip,
            DaytimePhone = @DaytimePhone,
            Birthdate = @Birthdate,
            Gender = @Gender,
            ExcludeFromMailings = @ExcludeFromMailings,
            XmitChangeFlag = @XmitChangeFlag,
            PrimaryMembershipID = @PrimaryMembershipID,
            Transmitted = @Transmitted,
            StoredBookPins = @StoredBookPins,
            StoredCompositePins = @StoredCompositePins,
            EveningPhone = @EveningPhone,
            SuspensionDate = @SuspensionDate,
            SuspensionType = @SuspensionType,
            DeceasedDate = @DeceasedDate,
            EmailAddress = @EmailAddress,
            SystemOfRecordID = @SystemOfRecordID,
            SystemOfRecordKey = @SystemOfRecordKey,
            AccountPassword = @AccountPassword,
            ExcludeFromEmail = @ExcludeFromEmail,
            Country = @Country,
            SSN = @SSN,
            IsYouth = @IsYouth
        WHERE ID = @ID;
    END
    ELSE IF ISNULL(@ID, 0) = 0
    BEGIN
        -- A new person without a national id (saved as -1/-1) gets the association's prefix and
        -- the next suffix not yet used under it.
        IF @NationalIDPrefix = -1 AND @NationalIDSuffix = -1
        BEGIN
            SELECT @NationalIDPrefix = NationalIDPrefix FROM dbo.LocalAssociation WHERE NationalIDPrefix IS NOT NULL;
            SELECT @NationalIDSuffix = ISNULL(MAX(s.Suffix), 0) + 1
            FROM dbo.Person WITH (UPDLOCK, HOLDLOCK)
            CROSS APPLY (VALUES (NationalIDSuffix), (SuffixCounter)) AS s(Suffix)
            WHERE NationalIDPrefix = @NationalIDPrefix;
            SET @SuffixCounter = @NationalIDSuffix;
        END

        INSERT INTO dbo.Person (NationalIDPrefix, NationalIDSuffix, SuffixCounter, LastName, FirstName, MiddleInit, Lineage, Address1, Address2, City, State, Zip, DaytimePhone, Birthdate, Gender, ExcludeFromMailings, XmitChangeFlag, PrimaryMembershipID, Transmitted, StoredBookPins, StoredCompositePins, EveningPhone, SuspensionDate, SuspensionType, DeceasedDate, EmailAddress, SystemOfRecordID, SystemOfRecordKey, AccountPassword, ExcludeFromEmail, Country, SSN, IsYouth)
        VALUES (@NationalIDPrefix, @NationalIDSuffix, @SuffixCounter, @LastName, @FirstName, @MiddleInit, @Lineage, @Address1, @Address2, @City, @State, @Zip, @DaytimePhone, @Birthdate, @Gender, @ExcludeFromMailings, @XmitChangeFlag, @PrimaryMembershipID, @Transmitted, @StoredBookPins, @StoredCompositePins, @EveningPhone, @SuspensionDate, @SuspensionType, @DeceasedDate, @EmailAddress, @SystemOfRecordID, @SystemOfRecordKey, @AccountPassword, @ExcludeFromEmail, @Country, @SSN, @IsYouth);

        SET @ID = SCOPE_IDENTITY();
    END
    ELSE
    BEGIN
        -- A new row whose key the caller made: the key is kept.
        SET IDENTITY_INSERT dbo.Person ON;

        INSERT INTO dbo.Person (ID, NationalIDPrefix, NationalIDSuffix, SuffixCounter, LastName, FirstName, MiddleInit, Lineage, Address1, Address2, City, State, Zip, DaytimePhone, Birthdate, Gender, ExcludeFromMailings, XmitChangeFlag, PrimaryMembershipID, Transmitted, StoredBookPins, StoredCompositePins, EveningPhone, SuspensionDate, SuspensionType, DeceasedDate, EmailAddress, SystemOfRecordID, SystemOfRecordKey, AccountPassword, ExcludeFromEmail, Country, SSN, IsYouth)
        VALUES (@ID, @NationalIDPrefix, @NationalIDSuffix, @SuffixCounter, @LastName, @FirstName, @MiddleInit, @Lineage, @Address1, @Address2, @City, @State, @Zip, @DaytimePhone, @Birthdate, @Gender, @ExcludeFromMailings, @XmitChangeFlag, @PrimaryMembershipID, @Transmitted, @StoredBookPins, @StoredCompositePins, @EveningPhone, @SuspensionDate, @SuspensionType, @DeceasedDate, @EmailAddress, @SystemOfRecordID, @SystemOfRecordKey, @AccountPassword, @ExcludeFromEmail, @Country, @SSN, @IsYouth);

        SET IDENTITY_INSERT dbo.Person OFF;
    END
END
