-- The person search cut to the first @Limit rows; criteria and @OrderBy as in
-- usp_Person_SelectAll_ByCriteria.
CREATE PROCEDURE dbo.usp_Person_SelectAll_ByLimitCriteria
    @NationalIDPrefix smallint = NULL,
    @NationalIDSuffix int = NULL,
    @FirstName nvarchar(20) = NULL,
    @LastName nvarchar(30) = NULL,
    @Birthdate datetime = NULL,
    @Address1 nvarchar(30) = NULL,
    @Primary nvarchar(20) = NULL,
    @Email nvarchar(50) = NULL,
    @Limit int,
    @OrderBy nvarchar(50) = NULL
AS
BEGIN
    SET NOCOUNT ON;

    SELECT TOP (@Limit)
        p.ID,
        p.NationalIDPrefix,
        p.NationalIDSuffix,
        p.SuffixCounter,
        p.LastName,
        p.FirstName,
        p.MiddleInit,
        p.Lineage,
        p.Address1,
        p.Address2,
        p.City,
        p.State,
        p.Zip,
        p.DaytimePhone,
        p.Birthdate,
        p.Gender,
        p.ExcludeFromMailings,
        p.XmitChangeFlag,
        p.PrimaryMembershipID,
        p.Transmitted,
        p.StoredBookPins,
        p.StoredCompositePins,
        p.EveningPhone,
        p.SuspensionDate,
        p.SuspensionType,
        p.DeceasedDate,
        p.EmailAddress,
        p.SystemOfRecordID,
        p.SystemOfRecordKey,
        p.AccountPassword,
        p.ExcludeFromEmail,
        p.Country,
        p.SSN,
        p.IsYouth
    FROM dbo.Person p
    WHERE (@NationalIDPrefix IS NULL OR p.NationalIDPrefix = @NationalIDPrefix)
        AND (@NationalIDSuffix IS NULL OR p.NationalIDSuffix = @NationalIDSuffix)
        AND (ISNULL(@FirstName, N'') = N'' OR p.FirstName LIKE @FirstName + N'%')
        AND (ISNULL(@LastName, N'') = N'' OR p.LastName LIKE @LastName + N'%')
        AND (@Birthdate IS NULL OR CAST(p.Birthdate AS date) = CAST(@Birthdate AS date))
        AND (ISNULL(@Address1, N'') = N'' OR p.Address1 LIKE @Address1 + N'%')
        AND (ISNULL(@Primary, N'') = N'' OR p.EveningPhone LIKE N'%' + @Primary + N'%')
        AND (ISNULL(@Email, N'') = N'' OR p.EmailAddress LIKE @Email + N'%')
    ORDER BY
        CASE WHEN @OrderBy = N'NationalIdAsc' THEN p.NationalIDPrefix END ASC,
        CASE WHEN @OrderBy = N'NationalIdAsc' THEN p.NationalIDSuffix END ASC,
        CASE WHEN @OrderBy = N'NationalIdDesc' THEN p.NationalIDPrefix END DESC,
        CASE WHEN @OrderBy = N'NationalIdDesc' THEN p.NationalIDSuffix END DESC,
        CASE WHEN @OrderBy = N'BirthdateAsc' THEN p.Birthdate END ASC,
        CASE WHEN @OrderBy = N'BirthdateDesc' THEN p.Birthdate END DESC,
        CASE WHEN @OrderBy = N'Address1Asc' THEN p.Address1 END ASC,
        CASE WHEN @OrderBy = N'Address1Desc' THEN p.Address1 END DESC,
        CASE WHEN @OrderBy = N'EmailAsc' THEN p.EmailAddress END ASC,
        CASE WHEN @OrderBy = N'EmailDesc' THEN p.EmailAddress END DESC,
        CASE WHEN @OrderBy = N'PrimaryAsc' THEN p.EveningPhone END ASC,
        CASE WHEN @OrderBy = N'PrimaryDesc' THEN p.EveningPhone END DESC,
        CASE WHEN @OrderBy = N'NameDesc' THEN p.LastName END DESC,
        CASE WHEN @OrderBy = N'NameDesc' THEN p.FirstName END DESC,
        CASE WHEN @OrderBy = N'NameDesc' THEN p.MiddleInit END DESC,
        p.LastName,
        p.FirstName,
        p.MiddleInit,
        p.ID;
END
