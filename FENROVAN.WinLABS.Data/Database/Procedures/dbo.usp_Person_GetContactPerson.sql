-- Name, address and phones of one person (PersonContact).
CREATE PROCEDURE dbo.usp_Person_GetContactPerson
    @Id bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        p.ID,
        p.LastName,
        p.FirstName,
        p.MiddleInit,
        p.Address1,
        p.Address2,
        p.City,
        p.State,
        p.Zip,
        p.Country,
        p.EveningPhone,
        p.DaytimePhone
    FROM dbo.Person p
    WHERE p.ID = @Id;
END
