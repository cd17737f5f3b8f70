CREATE TABLE [ParametroProduccion] (
	[IdParametroProduccion] INT NOT NULL PRIMARY KEY,
	[Parametro] NVARCHAR(150) COLLATE NOCASE NOT NULL,
	[DescripcionParametro] NVARCHAR(255) COLLATE NOCASE,
	[IdSysAxType] INT NOT NULL,
	[IdTipoParametro] INT,
	[IdSysInternal] BIT NOT NULL,
	[ValorMaximo] NVARCHAR(4000) COLLATE NOCASE,
	[ValorMinimo] NVARCHAR(4000) COLLATE NOCASE
);
