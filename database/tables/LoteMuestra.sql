CREATE TABLE [LoteMuestra] (
	[IdMuestra] INT NOT NULL,
	[IdLote] NVARCHAR(30) COLLATE NOCASE NOT NULL,
	[IdArticulo] NVARCHAR(20) COLLATE NOCASE,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[ObservacionesLote] NVARCHAR(255) COLLATE NOCASE,
	[MuestraAprobada] INT NOT NULL,
	[IdFabricante] NVARCHAR(20) COLLATE NOCASE,
	[Especificaciones] BIT NOT NULL,
	PRIMARY KEY ([IdMuestra], [IdLote])
);
