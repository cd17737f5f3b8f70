CREATE TABLE [TipoComision] (
	[TipoComision] INT NOT NULL PRIMARY KEY,
	[Nombre] NVARCHAR(75) COLLATE NOCASE NOT NULL,
	[DescripcionTipoComision] NVARCHAR(255) COLLATE NOCASE,
	[PorcentajeComision] DECIMAL(18, 6),
	[ImporteComision] MONEY,
	[ImporteMinimo] MONEY,
	[ImporteMaximo] MONEY,
	[IdSysInternal] BIT NOT NULL
);
