CREATE TABLE [ExcepcionCalendario] (
	[IdExcepcionCalendario] INT IDENTITY PRIMARY KEY,
	[IdCalendario] BIGINT NOT NULL,
	[FechaFin] DATETIME NOT NULL,
	[FechaInicio] DATETIME NOT NULL,
	[MotivoExcepcion] NVARCHAR(255) COLLATE NOCASE
);
