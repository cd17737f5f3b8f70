CREATE TABLE [ParametroMantenimiento] (
	[IdParametroMantenimiento] INT NOT NULL PRIMARY KEY,
	[IdParametroCC] NVARCHAR(5) COLLATE NOCASE NOT NULL,
	[IdNode] INT,
	[Automatico] BIT NOT NULL,
	[PLC] INT,
	[Lectura] NVARCHAR(4000) COLLATE NOCASE,
	[Observaciones] NVARCHAR(2048) COLLATE NOCASE,
	[IdActivo] INT,
	[Parametro] NVARCHAR(150) COLLATE NOCASE
);
