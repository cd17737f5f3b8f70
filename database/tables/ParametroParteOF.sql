CREATE TABLE [ParametroParteOF] (
	[IdParametroParteOF] INT IDENTITY PRIMARY KEY,
	[IdParametroProduccion] INT NOT NULL,
	[NombreParametro] NVARCHAR(150) COLLATE NOCASE,
	[ValorParametro] NVARCHAR(4000) COLLATE NOCASE,
	[ObservacionesProduccion] NVARCHAR(512) COLLATE NOCASE,
	[IdNode] INT,
	[IdParteOF] BIGINT NOT NULL,
	[FechaHora] DATETIME NOT NULL
);
