CREATE TABLE [ParametroLineaOperacionFormula] (
	[IdParametroLineaOperacionFormula] BIGINT IDENTITY PRIMARY KEY,
	[IdParametroProduccion] INT NOT NULL,
	[NombreParametro] NVARCHAR(150) COLLATE NOCASE,
	[IdLineaOperacionFormula] BIGINT NOT NULL,
	[ValorParametro] NVARCHAR(4000) COLLATE NOCASE,
	[ObservacionesProduccion] NVARCHAR(512) COLLATE NOCASE,
	[IdNode] INT
);
