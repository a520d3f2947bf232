CREATE PROCEDURE dbo.usp_TrnTeamParticipant_Delete_gen
    @ID bigint
AS
BEGIN
    -- No SET NOCOUNT ON: the caller gets the number of rows deleted.
    DELETE FROM dbo.TrnTeamParticipant
    WHERE ID = @ID;
END
