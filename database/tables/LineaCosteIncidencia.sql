CREATE TABLE [LineaCosteIncidencia] (
	[IdLineaCosteIncidencia] BIGINT NOT NULL PRIMARY KEY,
	[IdIncidencia] BIGINT NOT NULL,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE NOT NULL,
	[PrecioCoste] MONEY NOT NULL,
	[IdUnidadPrecio] NVARCHAR(10) COLLATE NOCASE NOT NULL,
	[IdMoneda] NVARCHAR(3) COLLATE NOCASE NOT NULL,
	[Descripcion] NVARCHAR(255) COLLATE NOCASE,
	[ImporteTotal] MONEY NOT NULL,
	[IdLineaIncidencia] BIGINT,
	[IdTipoTratamiento] INT,
	[IdTabla] INT,
	[IdSysInternal] BIT NOT NULL,
	[IdSysArticuloEmpresa] BIGINT,
	[ObservacionesImputacion] NVARCHAR(255) COLLATE NOCASE
);
