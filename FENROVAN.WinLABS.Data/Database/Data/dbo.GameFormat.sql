-- The game formats of 010 src/GameFormat.cs (codes AA to BB); none allows open bowling.
INSERT INTO dbo.GameFormat (Code, Rank, Name, Abbreviation, LaneConditions, PlayersPerGame, ScoringMethod, AllowsOpenBowling)
VALUES
	(N'AA', 1, N'American 10 pin - standard', N'Standard', N'A', N'A', N'A', 0), -- GameFormat.AmericanTenPin
	(N'AB', 2, N'American 10 pin - sport', N'Sport', N'B', N'A', N'A', 0), -- GameFormat.AmericanTenPinSport
	(N'AD', 3, N'3-6-9', N'3-6-9', N'A', N'A', N'B', 0), -- GameFormat.ThreeSixNine
	(N'AE', 4, N'8 pin no-tap', N'8 pin', N'A', N'A', N'B', 0), -- GameFormat.EightPinNoTap
	(N'AF', 5, N'8 pin scotch doubles', N'8 pin scotch', N'A', N'B', N'B', 0), -- GameFormat.EightPinScotchDoubles
	(N'AG', 6, N'9 pin no-tap', N'9 pin', N'A', N'A', N'B', 0), -- GameFormat.NinePinNoTap
	(N'AH', 7, N'9 pin scotch doubles', N'9 pin scotch', N'A', N'B', N'B', 0), -- GameFormat.NinePinScotchDoubles
	(N'AI', 8, N'Baker', N'Baker', N'A', N'B', N'A', 0), -- GameFormat.Baker
	(N'AJ', 9, N'Best ball', N'Best ball', N'A', N'B', N'B', 0), -- GameFormat.BestBall
	(N'AK', 10, N'Forty frame game', N'40-frame', N'A', N'A', N'B', 0), -- GameFormat.FortyFrameGame
	(N'AL', 11, N'Headpin', N'Headpin', N'A', N'A', N'B', 0), -- GameFormat.Headpin
	(N'AM', 12, N'Scotch doubles', N'Scotch', N'A', N'B', N'A', 0), -- GameFormat.ScotchDoubles
	(N'AN', 13, N'Other', N'Other', N'A', N'A', N'B', 0), -- GameFormat.Other
	(N'BA', 14, N'Bumper with Average', N'Bmper Avg', N'A', N'A', N'A', 0), -- GameFormat.BumperWithAverage
	(N'BB', 15, N'Bumper Bowling', N'Bmpr Bowl', N'A', N'A', N'A', 0); -- GameFormat.BumperBowling
