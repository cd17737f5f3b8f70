CREATE TABLE [FamSubFamReglasParametros] (
	[IdFamiliaSubFamiliaReglaParametro] INT NOT NULL PRIMARY KEY,
	[IdReglaParametro] INT NOT NULL,
	[IdFamilia] NVARCHAR(20) COLLATE NOCASE,
	[IdSubFamilia] NVARCHAR(20) COLLATE NOCASE
);
