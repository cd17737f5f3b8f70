CREATE TABLE [GPTipoDosificador] (
	[IdTipoDosificador] INT NOT NULL PRIMARY KEY,
	[TipoDosificador] NVARCHAR(50) COLLATE NOCASE NOT NULL
);
