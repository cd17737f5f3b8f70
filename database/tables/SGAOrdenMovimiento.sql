CREATE TABLE [SGAOrdenMovimiento] (
	[IdOrdenMovimiento] BIGINT NOT NULL PRIMARY KEY,
	[EstadoOrdenMovimiento] INT NOT NULL,
	[FechaAlta] DATETIME NOT NULL,
	[FechaInicio] DATETIME,
	[FechaFin] DATETIME,
	[Descripcion] NVARCHAR(255) COLLATE NOCASE,
	[IdUsuario] NVARCHAR(50) COLLATE NOCASE,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE,
	[IdLote] NVARCHAR(30) COLLATE NOCASE,
	[Unidades] DECIMAL(18, 6),
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE,
	[IdSysPalet] BIGINT,
	[IdSysAlmacenOrigen] INT,
	[IdSysAlmacenDestino] INT,
	[Bultos] INT,
	[IdSysPedido] BIGINT,
	[IdLineaPedidoSalida] BIGINT
);
