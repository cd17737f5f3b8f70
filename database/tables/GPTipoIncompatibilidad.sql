CREATE TABLE [GPTipoIncompatibilidad] (
	[IdTipoIncompatibilidad] INT NOT NULL PRIMARY KEY,
	[Nombre] NVARCHAR(75) COLLATE NOCASE NOT NULL
);
