CREATE TABLE [LineaIncidencia] (
	[IdLineaIncidencia] BIGINT NOT NULL PRIMARY KEY,
	[IdTabla] INT,
	[IdNoConformidad] INT,
	[IdIncidencia] BIGINT NOT NULL,
	[Observaciones] NVARCHAR(1500) COLLATE NOCASE,
	[Descripcion] NVARCHAR(255) COLLATE NOCASE,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE,
	[NoMostrar] BIT NOT NULL,
	[Secuencia] INT,
	[Unidades] DECIMAL(18, 6),
	[PrecioCoste] MONEY,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE,
	[IdUnidadPrecio] NVARCHAR(10) COLLATE NOCASE,
	[ObservacionesImputacion] NVARCHAR(255) COLLATE NOCASE,
	[ImputacionCoste] BIT NOT NULL,
	[IdTipoAfectacion] INT,
	[ElementoObligatorio] INT NOT NULL
);
