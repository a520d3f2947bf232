CREATE PROCEDURE dbo.usp_TrnEvent_Save_gen
    @ID bigint OUTPUT,
    @OBSessionID bigint,
    @Type nvarchar(1),
    @Name nvarchar(50),
    @GameFormat nvarchar(2),
    @PlayersPerTeam smallint,
    @GamesPerSeries smallint,
    @TeamsPerPairLanes smallint,
    @SquadsSharedWithEventID bigint,
    @XmitChangeFlag bit,
    @HandicapMethod nvarchar(1),
    @MultipleScorePriority nvarchar(1),
    @ScratchAverage smallint,
    @MinPlayersDifferent smallint,
    @UsesVirtualTeams bit,
    @MultipleEventsGrouping nvarchar(1),
    @CrossOver bit,
    @LinageFee money,
    @MultipleEntry bit
AS
BEGIN
    SET NOCOUNT ON;

    IF EXISTS (SELECT 1 FROM dbo.TrnEvent WHERE ID = @ID)
        UPDATE dbo.TrnEvent SET
            OBSessionID             = @OBSessionID,
            Type                    = @Type,
            Name                    = @Name,
            GameFormat              = @GameFormat,
            PlayersPerTeam          = @PlayersPerTeam,
            GamesPerSeries          = @GamesPerSeries,
            TeamsPerPairLanes       = @TeamsPerPairLanes,
            SquadsSharedWithEventID = @SquadsSharedWithEventID,
            XmitChangeFlag          = @XmitChangeFlag,
            HandicapMethod          = @HandicapMethod,
            MultipleScorePriority   = @MultipleScorePriority,
            ScratchAverage          = @ScratchAverage,
            MinPlayersDifferent     = @MinPlayersDifferent,
            UsesVirtualTeams        = @UsesVirtualTeams,
            MultipleEventsGrouping  = @MultipleEventsGrouping,
            CrossOver               = @CrossOver,
            LinageFee               = @LinageFee,
            MultipleEntry           = @MultipleEntry
        WHERE ID = @ID;
    ELSE
        INSERT INTO dbo.TrnEvent
        (
            ID, OBSessionID, Type, Name, GameFormat, PlayersPerTeam, GamesPerSeries,
            TeamsPerPairLanes, SquadsSharedWithEventID, XmitChangeFlag, HandicapMethod,
            MultipleScorePriority, ScratchAverage, MinPlayersDifferent, UsesVirtualTeams,
            MultipleEventsGrouping, CrossOver, LinageFee, MultipleEntry
        )
        VALUES
        (
            @ID, @OBSessionID, @Type, @Name, @GameFormat, @PlayersPerTeam, @GamesPerSeries,
            @TeamsPerPairLanes, @SquadsSharedWithEventID, @XmitChangeFlag, @HandicapMethod,
            @MultipleScorePriority, @ScratchAverage, @MinPlayersDifferent, @UsesVirtualTeams,
            @MultipleEventsGrouping, @CrossOver, @LinageFee, @MultipleEntry
        );
END
