CREATE TABLE [PaletLineaOF] (
	[IdLineaParteOF] BIGINT NOT NULL,
	[Unidades] DECIMAL(18, 6) NOT NULL,
	[IdUnidadBase] NVARCHAR(10) COLLATE NOCASE,
	[Bultos] INT NOT NULL,
	[IdSysPalet] BIGINT NOT NULL,
	PRIMARY KEY ([IdLineaParteOF], [IdSysPalet])
);
