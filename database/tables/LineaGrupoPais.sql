CREATE TABLE [LineaGrupoPais] (
	[IdPais] NVARCHAR(3) COLLATE NOCASE NOT NULL,
	[IdGrupoPais] INT NOT NULL,
	PRIMARY KEY ([IdPais], [IdGrupoPais])
);
