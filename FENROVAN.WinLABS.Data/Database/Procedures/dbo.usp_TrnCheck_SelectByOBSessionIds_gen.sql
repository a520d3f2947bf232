CREATE PROCEDURE dbo.usp_TrnCheck_SelectByOBSessionIds_gen
    @IdList dbo.IdListTable READONLY
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        ID, OBSessionID, CheckNumber, CheckDate, CheckPayee, CheckAmount, CheckMemo, Address1,
        Address2, Address3, Address4, Address5, CheckStatus, XmitChangeFlag, EntryNumber
    FROM dbo.TrnCheck
    WHERE OBSessionID IN (SELECT IDParameter FROM @IdList)
    ORDER BY ID;
END
