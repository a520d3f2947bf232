-- The members of one mailing group with their person's name, address, phones and e-mail.
CREATE PROCEDURE dbo.usp_MailingGroupMember_SelectByMailingGroupId
    @ID bigint
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        m.ID,
        m.MailingGroupID,
        m.PersonID,
        p.NationalIDPrefix,
        p.NationalIDSuffix,
        p.LastName,
        p.FirstName,
        p.MiddleInit,
        p.Lineage,
        p.Address1,
        p.Address2,
        p.City,
        p.State,
        p.Zip,
        p.Country,
        p.DaytimePhone,
        p.EveningPhone,
        p.EmailAddress,
        p.Birthdate,
        p.Gender
    FROM dbo.MailingGroupMember m
        INNER JOIN dbo.Person p ON p.ID = m.PersonID
    WHERE m.MailingGroupID = @ID
    ORDER BY p.LastName, p.FirstName, m.ID;
END
