CREATE TABLE [LineaTabla] (
	[IdLineaTabla] INT NOT NULL PRIMARY KEY,
	[IdTabla] INT NOT NULL,
	[IdCampo] INT NOT NULL,
	[Campo] NVARCHAR(75) COLLATE NOCASE NOT NULL,
	[ValorPorDefecto] NVARCHAR(1024) COLLATE NOCASE,
	[PuedeSerNulo] BIT NOT NULL,
	[EsIdentidad] BIT NOT NULL,
	[EsHeredado] BIT NOT NULL,
	[EsSerie] BIT NOT NULL,
	[EsCalculado] BIT NOT NULL,
	[EsRelacionado] BIT NOT NULL,
	[EsObligatorio] BIT NOT NULL,
	[Ayuda] NVARCHAR(1024) COLLATE NOCASE,
	[IdSysStamp] ROWVERSION,
	[Localizable] BIT NOT NULL,
	[EsPersonalizado] BIT NOT NULL
);
