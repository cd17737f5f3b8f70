CREATE TABLE [EstadoAnalitica] (
	[IdEstadoAnalitica] INT NOT NULL PRIMARY KEY,
	[EstadoAnalitica] NVARCHAR(150) COLLATE NOCASE,
	[Color] INT NOT NULL,
	[IdSysInternal] BIT NOT NULL
);
