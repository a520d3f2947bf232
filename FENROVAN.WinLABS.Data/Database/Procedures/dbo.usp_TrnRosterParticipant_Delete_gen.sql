CREATE PROCEDURE dbo.usp_TrnRosterParticipant_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnRosterParticipant
    WHERE ID = @ID;
END
