CREATE TABLE [ImportacionAEAT] (
	[Ejercicio] INT NOT NULL,
	[Mes] INT NOT NULL,
	[IdPais] NVARCHAR(3) COLLATE NOCASE NOT NULL,
	[IdArancelario] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[PesoImportacion] BIGINT NOT NULL,
	[ValorImportacion] MONEY NOT NULL,
	[UnidadesImportacion] BIGINT NOT NULL,
	[PesoExportacion] BIGINT NOT NULL,
	[ValorExportacion] MONEY NOT NULL,
	[UnidadesExportacion] BIGINT NOT NULL,
	PRIMARY KEY ([Ejercicio], [Mes], [IdPais], [IdArancelario])
);
