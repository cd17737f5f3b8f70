CREATE TABLE [LineaTransporte] (
	[IdTransporte] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdLineaTransporte] BIGINT IDENTITY,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[DescripcionArticulo] NVARCHAR(150) COLLATE NOCASE,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE NOT NULL,
	[IdLote] NVARCHAR(30) COLLATE NOCASE,
	[IdLoteDestino] NVARCHAR(30) COLLATE NOCASE,
	[Bultos] INT,
	[ObservacionesLinea] NVARCHAR(2048) COLLATE NOCASE,
	[Paletizado] BIT NOT NULL,
	[UnidadesReal] DECIMAL(18, 6) NOT NULL,
	[BultosReal] INT,
	[IdSysAlmacen] INT,
	[IdSysAlmacenDestino] INT,
	[IdTipoControlCalidad] INT,
	PRIMARY KEY ([IdTransporte], [IdLineaTransporte])
);
