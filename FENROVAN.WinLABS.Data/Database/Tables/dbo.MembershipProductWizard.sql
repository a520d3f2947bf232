-- Settings of the membership product wizard.
CREATE TABLE dbo.MembershipProductWizard
(
    ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_MembershipProductWizard PRIMARY KEY,
    NationalCode nvarchar(10) NULL,
    LocalStateAssocCode nvarchar(10) NULL,
    UseBA bit NOT NULL CONSTRAINT DF_MembershipProductWizard_UseBA DEFAULT (0),
    UseWBA bit NOT NULL CONSTRAINT DF_MembershipProductWizard_UseWBA DEFAULT (0),
    UseAdultMerged bit NOT NULL CONSTRAINT DF_MembershipProductWizard_UseAdultMerged DEFAULT (0),
    UseAllMerged bit NOT NULL CONSTRAINT DF_MembershipProductWizard_UseAllMerged DEFAULT (0)
);
