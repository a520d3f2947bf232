-- The code lists (collection + code) that the program shows in its pick lists and that the
-- report SQL joins to for names, e.g. Collection = 'LS' for league seasons.
CREATE TABLE dbo.Choice
(
	Collection nvarchar(4) NOT NULL,
	Code nvarchar(2) NOT NULL,
	Value smallint NULL,
	Rank int NULL,
	Name nvarchar(40) NULL,
	CodeName nvarchar(100) NULL,
	CONSTRAINT PK_Choice PRIMARY KEY (Collection, Code)
);
