-- One row per entry of the entities' fixed Choice lists (010 src: each subclass of Choice, its public
-- static fields), CodeName being the field's name. Where two lists share a collection and code
-- (ST B: LocalSendto.LeagueSecretary and NationalSendTo.NationalBowler) the first list's entry stands;
-- DivisionAssignment's MANUAL_DIVISION_ASSIGNMENT does not fit Code (2 characters) and is left out.
INSERT INTO dbo.Choice (Collection, Code, Value, Rank, Name, CodeName)
VALUES
	(N'ALC', N'A', NULL, 1, N'Standard', N'Standard'), -- AchievementLaneConditions.Standard
	(N'ALC', N'B', NULL, 2, N'Sport', N'Sport'), -- AchievementLaneConditions.Sport
	(N'ALC', N'', NULL, 3, N'Any', N'Any'), -- AchievementLaneConditions.Any
	(N'AA', N'D', NULL, 1, N'ABC', N'ABC'), -- Affiliations.ABC
	(N'AA', N'E', NULL, 2, N'WIBC', N'WIBC'), -- Affiliations.WIBC
	(N'AA', N'F', NULL, 3, N'YABA', N'YABA'), -- Affiliations.YABA
	(N'AA', N'U', NULL, 4, N'FENROVAN', N'FENROVAN'), -- Affiliations.FENROVAN
	(N'AC', N'A', NULL, 1, N'Adult', N'Adult'), -- AgeCategories.Adult
	(N'AC', N'Y', NULL, 2, N'Youth', N'Youth'), -- AgeCategories.Youth
	(N'AC', N'U', NULL, 3, N'Unknown', N'Unknown'), -- AgeCategories.Unknown
	(N'AS', N'I', NULL, 1, N'Incomplete', N'Incomplete'), -- ApplicationStatus.Incomplete
	(N'AS', N'P', NULL, 2, N'Pending', N'Pending'), -- ApplicationStatus.Pending
	(N'AS', N'C', NULL, 3, N'Complete', N'Complete'), -- ApplicationStatus.Complete
	(N'ASD', N'A', NULL, 1, N'Application incomplete', N'ApplicationIncomplete'), -- ApplicationStatusDetails.ApplicationIncomplete
	(N'ASD', N'B', NULL, 2, N'Waiting to be transmitted', N'WaitingToBeTransmitted'), -- ApplicationStatusDetails.WaitingToBeTransmitted
	(N'ASD', N'C', NULL, 3, N'Waiting for approval', N'WaitingForApproval'), -- ApplicationStatusDetails.WaitingForApproval
	(N'ASD', N'D', NULL, 4, N'Historical information only', N'HistoricalInformationOnly'), -- ApplicationStatusDetails.HistoricalInformationOnly
	(N'ASD', N'E', NULL, 5, N'Achievement not valid', N'AchievementNotValid'), -- ApplicationStatusDetails.AchievementNotValid
	(N'ASD', N'F', NULL, 6, N'Award rejected', N'AwardRejected'), -- ApplicationStatusDetails.AwardRejected
	(N'ASD', N'G', NULL, 7, N'Complete', N'Complete'), -- ApplicationStatusDetails.Complete
	(N'ASD', N'H', NULL, 8, N'Waiting to print pick ticket', N'WaitingToPrintPickTicket'), -- ApplicationStatusDetails.WaitingToPrintPickTicket
	(N'ASD', N'I', NULL, 9, N'Pick ticket printed', N'PickTicketPrinted'), -- ApplicationStatusDetails.PickTicketPrinted
	(N'ASD', N'J', NULL, 10, N'National fulfillment in progress', N'NationalFulfillmentInProgress'), -- ApplicationStatusDetails.NationalFulfillmentInProgress
	(N'ASD', N'K', NULL, 11, N'Shipped and received', N'ShippedAndReceived'), -- ApplicationStatusDetails.ShippedAndReceived
	(N'ASD', N'L', NULL, 12, N'Shipped but not received', N'ShippedButNotReceived'), -- ApplicationStatusDetails.ShippedButNotReceived
	(N'ASD', N'M', NULL, 13, N'Shipped to bowler', N'ShippedToBowler'), -- ApplicationStatusDetails.ShippedToBowler
	(N'ASD', N'N', NULL, 14, N'Shipped to league secretary', N'ShippedToLeagueSecretary'), -- ApplicationStatusDetails.ShippedToLeagueSecretary
	(N'ASD', N'O', NULL, 15, N'Shipped', N'Shipped'), -- ApplicationStatusDetails.Shipped
	(N'ASD', N'P', NULL, 16, N'Historical info only (no award chosen)', N'HistoricalInfoOnlyNoAwardChosen'), -- ApplicationStatusDetails.HistoricalInfoOnlyNoAwardChosen
	(N'ALM', N'A', NULL, 1, N'Center Out', N'CenterOut'), -- AssignLanesMethod.CenterOut
	(N'ALM', N'B', NULL, 2, N'Low To High', N'LowToHigh'), -- AssignLanesMethod.LowToHigh
	(N'ALSB', N'A', NULL, 1, N'Date Received', N'DateReceived'), -- AssignLanesSortedBy.DateReceived
	(N'ALSB', N'B', NULL, 2, N'Entering Average', N'EnteringAverage'), -- AssignLanesSortedBy.EnteringAverage
	(N'ALSP', N'A', NULL, 1, N'Starting Low', N'StartingLow'), -- AssignLanesStartingPosition.StartingLow
	(N'ALSP', N'B', NULL, 2, N'Starting High', N'StartingHigh'), -- AssignLanesStartingPosition.StartingHigh
	(N'AO', N'A', NULL, 1, N'President', N'President'), -- AssociationOfficers.President
	(N'AO', N'B', NULL, 2, N'Vice President', N'VicePresident'), -- AssociationOfficers.VicePresident
	(N'AO', N'H', NULL, 3, N'Executive Director', N'ExecutiveDirector'), -- AssociationOfficers.ExecutiveDirector
	(N'AO', N'C', NULL, 4, N'Secretary', N'Secretary'), -- AssociationOfficers.Secretary
	(N'AO', N'K', NULL, 5, N'Association Manager', N'AssociationManager'), -- AssociationOfficers.AssociationManager
	(N'AO', N'I', NULL, 6, N'Associate Director', N'AssociateDirector'), -- AssociationOfficers.AssociateDirector
	(N'AO', N'J', NULL, 7, N'Assistant Secretary', N'AssistantSecretary'), -- AssociationOfficers.AssistantSecretary
	(N'AO', N'D', NULL, 8, N'Treasurer', N'Treasurer'), -- AssociationOfficers.Treasurer
	(N'AO', N'L', NULL, 9, N'Assistant Treasurer', N'AssistantTreasurer'), -- AssociationOfficers.AssistantTreasurer
	(N'AO', N'M', NULL, 10, N'Awards Coordinator', N'AwardsCoordinator'), -- AssociationOfficers.AwardsCoordinator
	(N'AO', N'O', NULL, 11, N'Sergeant at Arms', N'SeargentAtArms'), -- AssociationOfficers.SeargentAtArms
	(N'AO', N'F', NULL, 12, N'Director', N'Director'), -- AssociationOfficers.Director
	(N'AO', N'G', NULL, 13, N'Youth Director', N'YouthDirector'), -- AssociationOfficers.YouthDirector
	(N'AO', N'N', NULL, 14, N'Agent', N'Agent'), -- AssociationOfficers.Agent
	(N'AO', N'P', NULL, 15, N'Life Member', N'LifeMember'), -- AssociationOfficers.LifeMember
	(N'AO', N'E', NULL, 16, N'Delegate', N'Delegate'), -- AssociationOfficers.Delegate
	(N'AO', N'Q', NULL, 17, N'Past President - Life Member', N'PastPresidentLifeMember'), -- AssociationOfficers.PastPresidentLifeMember
	(N'AO', N'R', NULL, 18, N'Director-at-Large', N'DirectorAtLarge'), -- AssociationOfficers.DirectorAtLarge
	(N'AO', N'S', NULL, 19, N'Executive Vice President', N'ExecutiveVicePresident'), -- AssociationOfficers.ExecutiveVicePresident
	(N'AO', N'T', NULL, 20, N'Honorary Member', N'HonoraryMember'), -- AssociationOfficers.HonoraryMember
	(N'AO', N'U', NULL, 21, N'Assistant Executive Director', N'AssistantExecutiveDirector'), -- AssociationOfficers.AssistantExecutiveDirector
	(N'AO', N'V', NULL, 22, N'Member Emerita', N'MemberEmerita'), -- AssociationOfficers.MemberEmerita
	(N'AO', N'W', NULL, 23, N'Alternate Delegate', N'AlternateDelegate'), -- AssociationOfficers.AlternateDelegate
	(N'AO', N'X', NULL, 24, N'Tournament Director', N'TournamentDirector'), -- AssociationOfficers.TournamentDirector
	(N'AO', N'Y', NULL, 25, N'Youth Leader President', N'YouthLeaderPresident'), -- AssociationOfficers.YouthLeaderPresident
	(N'AO', N'Z', NULL, 26, N'Youth Leader Secretary', N'YouthLeaderSecretary'), -- AssociationOfficers.YouthLeaderSecretary
	(N'AO', N'AA', NULL, 27, N'Lead Inspector', N'LeadInspector'), -- AssociationOfficers.LeadInspector
	(N'AO', N'AB', NULL, 28, N'Alternate Inspector', N'AlternateInspector'), -- AssociationOfficers.AlternateInspector
	(N'AO', N'AC', NULL, 29, N'Inspector Coordinator', N'InspecorCoordinator'), -- AssociationOfficers.InspecorCoordinator
	(N'AO', N'AD', NULL, 30, N'Registered Volunteer Supervisor', N'RegisteredVolunteerSupervisor'), -- AssociationOfficers.RegisteredVolunteerSupervisor
	(N'AO', N'AE', NULL, 31, N'Youth Leaders President', N'YouthLeadersPresident'), -- AssociationOfficers.YouthLeadersPresident
	(N'AO', N'AF', NULL, 32, N'Youth Leaders Vice President', N'YouthLeadersVicePresident'), -- AssociationOfficers.YouthLeadersVicePresident
	(N'AO', N'AG', NULL, 33, N'Youth Leaders Manager', N'YouthLeadersManager'), -- AssociationOfficers.YouthLeadersManager
	(N'AO', N'AH', NULL, 34, N'Youth Leaders Director', N'YouthLeadersDirector'), -- AssociationOfficers.YouthLeadersDirector
	(N'AO', N'AI', NULL, 35, N'Youth Leaders Adult Advisor', N'YouthLeadersAdultAdvisor'), -- AssociationOfficers.YouthLeadersAdultAdvisor
	(N'AO', N'AJ', NULL, 36, N'Youth Leaders Member', N'YouthLeadersMember'), -- AssociationOfficers.YouthLeadersMember
	(N'AO', N'AK', NULL, 37, N'Youth Committee Chair', N'YouthCommitteeChair'), -- AssociationOfficers.YouthCommitteeChair
	(N'AO', N'AL', NULL, 38, N'Youth Committee Member', N'YouthCommitteeMember'), -- AssociationOfficers.YouthCommitteeMember
	(N'ACS', N'B', NULL, 1, N'Adult and Youth', N'AdultAndYouth'), -- AssociationStatus.AdultAndYouth
	(N'ACS', N'A', NULL, 2, N'Adult', N'Adult'), -- AssociationStatus.Adult
	(N'ACS', N'C', NULL, 3, N'BA', N'BA'), -- AssociationStatus.BA
	(N'ACS', N'D', NULL, 4, N'WBA', N'WBA'), -- AssociationStatus.WBA
	(N'ACS', N'E', NULL, 5, N'Youth', N'Youth'), -- AssociationStatus.Youth
	(N'ACS', N'G', NULL, 6, N'Inactive Merged', N'InactiveMerged'), -- AssociationStatus.InactiveMerged
	(N'ACS', N'H', NULL, 7, N'All Products', N'AllProducts'), -- AssociationStatus.AllProducts
	(N'AT', N'A', NULL, 1, N'National Association', N'NationalAssociation'), -- AssociationTypes.NationalAssociation
	(N'AT', N'B', NULL, 2, N'State Association', N'StateAssociation'), -- AssociationTypes.StateAssociation
	(N'AT', N'C', NULL, 3, N'Local Association', N'LocalAssociation'), -- AssociationTypes.LocalAssociation
	(N'AVT', N'A', NULL, 1, N'Established Average', N'EstablishedAverage'), -- AverageTypes.EstablishedAverage
	(N'AVT', N'B', NULL, 2, N'Book Average', N'BookAverage'), -- AverageTypes.BookAverage
	(N'AVT', N'C', NULL, 3, N'Composite Average', N'CompositeAverage'), -- AverageTypes.CompositeAverage
	(N'WA', N'A', NULL, 1, N'Adult Members Only', N'AdultMembersOnly'), -- AwardAvailabilityChoices.AdultMembersOnly
	(N'WA', N'Y', NULL, 2, N'Youth Members Only', N'YouthMembersOnly'), -- AwardAvailabilityChoices.YouthMembersOnly
	(N'WE', N'Z', NULL, 1, N'', N'Empty'), -- AwardEligibilityChoices.Empty
	(N'WE', N'A', NULL, 2, N'No limit', N'NoLimit'), -- AwardEligibilityChoices.NoLimit
	(N'WE', N'B', NULL, 3, N'1 per year', N'OnePerYear'), -- AwardEligibilityChoices.OnePerYear
	(N'WE', N'C', NULL, 4, N'1 per lifetime', N'OnePerLifetime'), -- AwardEligibilityChoices.OnePerLifetime
	(N'WF', N'B', NULL, 1, N'Local', N'Local'), -- AwardFulfillmentChoices.Local
	(N'WF', N'C', NULL, 2, N'State', N'State'), -- AwardFulfillmentChoices.State
	(N'WF', N'D', NULL, 3, N'ABC', N'ABC'), -- AwardFulfillmentChoices.ABC
	(N'WF', N'E', NULL, 4, N'WIBC', N'WIBC'), -- AwardFulfillmentChoices.WIBC
	(N'WF', N'F', NULL, 5, N'YABA', N'YABA'), -- AwardFulfillmentChoices.YABA
	(N'WF', N'G', NULL, 6, N'Center', N'Center'), -- AwardFulfillmentChoices.Center
	(N'WF', N'U', NULL, 7, N'FENROVAN', N'FENROVAN'), -- AwardFulfillmentChoices.FENROVAN
	(N'BM', N'1', NULL, 1, N'900 Global', N'Global900'), -- BallManufacturer.Global900
	(N'BM', N'2', NULL, 2, N'ABS', N'ABS'), -- BallManufacturer.ABS
	(N'BM', N'3', NULL, 3, N'AMF', N'AMF'), -- BallManufacturer.AMF
	(N'BM', N'4', NULL, 4, N'AZO', N'AZO'), -- BallManufacturer.AZO
	(N'BM', N'5', NULL, 5, N'Brunswick', N'Brunswick'), -- BallManufacturer.Brunswick
	(N'BM', N'6', NULL, 6, N'Columbia', N'Columbia'), -- BallManufacturer.Columbia
	(N'BM', N'7', NULL, 7, N'DV8', N'DV8'), -- BallManufacturer.DV8
	(N'BM', N'8', NULL, 8, N'Dynothane', N'Dynothane'), -- BallManufacturer.Dynothane
	(N'BM', N'9', NULL, 9, N'Ebonite', N'Ebonite'), -- BallManufacturer.Ebonite
	(N'BM', N'10', NULL, 10, N'Elite Bowling', N'EliteBowling'), -- BallManufacturer.EliteBowling
	(N'BM', N'11', NULL, 11, N'Hammer', N'Hammer'), -- BallManufacturer.Hammer
	(N'BM', N'12', NULL, 12, N'Lane #1', N'LaneOne'), -- BallManufacturer.LaneOne
	(N'BM', N'13', NULL, 13, N'Lane Masters', N'LaneMasters'), -- BallManufacturer.LaneMasters
	(N'BM', N'14', NULL, 14, N'Lord Field', N'LordField'), -- BallManufacturer.LordField
	(N'BM', N'15', NULL, 15, N'MoRich', N'MoRich'), -- BallManufacturer.MoRich
	(N'BM', N'16', NULL, 16, N'Motiv', N'Motiv'), -- BallManufacturer.Motiv
	(N'BM', N'17', NULL, 17, N'Radical', N'Radical'), -- BallManufacturer.Radical
	(N'BM', N'18', NULL, 18, N'Rotogrip', N'Rotogrip'), -- BallManufacturer.Rotogrip
	(N'BM', N'19', NULL, 19, N'Seismic', N'Seismic'), -- BallManufacturer.Seismic
	(N'BM', N'20', NULL, 20, N'Storm', N'Storm'), -- BallManufacturer.Storm
	(N'BM', N'21', NULL, 21, N'Track', N'Track'), -- BallManufacturer.Track
	(N'BM', N'22', NULL, 22, N'Visionary', N'Visionary'), -- BallManufacturer.Visionary
	(N'BR', N'YY', NULL, 31, N'Active Bowler', N'ActiveBowler'), -- BowlerRoles.ActiveBowler
	(N'BR', N'ZZ', NULL, 32, N'Inactive Bowler', N'InActiveBowler'), -- BowlerRoles.InActiveBowler
	(N'CR', N'A', NULL, 35, N'Center Owner', N'CenterOwner'), -- CenterRoles.CenterOwner
	(N'CR', N'B', NULL, 36, N'Center Manager', N'CenterManager'), -- CenterRoles.CenterManager
	(N'MC', N'G', NULL, 1, N'Member', N'Member'), -- CollectFromChoices.Member
	(N'MC', N'A', NULL, 2, N'League', N'League'), -- CollectFromChoices.League
	(N'MC', N'B', NULL, 3, N'Local', N'Local'), -- CollectFromChoices.Local
	(N'MC', N'C', NULL, 4, N'State', N'State'), -- CollectFromChoices.State
	(N'MC', N'D', NULL, 5, N'ABC', N'ABC'), -- CollectFromChoices.ABC
	(N'MC', N'E', NULL, 6, N'WIBC', N'WIBC'), -- CollectFromChoices.WIBC
	(N'MC', N'F', NULL, 7, N'YABA', N'YABA'), -- CollectFromChoices.YABA
	(N'MC', N'U', NULL, 8, N'FENROVAN', N'FENROVAN'), -- CollectFromChoices.FENROVAN
	(N'LD', N'A', NULL, 1, N'Sunday', N'Sunday'), -- DaysOfTheWeek.Sunday
	(N'LD', N'B', NULL, 2, N'Monday', N'Monday'), -- DaysOfTheWeek.Monday
	(N'LD', N'C', NULL, 3, N'Tuesday', N'Tuesday'), -- DaysOfTheWeek.Tuesday
	(N'LD', N'D', NULL, 4, N'Wednesday', N'Wednesday'), -- DaysOfTheWeek.Wednesday
	(N'LD', N'E', NULL, 5, N'Thursday', N'Thursday'), -- DaysOfTheWeek.Thursday
	(N'LD', N'F', NULL, 6, N'Friday', N'Friday'), -- DaysOfTheWeek.Friday
	(N'LD', N'G', NULL, 7, N'Saturday', N'Saturday'), -- DaysOfTheWeek.Saturday
	(N'DAS', N'A', NULL, 1, N'Winter Only', N'WinterOnly'), -- DefaultAverageSeasons.WinterOnly
	(N'DAS', N'B', NULL, 2, N'Summer Only', N'SummerOnly'), -- DefaultAverageSeasons.SummerOnly
	(N'DAS', N'C', NULL, 3, N'Summer If No Winter', N'SummerIfNoWinter'), -- DefaultAverageSeasons.SummerIfNoWinter
	(N'DAS', N'D', NULL, 4, N'Winter And Summer', N'WinterAndSummer'), -- DefaultAverageSeasons.WinterAndSummer
	(N'DA', N'', NULL, 2, N'Automatic Division Assignment', N'AutomaticDivisionAssignment'), -- DivisionAssignment.AutomaticDivisionAssignment
	(N'DT', N'A', NULL, 1, N'Handicapped', N'Handicapped'), -- DivisionTypes.Handicapped
	(N'DT', N'B', NULL, 2, N'Scratch', N'Scratch'), -- DivisionTypes.Scratch
	(N'ES', N'A', NULL, 1, N'Incomplete', N'Incomplete'), -- EntryStatusTypes.Incomplete
	(N'ES', N'B', NULL, 2, N'Unconfirmed', N'Unconfirmed'), -- EntryStatusTypes.Unconfirmed
	(N'ES', N'C', NULL, 3, N'Confirmed', N'Confirmed'), -- EntryStatusTypes.Confirmed
	(N'ES', N'D', NULL, 4, N'Rejected', N'Rejected'), -- EntryStatusTypes.Rejected
	(N'ET', N'A', NULL, 1, N'Event Bowled', N'EventBowled'), -- EventTypes.EventBowled
	(N'ET', N'B', NULL, 2, N'Event Virtual', N'EventVirtual'), -- EventTypes.EventVirtual
	(N'WT', N'Z', NULL, 1, N'', N'Empty'), -- FullfilmentChoices.Empty
	(N'WT', N'L', NULL, 2, N'Local', N'Local'), -- FullfilmentChoices.Local
	(N'WT', N'S', NULL, 3, N'State', N'State'), -- FullfilmentChoices.State
	(N'WT', N'C', NULL, 4, N'Center', N'Center'), -- FullfilmentChoices.Center
	(N'WT', N'D', NULL, 5, N'ABC', N'ABC'), -- FullfilmentChoices.ABC
	(N'WT', N'E', NULL, 6, N'WIBC', N'WIBC'), -- FullfilmentChoices.WIBC
	(N'WT', N'F', NULL, 7, N'YABA', N'YABA'), -- FullfilmentChoices.YABA
	(N'WT', N'U', NULL, 8, N'FENROVAN', N'FENROVAN'), -- FullfilmentChoices.FENROVAN
	(N'PH', N' ', NULL, 1, N'None', N'None'), -- HandChoices.None
	(N'PH', N'L', NULL, 2, N'Left', N'Left'), -- HandChoices.Left
	(N'PH', N'R', NULL, 3, N'Right', N'Right'), -- HandChoices.Right
	(N'HM', N'A', NULL, 1, N'Individual method', N'IndividualMethod'), -- HandicapMethods.IndividualMethod
	(N'HM', N'B', NULL, 2, N'Team method', N'TeamMethod'), -- HandicapMethods.TeamMethod
	(N'IAT', N'A', NULL, 1, N'Auto', N'Auto'), -- InventoryAdjustmentType.Auto
	(N'IAT', N'B', NULL, 2, N'Manual', N'Manual'), -- InventoryAdjustmentType.Manual
	(N'GL', N'A', NULL, 1, N'Standard', N'Standard'), -- LaneChoices.Standard
	(N'GL', N'B', NULL, 2, N'Sport', N'Sport'), -- LaneChoices.Sport
	(N'LC', N'1', 1, 0, N'Red (Standard House)', N'Red'), -- LaneConditions.Red
	(N'LC', N'2', 2, 1, N'White', N'White'), -- LaneConditions.White
	(N'LC', N'4', 4, 2, N'Blue', N'Blue'), -- LaneConditions.Blue
	(N'LC', N'8', 8, 3, N'Sport', N'Sport'), -- LaneConditions.Sport
	(N'LC', N'32', 32, 3, N'Sport/Challenge', N'SportChallenge'), -- LaneConditions.SportChallenge
	(N'LC', N'16', 16, 4, N'Non-Registered Sport', N'NonRegisteredSport'), -- LaneConditions.NonRegisteredSport
	(N'LC', N'0', NULL, 1000, N'None', N'None'), -- LaneConditions.None
	(N'LIHN', N'1', NULL, 1, N'Header Import Note', N'HeaderImportNote'), -- LeagueImportHeaderNotes.HeaderImportNote
	(N'LIHN', N'2', NULL, 2, N'Header Import Date', N'HeaderImportDate'), -- LeagueImportHeaderNotes.HeaderImportDate
	(N'LIT', N'S', NULL, 1, N'Standard', N'Standard'), -- LeagueImportTypes.Standard
	(N'LIT', N'F', NULL, 2, N'Fixed', N'Fixed'), -- LeagueImportTypes.Fixed
	(N'LIT', N'V', NULL, 3, N'Variable', N'Variable'), -- LeagueImportTypes.Variable
	(N'LT', N'A', NULL, 1, N'ABC', N'ABC'), -- LeagueMixTypes.ABC
	(N'LT', N'B', NULL, 2, N'ABC/WIBC', N'ABC_WIBC'), -- LeagueMixTypes.ABC_WIBC
	(N'LT', N'C', NULL, 3, N'ABC/YABA', N'ABC_YABA'), -- LeagueMixTypes.ABC_YABA
	(N'LT', N'D', NULL, 4, N'ABC/WIBC/YABA', N'ABC_WIBC_YABA'), -- LeagueMixTypes.ABC_WIBC_YABA
	(N'LT', N'E', NULL, 5, N'WIBC', N'WIBC'), -- LeagueMixTypes.WIBC
	(N'LT', N'F', NULL, 6, N'WIBC/YABA', N'WIBC_YABA'), -- LeagueMixTypes.WIBC_YABA
	(N'LT', N'G', NULL, 7, N'YABA', N'YABA'), -- LeagueMixTypes.YABA
	(N'LT', N'H', NULL, 8, N'FENROVAN Adult Mixed', N'FENROVANAdultMixed'), -- LeagueMixTypes.FENROVANAdultMixed
	(N'LT', N'I', NULL, 9, N'FENROVAN Adult Women', N'FENROVANAdultWomen'), -- LeagueMixTypes.FENROVANAdultWomen
	(N'LT', N'J', NULL, 10, N'FENROVAN Adult Men', N'FENROVANAdultMen'), -- LeagueMixTypes.FENROVANAdultMen
	(N'LT', N'K', NULL, 11, N'FENROVAN Youth Standard', N'FENROVANYouthStandard'), -- LeagueMixTypes.FENROVANYouthStandard
	(N'LT', N'L', NULL, 12, N'FENROVAN Adult-Youth Mixed', N'FENROVANAdultYouthMixed'), -- LeagueMixTypes.FENROVANAdultYouthMixed
	(N'LT', N'M', NULL, 13, N'FENROVAN Roll-n-Grow', N'FENROVANRollNGrow'), -- LeagueMixTypes.FENROVANRollNGrow
	(N'LT', N'N', NULL, 14, N'Scholastic High School', N'ScholasticHighSchool'), -- LeagueMixTypes.ScholasticHighSchool
	(N'LT', N'O', NULL, 15, N'Scholastic Middle School', N'ScholasticMiddleSchool'), -- LeagueMixTypes.ScholasticMiddleSchool
	(N'LT', N'P', NULL, 16, N'8 For 8', N'EightForEight'), -- LeagueMixTypes.EightForEight
	(N'LT', N'Q', NULL, 16, N'Youth Basic', N'YouthBasic'), -- LeagueMixTypes.YouthBasic
	(N'LT', N'R', NULL, 18, N'FENROVAN Adult Basic Men', N'FENROVANAdultBasicMen'), -- LeagueMixTypes.FENROVANAdultBasicMen
	(N'LT', N'S', NULL, 19, N'FENROVAN Adult Basic Women', N'FENROVANAdultBasicWomen'), -- LeagueMixTypes.FENROVANAdultBasicWomen
	(N'LT', N'T', NULL, 20, N'FENROVAN Adult Basic Mixed', N'FENROVANAdultBasicMixed'), -- LeagueMixTypes.FENROVANAdultBasicMixed
	(N'LT', N'U', NULL, 21, N'FENROVAN Adult-Youth Basic Mixed', N'FENROVANAdultYouthBasicMixed'), -- LeagueMixTypes.FENROVANAdultYouthBasicMixed
	(N'LT', N'V', NULL, 22, N'8 FOR 8 MP', N'EightForEight_MP'), -- LeagueMixTypes.EightForEight_MP
	(N'LT', N'W', NULL, 23, N'10 FOR 10 MP', N'TenForTen_MP'), -- LeagueMixTypes.TenForTen_MP
	(N'LT', N'X', NULL, 24, N'12 FOR 12 MP', N'TwelveForTwelve_MP'), -- LeagueMixTypes.TwelveForTwelve_MP
	(N'LT', N'Y', NULL, 27, N'FENROVAN Youth Sport', N'FENROVANYouthSport'), -- LeagueMixTypes.FENROVANYouthSport
	(N'LT', N'Z', NULL, 28, N'FENROVAN Youth Bumper', N'FENROVANYouthBumper'), -- LeagueMixTypes.FENROVANYouthBumper
	(N'LT', N'1', NULL, 29, N'FENROVAN Youth Scholastic', N'FENROVANYouthScholastic'), -- LeagueMixTypes.FENROVANYouthScholastic
	(N'LT', N'2', NULL, 30, N'FENROVAN Youth Mission Possible', N'FENROVANYouthMissionPossible'), -- LeagueMixTypes.FENROVANYouthMissionPossible
	(N'LT', N'3', NULL, 31, N'FENROVAN Youth High School', N'FENROVANYouthHighSchool'), -- LeagueMixTypes.FENROVANYouthHighSchool
	(N'LT', N'4', NULL, 32, N'FENROVAN Promotional', N'FENROVANPromotional'), -- LeagueMixTypes.FENROVANPromotional
	(N'LO', N'A', NULL, 1, N'President', N'President'), -- LeagueOfficers.President
	(N'LO', N'B', NULL, 2, N'Vice President', N'VicePresident'), -- LeagueOfficers.VicePresident
	(N'LO', N'C', NULL, 4, N'Secretary', N'Secretary'), -- LeagueOfficers.Secretary
	(N'LO', N'D', NULL, 8, N'Treasurer', N'Treasurer'), -- LeagueOfficers.Treasurer
	(N'LO', N'E', NULL, 16, N'Delegate', N'Delegate'), -- LeagueOfficers.Delegate
	(N'LO', N'F', NULL, 20, N'League Manager', N'LeagueManager'), -- LeagueOfficers.LeagueManager
	(N'LO', N'X', NULL, 24, N'Tournament Director', N'TournamentDirector'), -- LeagueOfficers.TournamentDirector
	(N'LO', N'G', NULL, 30, N'Youth Supervisor', N'YouthSupervisor'), -- LeagueOfficers.YouthSupervisor
	(N'LO', N'H', NULL, 31, N'Youth Representative - Adult', N'YouthRepresentativeAdult'), -- LeagueOfficers.YouthRepresentativeAdult
	(N'LO', N'I', NULL, 32, N'Youth Representative - Youth', N'YouthRepresentativeYouth'), -- LeagueOfficers.YouthRepresentativeYouth
	(N'LO', N'J', NULL, 33, N'Youth Official', N'YouthOfficial'), -- LeagueOfficers.YouthOfficial
	(N'LO', N'K', NULL, 34, N'Coach', N'Coach'), -- LeagueOfficers.Coach
	(N'LS', N'W', NULL, 1, N'Winter', N'Winter'), -- LeagueSeasons.Winter
	(N'LS', N'S', NULL, 2, N'Summer', N'Summer'), -- LeagueSeasons.Summer
	(N'LTT', N'C', NULL, 1, N'Auto Credit Card', N'AutoCreditCard'), -- LeagueTransactionTypes.AutoCreditCard
	(N'LTT', N'D', NULL, 1, N'Auto Entry Fee', N'AutoEntryFee'), -- LeagueTransactionTypes.AutoEntryFee
	(N'LTT', N'B', NULL, 1, N'Auto Membership', N'AutoMembership'), -- LeagueTransactionTypes.AutoMembership
	(N'LTT', N'A', NULL, 1, N'Manual', N'Manual'), -- LeagueTransactionTypes.Manual
	(N'ST', N'L', NULL, 4, N'Local', N'LocalAssociation'), -- LocalSendto.LocalAssociation
	(N'ST', N'A', NULL, 1, N'Local Fufillment to Bowler', N'LocalBowler'), -- LocalSendto.LocalBowler
	(N'ST', N'B', NULL, 2, N'League Secretary', N'LeagueSecretary'), -- LocalSendto.LeagueSecretary
	(N'MPWL', N'A', NULL, 1, N'BA', N'BA'), -- MbrProductWizardLocalAssoc.BA
	(N'MPWL', N'B', NULL, 2, N'WBA', N'WBA'), -- MbrProductWizardLocalAssoc.WBA
	(N'MPWL', N'C', NULL, 3, N'BA+WBA', N'BAandWBA'), -- MbrProductWizardLocalAssoc.BAandWBA
	(N'MPWS', N'A', NULL, 1, N'Not merged at all. ', N'NotMerged'), -- MbrProductWizardStateAssoc.NotMerged
	(N'MPWS', N'B', NULL, 2, N'Adults merged/Youth state. ', N'AdultMerged'), -- MbrProductWizardStateAssoc.AdultMerged
	(N'MPWS', N'C', NULL, 3, N'All merged/Serve adults. ', N'AllMerged'), -- MbrProductWizardStateAssoc.AllMerged
	(N'MT', N'A', NULL, 1, N'Local', N'Local'), -- MembershipTypeChoices.Local
	(N'MT', N'B', NULL, 2, N'State (BA)', N'State_BA'), -- MembershipTypeChoices.State_BA
	(N'MT', N'C', NULL, 3, N'State (WBA)', N'State_WBA'), -- MembershipTypeChoices.State_WBA
	(N'MT', N'D', NULL, 4, N'State (YBA)', N'State_YBA'), -- MembershipTypeChoices.State_YBA
	(N'MT', N'E', NULL, 5, N'State (Merged)', N'State_Merged'), -- MembershipTypeChoices.State_Merged
	(N'MT', N'F', NULL, 6, N'State (Youth Merged)', N'State_YouthMerged'), -- MembershipTypeChoices.State_YouthMerged
	(N'MT', N'G', NULL, 7, N'National', N'National'), -- MembershipTypeChoices.National
	(N'MT', N'H', NULL, 8, N'National No Award', N'NationalNoAward'), -- MembershipTypeChoices.NationalNoAward
	(N'MT', N'I', NULL, 9, N'National Milestone - Pin', N'NationalMilestone_Pin'), -- MembershipTypeChoices.NationalMilestone_Pin
	(N'MT', N'J', NULL, 10, N'National Milestone - Emblem', N'NationalMileStone_Emblem'), -- MembershipTypeChoices.NationalMileStone_Emblem
	(N'MT', N'K', NULL, 11, N'National Milestone - Medallion', N'NationalMileStone_Medallion'), -- MembershipTypeChoices.NationalMileStone_Medallion
	(N'MT', N'O', NULL, 11, N'Senior Award - Medallion', N'SeniorAward_Medallion'), -- MembershipTypeChoices.SeniorAward_Medallion
	(N'MT', N'L', NULL, 12, N'National Honor', N'NationalHonor'), -- MembershipTypeChoices.NationalHonor
	(N'MT', N'M', NULL, 13, N'Senior Award - Pin', N'SeniorAward_Pin'), -- MembershipTypeChoices.SeniorAward_Pin
	(N'MT', N'N', NULL, 14, N'Senior Award - Emblem', N'SeniorAward_Emblem'), -- MembershipTypeChoices.SeniorAward_Emblem
	(N'MEG', N'A', NULL, 1, N'Multiple Events Grouping Separate', N'MultipleEventsGroupingSeparate'), -- MultipleEventsGrouping.MultipleEventsGroupingSeparate
	(N'MEG', N'B', NULL, 2, N'Multiple Events Grouping TeamSize', N'MultipleEventsGroupingTeamSize'), -- MultipleEventsGrouping.MultipleEventsGroupingTeamSize
	(N'MEG', N'C', NULL, 3, N'Multiple Events Grouping MoreThanTwo', N'MultipleEventsGroupingMoreThanTwo'), -- MultipleEventsGrouping.MultipleEventsGroupingMoreThanTwo
	(N'ST', N'C', NULL, 5, N'Competition Official', N'CompetitionOfficial'), -- NationalSendTo.CompetitionOfficial
	(N'ST', N'O', NULL, 6, N'Other', N'Other'), -- NationalSendTo.Other
	(N'OT', N'L', NULL, 1, N'League', N'League'), -- OBSessionTypes.League
	(N'OT', N'T', NULL, 2, N'Tournament', N'Tournament'), -- OBSessionTypes.Tournament
	(N'MO', N'B', NULL, 1, N'Local', N'Local'), -- OwnerChoices.Local
	(N'MO', N'C', NULL, 2, N'State', N'State'), -- OwnerChoices.State
	(N'MO', N'D', NULL, 3, N'ABC', N'ABC'), -- OwnerChoices.ABC
	(N'MO', N'E', NULL, 4, N'WIBC', N'WIBC'), -- OwnerChoices.WIBC
	(N'MO', N'F', NULL, 5, N'YABA', N'YABA'), -- OwnerChoices.YABA
	(N'MO', N'U', NULL, 6, N'FENROVAN', N'FENROVAN'), -- OwnerChoices.FENROVAN
	(N'PS', N'P', NULL, 1, N'Report Printed', N'ReportPrinted'), -- PackageSentStatus.ReportPrinted
	(N'PS', N'B', NULL, 2, N'File Being Created', N'FileBeingCreated'), -- PackageSentStatus.FileBeingCreated
	(N'PS', N'C', NULL, 3, N'File Created', N'FileCreated'), -- PackageSentStatus.FileCreated
	(N'PS', N'S', NULL, 4, N'File Sent', N'FileSent'), -- PackageSentStatus.FileSent
	(N'PTR', N'A', NULL, 1, N'Transmittal', N'Transmittal'), -- PackageTypesReceivedFromHQ.Transmittal
	(N'PTR', N'B', NULL, 2, N'National Data Changes', N'NationalDataChanges'), -- PackageTypesReceivedFromHQ.NationalDataChanges
	(N'PTR', N'C', NULL, 3, N'Backup', N'Backup'), -- PackageTypesReceivedFromHQ.Backup
	(N'PTR', N'D', NULL, 4, N'Memo', N'Memo'), -- PackageTypesReceivedFromHQ.Memo
	(N'PTR', N'E', NULL, 5, N'Data Review', N'DataReview'), -- PackageTypesReceivedFromHQ.DataReview
	(N'PTR', N'F', NULL, 6, N'EFT Confirmation', N'EFTConfirmation'), -- PackageTypesReceivedFromHQ.EFTConfirmation
	(N'PTR', N'G', NULL, 7, N'Subject', N'Subject'), -- PackageTypesReceivedFromHQ.Subject
	(N'PG', N'M', NULL, 1, N'Male', N'Male'), -- PeopleGenderChoices.Male
	(N'PG', N'F', NULL, 2, N'Female', N'Female'), -- PeopleGenderChoices.Female
	(N'PCDE', N'N', NULL, 26, N'Personalization Add False', N'PersonalizationAddFalse'), -- PersonalizationCode.PersonalizationAddFalse
	(N'PCDE', N'P', NULL, 26, N'Personalization Add True', N'PersonalizationAddTrue'), -- PersonalizationCode.PersonalizationAddTrue
	(N'GP', N'A', NULL, 1, N'One', N'One'), -- PlayersPerGame.One
	(N'GP', N'B', NULL, 2, N'More than one', N'MoreThanOne'), -- PlayersPerGame.MoreThanOne
	(N'PFT', N'A', NULL, 1, N'Automatic Prize', N'AutomaticPrize'), -- PrizeFundTypes.AutomaticPrize
	(N'PFT', N'B', NULL, 2, N'Manual Prize', N'ManualPrize'), -- PrizeFundTypes.ManualPrize
	(N'RFC', N'', NULL, 1, N'None', N'None'), -- RefulFillmentChoices.None
	(N'RFC', N'A', NULL, 2, N'Nationally', N'Nationally'), -- RefulFillmentChoices.Nationally
	(N'RFC', N'B', NULL, 3, N'Locally', N'Locally'), -- RefulFillmentChoices.Locally
	(N'RE', N'A', NULL, 1, N'Primary Database', N'PrimaryDatabase'), -- ReplicationChoices.PrimaryDatabase
	(N'RE', N'B', NULL, 2, N'Awards Replica', N'AwardsReplica'), -- ReplicationChoices.AwardsReplica
	(N'RE', N'C', NULL, 3, N'Squads Replica', N'SquadsReplica'), -- ReplicationChoices.SquadsReplica
	(N'RE', N'D', NULL, 4, N'Tournament Replica', N'TournamentReplica'), -- ReplicationChoices.TournamentReplica
	(N'RF', N'A', NULL, 1, N'Comma delimited (*.csv)|*.csv', N'CommaDelimited'), -- ReportFileFormatChoices.CommaDelimited
	(N'RF', N'B', NULL, 2, N'DIF format (*.dif)|*.dif', N'DIF'), -- ReportFileFormatChoices.DIF
	(N'RF', N'C', NULL, 3, N'HTML format (*.htm)|*.htm', N'HTML'), -- ReportFileFormatChoices.HTML
	(N'RF', N'D', NULL, 4, N'Lotus 1-2-3 format (*.wks)|*.wks', N'Lotus'), -- ReportFileFormatChoices.Lotus
	(N'RF', N'E', NULL, 5, N'Microsoft Excel format (*.xls)|*.xls', N'Excel'), -- ReportFileFormatChoices.Excel
	(N'RF', N'F', NULL, 6, N'Microsoft Word for Windows (*.doc)|*.doc', N'Word'), -- ReportFileFormatChoices.Word
	(N'RF', N'G', NULL, 7, N'Record format (*.rec)|*.rec', N'Record'), -- ReportFileFormatChoices.Record
	(N'RF', N'H', NULL, 8, N'Rich text format (*.rtf)|*.rtf', N'RichText'), -- ReportFileFormatChoices.RichText
	(N'RF', N'I', NULL, 9, N'Text format (*.txt)|*.txt', N'Text'), -- ReportFileFormatChoices.Text
	(N'GR', N'B', NULL, 1, N'Both', N'Both'), -- RequiredGenders.Both
	(N'GR', N'E', NULL, 2, N'Either', N'Either'), -- RequiredGenders.Either
	(N'GR', N'N', NULL, 3, N'None', N'None'), -- RequiredGenders.None
	(N'GR', N'F', NULL, 4, N'Female', N'Female'), -- RequiredGenders.Female
	(N'GR', N'M', NULL, 5, N'Male', N'Male'), -- RequiredGenders.Male
	(N'ROT', N'A', NULL, 1, N'League', N'League'), -- RoleOrganizationType.League
	(N'ROT', N'B', NULL, 2, N'Local Association', N'LocalAssociation'), -- RoleOrganizationType.LocalAssociation
	(N'ROT', N'C', NULL, 3, N'Center', N'Center'), -- RoleOrganizationType.Center
	(N'ROT', N'D', NULL, 4, N'Tournament', N'Tournament'), -- RoleOrganizationType.Tournament
	(N'GS', N'A', NULL, 1, N'American 10 pin', N'American10Pin'), -- ScoringMethods.American10Pin
	(N'GS', N'B', NULL, 2, N'Other', N'Other'), -- ScoringMethods.Other
	(N'SC', N'A', NULL, 1, N'First Series Score', N'FirstSeriesScore'), -- SeriesScores.FirstSeriesScore
	(N'SC', N'B', NULL, 2, N'Highest Series Score', N'HighestSeriesScore'), -- SeriesScores.HighestSeriesScore
	(N'WS', N'B', NULL, 1, N'Local', N'Local'), -- SponsorChoices.Local
	(N'WS', N'C', NULL, 2, N'State', N'State'), -- SponsorChoices.State
	(N'WS', N'D', NULL, 3, N'ABC', N'ABC'), -- SponsorChoices.ABC
	(N'WS', N'E', NULL, 4, N'WIBC', N'WIBC'), -- SponsorChoices.WIBC
	(N'WS', N'F', NULL, 5, N'YABA', N'YABA'), -- SponsorChoices.YABA
	(N'WS', N'U', NULL, 6, N'FENROVAN', N'FENROVAN'), -- SponsorChoices.FENROVAN
	(N'SB', N'A', NULL, 1, N'May not hold office', N'MayNotHoldOffice'), -- SuspensionChoices.MayNotHoldOffice
	(N'SB', N'B', NULL, 2, N'May not bowl or hold office', N'MayNotBowlOrHoldOffice'), -- SuspensionChoices.MayNotBowlOrHoldOffice
	(N'TA', N'A', NULL, 1, N'Youngest', N'Youngest'), -- TournamentAgeAppliesTo.Youngest
	(N'TA', N'B', NULL, 2, N'Oldest', N'Oldest'), -- TournamentAgeAppliesTo.Oldest
	(N'TA', N'C', NULL, 2, N'Team', N'Team'), -- TournamentAgeAppliesTo.Team
	(N'TCS', N'A', 0, 1, N'Not Printed', N'NotPrinted'), -- TournamentCheckStatus.NotPrinted
	(N'TCS', N'B', 0, 2, N'Printed', N'Printed'), -- TournamentCheckStatus.Printed
	(N'TCS', N'D', 0, 3, N'Voided', N'Voided'), -- TournamentCheckStatus.Voided
	(N'TCS', N'C', 0, 4, N'Reconciled', N'Reconciled'), -- TournamentCheckStatus.Reconciled
	(N'TR', N'A', NULL, 27, N'Tournament Entry Contact', N'TournamentEntryContact'), -- TournamentRoles.TournamentEntryContact
	(N'TR', N'B', NULL, 28, N'Tournament Confirmed Bowler', N'TournamentConfirmedBowler'), -- TournamentRoles.TournamentConfirmedBowler
	(N'TR', N'C', NULL, 29, N'Tournament Unconfirmed Bowler', N'TournamentUnConfirmedBowler'), -- TournamentRoles.TournamentUnConfirmedBowler
	(N'TS', N'A', NULL, 1, N'Current year averages only', N'CurrentYearAveragesOnly'), -- TournamentSeasons.CurrentYearAveragesOnly
	(N'TS', N'B', NULL, 2, N'Prior year averages only', N'PriorityYearAveragesOnly'), -- TournamentSeasons.PriorityYearAveragesOnly
	(N'TS', N'C', NULL, 3, N'Current year if no prior year', N'CurrentYearIfNoPriorYear'), -- TournamentSeasons.CurrentYearIfNoPriorYear
	(N'TS', N'D', NULL, 4, N'Prior year if no current year', N'PriorYearIfNoCurrentYear'), -- TournamentSeasons.PriorYearIfNoCurrentYear
	(N'LM', N'A', NULL, 1, N'Check', N'Check'), -- TransactionPaymentMethods.Check
	(N'LM', N'B', NULL, 2, N'Cash', N'Cash'), -- TransactionPaymentMethods.Cash
	(N'LM', N'C', NULL, 3, N'Credit', N'Credit'), -- TransactionPaymentMethods.Credit
	(N'LM', N'D', NULL, 4, N'Other', N'Other'), -- TransactionPaymentMethods.Other
	(N'TO', N'R', 1, 1, N'Resend all data', N'ResendAllData'); -- TransmittalOptions.ResendAllData
-- The dues worksheet categories: Membership Product Detail lists collection DW, League Dues Worksheet joins
-- a product's category to collection MG, so both hold the same codes. The code names no values; these are
-- the kinds of member it names (AgeCategories' Adult and Youth, the worksheet's Women's and Youth sections).
INSERT INTO dbo.Choice (Collection, Code, Value, Rank, Name, CodeName)
VALUES
	(N'DW', N'A', NULL, 1, N'Adult', N'Adult'), -- AgeCategories.Adult
	(N'DW', N'W', NULL, 2, N'Women', N'Women'), -- LeagueDuesWorksheetReport's Women's section
	(N'DW', N'Y', NULL, 3, N'Youth', N'Youth'), -- AgeCategories.Youth
	(N'MG', N'A', NULL, 1, N'Adult', N'Adult'), -- AgeCategories.Adult
	(N'MG', N'W', NULL, 2, N'Women', N'Women'), -- LeagueDuesWorksheetReport's Women's section
	(N'MG', N'Y', NULL, 3, N'Youth', N'Youth'); -- AgeCategories.Youth
