CREATE TABLE [ParametroArticulo] (
	[IdParametroArticulo] BIGINT IDENTITY PRIMARY KEY,
	[IdParametroProduccion] INT NOT NULL,
	[NombreParametro] NVARCHAR(150) COLLATE NOCASE,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[ValorParametro] NVARCHAR(4000) COLLATE NOCASE,
	[ObservacionesProduccion] NVARCHAR(512) COLLATE NOCASE,
	[IdNode] INT,
	[IdSysFormula] BIGINT
);
