CREATE TABLE [ParametroOperacion] (
	[IdParametroOperacion] BIGINT IDENTITY PRIMARY KEY,
	[IdParametroProduccion] INT NOT NULL,
	[NombreParametro] NVARCHAR(150) COLLATE NOCASE,
	[IdOperacion] INT NOT NULL,
	[ValorParametro] NVARCHAR(4000) COLLATE NOCASE,
	[ObservacionesProduccion] NVARCHAR(512) COLLATE NOCASE,
	[IdSysInternal] BIT NOT NULL,
	[IdNode] INT
);
