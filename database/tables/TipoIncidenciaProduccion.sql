CREATE TABLE [TipoIncidenciaProduccion] (
	[IdTipoIncidenciaProduccion] INT IDENTITY PRIMARY KEY,
	[IdParent] INT,
	[Nombre] NVARCHAR(150) COLLATE NOCASE,
	[Descripcion] NVARCHAR(500) COLLATE NOCASE,
	[HexColor] NVARCHAR(20) COLLATE NOCASE,
	[GenerarIncidencia] BIT NOT NULL,
	[IdDepartamentoResponsable] NVARCHAR(20) COLLATE NOCASE,
	[GenerarExcepcion] BIT NOT NULL
);
