CREATE PROCEDURE dbo.usp_TrnIndividualGameScore_Save_gen
    @ID bigint OUTPUT,
    @PersonID bigint,
    @TrnTeamParticipantID bigint,
    @GameNumber smallint,
    @Score smallint,
    @XmitChangeFlag bit,
    @StartingFrame smallint,
    @EndingFrame smallint
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnIndividualGameScore WHERE ID = @ID)
        UPDATE dbo.TrnIndividualGameScore SET
            PersonID             = @PersonID,
            TrnTeamParticipantID = @TrnTeamParticipantID,
            GameNumber           = @GameNumber,
            Score                = @Score,
            XmitChangeFlag       = @XmitChangeFlag,
            StartingFrame        = @StartingFrame,
            EndingFrame          = @EndingFrame
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnIndividualGameScore
        (
            ID, PersonID, TrnTeamParticipantID, GameNumber, Score, XmitChangeFlag, StartingFrame,
            EndingFrame
        )
        VALUES
        (
            @ID, @PersonID, @TrnTeamParticipantID, @GameNumber, @Score, @XmitChangeFlag,
            @StartingFrame, @EndingFrame
        );
END
