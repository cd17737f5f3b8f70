CREATE TABLE [GPLineaOrdenCarga] (
	[IdLineaOrdenCarga] BIGINT NOT NULL PRIMARY KEY,
	[IdOrdenCarga] BIGINT NOT NULL,
	[EstadoLineaOrdenCarga] INT NOT NULL,
	[IdLineaPedido] BIGINT,
	[IdSysPesada] BIGINT,
	[IdSysSilo] INT,
	[IdSysArticulo] BIGINT NOT NULL,
	[FechaInicio] DATETIME,
	[FechaFin] DATETIME,
	[IdSysCliente] BIGINT NOT NULL,
	[IdDomicilio] INT,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdLineaOrdenCargaPadre] BIGINT,
	[IdLote] VARCHAR(30) COLLATE NOCASE
);
