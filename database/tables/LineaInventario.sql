CREATE TABLE [LineaInventario] (
	[IdInventario] INT NOT NULL,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[IdLote] NVARCHAR(30) COLLATE NOCASE,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE,
	[Precio] MONEY NOT NULL,
	[IdLineaInventario] BIGINT IDENTITY,
	[Stock] DECIMAL(18, 6) NOT NULL,
	[IdUnidadPrecio] NVARCHAR(10) COLLATE NOCASE,
	[IdSysAlmacen] INT,
	[IdAlmacen] NVARCHAR(15) COLLATE NOCASE,
	[IdSysPalet] BIGINT,
	[IdUsuario] NVARCHAR(50) COLLATE NOCASE,
	[FechaAlta] DATETIME,
	[IdSysFormula] BIGINT,
	PRIMARY KEY ([IdInventario], [IdLineaInventario])
);
