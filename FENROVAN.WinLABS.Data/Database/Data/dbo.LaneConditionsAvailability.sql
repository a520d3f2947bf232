-- The lane conditions of 010 src/LaneConditions.cs that carry a flag value (1, 2, 4, 8, 16, 32; None has
-- none), available with no start or end date; Red (Standard House), the code's default, is the default.
INSERT INTO dbo.LaneConditionsAvailability (Code, CodeValue, StartDate, EndDate, DefaultValue)
VALUES
	(N'1', 1, NULL, NULL, 1), -- LaneConditions.Red
	(N'2', 2, NULL, NULL, 0), -- LaneConditions.White
	(N'4', 4, NULL, NULL, 0), -- LaneConditions.Blue
	(N'8', 8, NULL, NULL, 0), -- LaneConditions.Sport
	(N'32', 32, NULL, NULL, 0), -- LaneConditions.SportChallenge
	(N'16', 16, NULL, NULL, 0); -- LaneConditions.NonRegisteredSport
