CREATE TABLE [ParametroFormula] (
	[IdParametroFormula] BIGINT IDENTITY PRIMARY KEY,
	[IdParametroProduccion] INT NOT NULL,
	[NombreParametro] NVARCHAR(150) COLLATE NOCASE,
	[IdSysFormula] BIGINT NOT NULL,
	[ValorParametro] NVARCHAR(4000) COLLATE NOCASE,
	[ObservacionesProduccion] NVARCHAR(512) COLLATE NOCASE,
	[IdNode] INT
);
