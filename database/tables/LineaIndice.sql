CREATE TABLE [LineaIndice] (
	[IdLineaIndice] INT NOT NULL PRIMARY KEY,
	[IdIndice] INT NOT NULL,
	[IdLineaTabla] INT NOT NULL,
	[Descendente] BIT NOT NULL,
	[IdSysStamp] ROWVERSION,
	[EsPersonalizado] BIT NOT NULL
);
