CREATE PROCEDURE dbo.usp_TrnSquad_Save_gen
    @ID bigint OUTPUT,
    @TrnEventID bigint,
    @CenterID bigint,
    @ChoiceNumber smallint,
    @StartingLane smallint,
    @EndingLane smallint,
    @XmitChangeFlag bit,
    @BowlingBegins datetime,
    @AllScoresRecorded bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnSquad WHERE ID = @ID)
        UPDATE dbo.TrnSquad SET
            TrnEventID        = @TrnEventID,
            CenterID          = @CenterID,
            ChoiceNumber      = @ChoiceNumber,
            StartingLane      = @StartingLane,
            EndingLane        = @EndingLane,
            XmitChangeFlag    = @XmitChangeFlag,
            BowlingBegins     = @BowlingBegins,
            AllScoresRecorded = @AllScoresRecorded
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnSquad
        (
            ID, TrnEventID, CenterID, ChoiceNumber, StartingLane, EndingLane, XmitChangeFlag,
            BowlingBegins, AllScoresRecorded
        )
        VALUES
        (
            @ID, @TrnEventID, @CenterID, @ChoiceNumber, @StartingLane, @EndingLane, @XmitChangeFlag,
            @BowlingBegins, @AllScoresRecorded
        );
END
