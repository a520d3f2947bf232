-- The one settings row the program reads (ApplicationOptionProvider.GetOption keeps the first row).
-- LocationOfDataFiles: the root under which New Association makes each association's numbered data
-- folder (DataFileService.GetLocationOfDataFiles; Configuration.json's LocationOfDataFiles, when set,
-- takes its place): the FENROVAN folder of the shared documents that the configuration uses.
-- ProductionFTPServer / TestFTPServer: Bowling HQ's FTP host (port 21, the FTP default); the code names
-- none, so this row names this machine. Change it with
--   UPDATE dbo.ApplicationOption SET ProductionFTPServer = N'<host>', TestFTPServer = N'<test host>'
-- SetupFTPUserId / SetupFTPPassword: the shared setup account (FluentFTP's default anonymous login).
-- The support e-mails are the program's HelpDeskEmail setting.
INSERT INTO dbo.ApplicationOption (LocationOfDataFiles, AddAllAsNew, ImportAverages, ImportMemberships, UpdatePeople,
	ProductionFTPServer, TestFTPServer, SetupFTPUserID, SetupFTPPassword,
	HasCreatedWinLABS12TransmittalFile, HasSentWinLABS12TransmittalFile, TestSupportEmail, ProductionSupportEmail)
VALUES (N'C:\Users\Public\Documents\FENROVAN\WinLABS', 0, 0, 0, 0,
	N'localhost', N'localhost', N'anonymous', N'anonymous',
	0, 0, N'helpdesk@example.org', N'helpdesk@example.org');
