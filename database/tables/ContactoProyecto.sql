CREATE TABLE [ContactoProyecto] (
	[IdContacto] BIGINT NOT NULL,
	[IdProyecto] NVARCHAR(15) COLLATE NOCASE NOT NULL,
	[ObservacionesContactoProyecto] NVARCHAR(2048) COLLATE NOCASE,
	PRIMARY KEY ([IdContacto], [IdProyecto])
);
