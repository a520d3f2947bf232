-- Named mailing lists.
CREATE TABLE dbo.MailingGroup
(
    ID bigint IDENTITY(1,1) NOT NULL CONSTRAINT PK_MailingGroup PRIMARY KEY,
    Name nvarchar(50) NULL,
    MailingNote nvarchar(max) NULL,
    DateCreated datetime NULL,
    DateModified datetime NULL
);
