CREATE TABLE [HistoricoParametro] (
	[IdParametroMantenimiento] INT NOT NULL,
	[Fecha] DATETIME NOT NULL,
	[Lectura] NVARCHAR(4000) COLLATE NOCASE NOT NULL,
	[IdUsuarioLectura] NVARCHAR(50) COLLATE NOCASE,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	PRIMARY KEY ([IdParametroMantenimiento], [Fecha])
);
