CREATE TABLE [ParametroProduccionCliente] (
	[IdParametroProduccionCliente] BIGINT IDENTITY PRIMARY KEY,
	[IdParametroProduccion] INT NOT NULL,
	[IdSysCliente] BIGINT NOT NULL,
	[IdOperacion] INT,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE,
	[IdNode] INT,
	[NombreParametro] NVARCHAR(150) COLLATE NOCASE,
	[ValorParametro] NVARCHAR(4000) COLLATE NOCASE,
	[ObservacionesProduccion] NVARCHAR(512) COLLATE NOCASE
);
