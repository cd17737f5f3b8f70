CREATE TABLE [Pack] (
	[IdPack] INT NOT NULL PRIMARY KEY,
	[NumPack] NVARCHAR(25) COLLATE NOCASE,
	[Unidades] DECIMAL(18, 6),
	[FechaAlta] DATETIME,
	[Observaciones] NVARCHAR COLLATE NOCASE,
	[EsModelo] BIT NOT NULL,
	[IdLineaAlbaran] BIGINT,
	[IdLineaPedido] BIGINT,
	[IdOF] BIGINT,
	[Bloqueado] BIT NOT NULL,
	[Codigo] NVARCHAR(20) COLLATE NOCASE,
	[Descripcion] NVARCHAR(255) COLLATE NOCASE,
	[TipoPack] INT,
	[IdReceta] INT
);
