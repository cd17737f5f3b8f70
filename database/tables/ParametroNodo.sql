CREATE TABLE [ParametroNodo] (
	[IdParametroNodo] BIGINT IDENTITY PRIMARY KEY,
	[IdParametroProduccion] INT NOT NULL,
	[IdNode] INT NOT NULL,
	[NombreParametro] NVARCHAR(150) COLLATE NOCASE,
	[ValorParametro] NVARCHAR(4000) COLLATE NOCASE,
	[ObservacionesProduccion] NVARCHAR(512) COLLATE NOCASE
);
