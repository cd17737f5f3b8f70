CREATE TABLE [CopiasDocumento] (
	[IdEmpresa] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[TipoDocumento] NVARCHAR(2) COLLATE NOCASE NOT NULL,
	[Copia] INT NOT NULL,
	[MonedaEmpresa] BIT NOT NULL,
	[IdIdioma] NVARCHAR(3) COLLATE NOCASE,
	PRIMARY KEY ([IdEmpresa], [TipoDocumento], [Copia])
);
