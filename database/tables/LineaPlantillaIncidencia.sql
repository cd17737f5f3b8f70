CREATE TABLE [LineaPlantillaIncidencia] (
	[IdLineaPlantillaIncidencia] BIGINT NOT NULL PRIMARY KEY,
	[IdPlantillaIncidencia] INT NOT NULL,
	[IdTabla] INT NOT NULL,
	[IdDocumento] NVARCHAR(30) COLLATE NOCASE,
	[IdNoConformidad] INT,
	[Descripcion] NVARCHAR(255) COLLATE NOCASE,
	[PrecioCoste] MONEY,
	[IdUnidadPrecio] NVARCHAR(10) COLLATE NOCASE,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	[CausanteIncidencia] BIT NOT NULL,
	[NoMostrar] BIT NOT NULL,
	[CopiarCoste] BIT NOT NULL,
	[IdTipoAfectacion] INT NOT NULL,
	[ElementoObligatorio] INT NOT NULL,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE
);
