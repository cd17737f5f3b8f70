CREATE TABLE [LineaGrupoPropiedades] (
	[IdLineaGrupoPropiedades] INT NOT NULL PRIMARY KEY,
	[Propiedad] NVARCHAR(150) COLLATE NOCASE NOT NULL,
	[IdSysAxType] INT NOT NULL,
	[ValorPorDefecto] NVARCHAR(100) COLLATE NOCASE,
	[IdGrupoPropiedades] INT NOT NULL,
	[IdSysAxTypeCategory] INT
);
