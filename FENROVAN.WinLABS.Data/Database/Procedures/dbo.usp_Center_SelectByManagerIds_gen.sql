CREATE PROCEDURE dbo.usp_Center_SelectByManagerIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID,
        LocalAssociationID,
        Name,
        Address1,
        Address2,
        City,
        State,
        Zip,
        Phone,
        Fax,
        Lanes,
        DateLastInspected,
        ManagerID,
        OwnerID,
        YearBookAbbrev,
        XmitChangeFlag,
        CertificationNo,
        EmailAddress,
        Country,
        IsHidden,
        IsYouth,
        IsTraveling
    FROM dbo.Center
    WHERE ManagerID IN (SELECT IDParameter FROM @IdList);
END
