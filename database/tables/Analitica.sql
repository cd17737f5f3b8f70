CREATE TABLE [Analitica] (
	[IdAnalitica] BIGINT NOT NULL PRIMARY KEY,
	[DescripcionAnalitica] NVARCHAR(255) COLLATE NOCASE,
	[RequiereSiembra] BIT NOT NULL,
	[FechaAnalitica] DATETIME NOT NULL,
	[Recipiente] INT,
	[IdProveedor] NVARCHAR(20) COLLATE NOCASE,
	[IdMuestraCC] BIGINT,
	[ObservacionesMuestra] NVARCHAR(1024) COLLATE NOCASE,
	[IdEstadoAnalitica] INT,
	[IdSysDeleted] BIT NOT NULL
);
