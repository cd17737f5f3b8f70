CREATE TABLE [Fichaje] (
	[IdSysFichaje] BIGINT IDENTITY PRIMARY KEY,
	[IdEmpleado] NVARCHAR(20) COLLATE NOCASE NOT NULL,
	[FechaFichaje] DATETIME NOT NULL,
	[IdFichaje] BIGINT NOT NULL,
	[TipoFichaje] INT NOT NULL,
	[IdCalendario] BIGINT,
	[IdJornada] INT,
	[IdTipoFestivo] INT,
	[Orden] INT NOT NULL,
	[IdSysInternal] BIT NOT NULL,
	[OrigenFichaje] INT NOT NULL
);
