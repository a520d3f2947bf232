-- The people on a mailing list.
CREATE TABLE dbo.MailingGroupMember
(
    ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_MailingGroupMember PRIMARY KEY,
    MailingGroupID bigint NOT NULL,
    PersonID bigint NOT NULL
);
