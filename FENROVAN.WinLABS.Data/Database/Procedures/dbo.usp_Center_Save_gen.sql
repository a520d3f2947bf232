CREATE PROCEDURE dbo.usp_Center_Save_gen
    @ID bigint OUTPUT,
    @LocalAssociationID bigint,
    @Name nvarchar(50),
    @Address1 nvarchar(30),
    @Address2 nvarchar(30),
    @City nvarchar(20),
    @State nvarchar(2),
    @Zip nvarchar(10),
    @Phone nvarchar(15),
    @Fax nvarchar(15),
    @Lanes smallint,
    @DateLastInspected datetime,
    @ManagerID bigint,
    @OwnerID bigint,
    @YearBookAbbrev nvarchar(3),
    @XmitChangeFlag bit,
    @CertificationNo int,
    @EmailAddress nvarchar(50),
    @Country nvarchar(2),
    @IsHidden bit,
    @IsYouth bit,
    @IsTraveling bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.Center WHERE ID = @ID)
        UPDATE dbo.Center
        SET LocalAssociationID = @LocalAssociationID,
            Name = @Name,
            Address1 = @Address1,
            Address2 = @Address2,
            City = @City,
            State = @State,
            Zip = @Zip,
            Phone = @Phone,
            Fax = @Fax,
            Lanes = @Lanes,
            DateLastInspected = @DateLastInspected,
            ManagerID = @ManagerID,
            OwnerID = @OwnerID,
            YearBookAbbrev = @YearBookAbbrev,
            XmitChangeFlag = @XmitChangeFlag,
            CertificationNo = @CertificationNo,
            EmailAddress = @EmailAddress,
            Country = @Country,
            IsHidden = @IsHidden,
            IsYouth = @IsYouth,
            IsTraveling = @IsTraveling
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.Center
            (ID, LocalAssociationID, Name, Address1, Address2, City, State, Zip, Phone, Fax, Lanes, DateLastInspected, ManagerID, OwnerID, YearBookAbbrev, XmitChangeFlag, CertificationNo, EmailAddress, Country, IsHidden, IsYouth, IsTraveling)
        VALUES
            (@ID, @LocalAssociationID, @Name, @Address1, @Address2, @City, @State, @Zip, @Phone, @Fax, @Lanes, @DateLastInspected, @ManagerID, @OwnerID, @YearBookAbbrev, @XmitChangeFlag, @CertificationNo, @EmailAddress, @Country, @IsHidden, @IsYouth, @IsTraveling);
END
