CREATE TABLE [TipoPropuesta] (
	[IdTipoPropuesta] INT NOT NULL PRIMARY KEY,
	[TipoPropuesta] NVARCHAR(50) COLLATE NOCASE NOT NULL,
	[Bloqueado] BIT NOT NULL
);
