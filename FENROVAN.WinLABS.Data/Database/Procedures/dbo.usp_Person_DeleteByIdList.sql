-- Deletes the people in @IdList with their mailing group memberships and duplicate pairs;
-- the caller gets the number of people deleted.
CREATE PROCEDURE dbo.usp_Person_DeleteByIdList
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    DELETE FROM dbo.MailingGroupMember
    WHERE PersonID IN (SELECT IDParameter FROM @IdList);

    DELETE FROM dbo.DuplicatePersonPair
    WHERE FirstPersonID IN (SELECT IDParameter FROM @IdList)
        OR SecondPersonID IN (SELECT IDParameter FROM @IdList);

    SET NOCOUNT OFF;

    DELETE FROM dbo.Person
    WHERE ID IN (SELECT IDParameter FROM @IdList);
END
