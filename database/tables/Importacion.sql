CREATE TABLE [Importacion] (
	[IMP] NVARCHAR(5) COLLATE NOCASE NOT NULL,
	[Observaciones] NVARCHAR(150) COLLATE NOCASE,
	[AgenteAduana] NVARCHAR(150) COLLATE NOCASE,
	[NombreBarco] NVARCHAR(150) COLLATE NOCASE,
	[FechaBillOfLading] DATETIME,
	[BillOfLading] NVARCHAR(25) COLLATE NOCASE,
	[FechaDocumentacion] DATETIME,
	[FechaETA] DATETIME,
	[IdCheckList] BIGINT,
	[ETAConfirmada] BIT NOT NULL,
	[IdSysImportacion] BIGINT NOT NULL PRIMARY KEY,
	[FechaDocumentacionConfirmada] BIT NOT NULL,
	[FechaDUA] DATETIME,
	[FechaDUAConfirmada] BIT NOT NULL,
	[FechaBillOfLadingConfirmada] BIT NOT NULL,
	[IdRPA] BIGINT
);
