CREATE TABLE [LineaCheckList] (
	[IdCheckList] BIGINT NOT NULL,
	[IdLineaCheckList] BIGINT IDENTITY PRIMARY KEY,
	[ItemCheckList] NVARCHAR(150) COLLATE NOCASE NOT NULL,
	[ItemChecked] BIT NOT NULL,
	[Conforme] BIT NOT NULL,
	[FechaRecepcion] DATETIME,
	[FechaConformidad] DATETIME,
	[DescripcionItem] NVARCHAR(255) COLLATE NOCASE
);
