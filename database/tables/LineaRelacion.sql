CREATE TABLE [LineaRelacion] (
	[IdLineaRelacion] INT NOT NULL PRIMARY KEY,
	[IdRelacion] INT NOT NULL,
	[IdLineaTablaForanea] INT NOT NULL,
	[IdLineaTablaPrimaria] INT NOT NULL,
	[IdSysStamp] ROWVERSION,
	[EsPersonalizado] BIT NOT NULL
);
